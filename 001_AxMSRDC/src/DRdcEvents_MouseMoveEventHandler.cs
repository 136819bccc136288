/*
 * Callback signature for mouse-move notifications carrying button, shift, x and y.
 */
namespace AxMSRDC {
    public delegate void DRdcEvents_MouseMoveEventHandler(object sender, DRdcEvents_MouseMoveEvent e);
}
