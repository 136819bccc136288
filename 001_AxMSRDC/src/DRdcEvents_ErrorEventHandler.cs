/*
 * Callback signature for error notifications; handlers may change description and cancelDisplay.
 */
namespace AxMSRDC {
    public delegate void DRdcEvents_ErrorEventHandler(object sender, DRdcEvents_ErrorEvent e);
}
