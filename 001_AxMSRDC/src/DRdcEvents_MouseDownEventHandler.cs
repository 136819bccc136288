/*
 * Callback signature for mouse-down notifications carrying button, shift, x and y.
 */
namespace AxMSRDC {
    public delegate void DRdcEvents_MouseDownEventHandler(object sender, DRdcEvents_MouseDownEvent e);
}
