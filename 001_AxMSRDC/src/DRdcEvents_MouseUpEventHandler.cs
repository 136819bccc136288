/*
 * Callback signature for mouse-up notifications carrying button, shift, x and y.
 */
namespace AxMSRDC {
    public delegate void DRdcEvents_MouseUpEventHandler(object sender, DRdcEvents_MouseUpEvent e);
}
