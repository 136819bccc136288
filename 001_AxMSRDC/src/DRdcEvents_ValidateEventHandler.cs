/*
 * Callback signature for Validate notifications; handlers may change action and reserved.
 */
namespace AxMSRDC {
    public delegate void DRdcEvents_ValidateEventHandler(object sender, DRdcEvents_ValidateEvent e);
}
