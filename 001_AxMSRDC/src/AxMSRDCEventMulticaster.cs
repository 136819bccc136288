/*
 * Receives the DRdcEvents callbacks and forwards each one to the owning AxMSRDC. It wraps the
 * callback's arguments in an event object and calls the matching Raise method, passing the parent
 * as sender. For Error and Validate, the ref parameters are copied back from the event object once
 * handlers return, so handler edits reach the caller.
 */
using System;


namespace AxMSRDC {
    public class AxMSRDCEventMulticaster : MSRDC.DRdcEvents {
        /// <summary>
        /// Owner that receives every forwarded event; it is also passed as the sender argument.
        /// </summary>
        private AxMSRDC parent;
        public AxMSRDCEventMulticaster(AxMSRDC parent) {
            this.parent = parent;
        }

        public virtual void MouseUp(short button, short shift, int x, int y) {
            DRdcEvents_MouseUpEvent e = new DRdcEvents_MouseUpEvent(button, shift, x, y);
            parent.RaiseOnMouseUpEvent(parent, e);
        }

        public virtual void MouseMove(short button, short shift, int x, int y) {
            DRdcEvents_MouseMoveEvent e = new DRdcEvents_MouseMoveEvent(button, shift, x, y);
            parent.RaiseOnMouseMoveEvent(parent, e);
        }

        public virtual void MouseDown(short button, short shift, int x, int y) {
            DRdcEvents_MouseDownEvent e = new DRdcEvents_MouseDownEvent(button, shift, x, y);
            parent.RaiseOnMouseDownEvent(parent, e);
        }

        public virtual void QueryCompleted() {
            EventArgs e = new EventArgs();
            parent.RaiseOnQueryCompleted(parent, e);
        }

        public virtual void Error(int number, ref string description, int scode, string source, string helpFile, int helpContext, ref bool cancelDisplay) {
            // Description and cancelDisplay enter the event object as copies, so handlers change
            // only its fields until they are written back below.
            DRdcEvents_ErrorEvent e = new DRdcEvents_ErrorEvent(number, description, scode, source, helpFile, helpContext, cancelDisplay);
            parent.RaiseOnError(parent, e);
            // Writing back after RaiseOnError means a handler setting cancelDisplay to true makes
            // the caller see true.
            description = e.description;
            cancelDisplay = e.cancelDisplay;
        }

        public virtual void Reposition() {
            EventArgs e = new EventArgs();
            parent.RaiseOnReposition(parent, e);
        }

        public virtual void Validate(ref short action, ref short reserved) {
            DRdcEvents_ValidateEvent e = new DRdcEvents_ValidateEvent(action, reserved);
            parent.RaiseOnValidate(parent, e);
            // Same write-back pattern as Error: handler edits to action and reserved return
            // through the ref parameters.
            action = e.action;
            reserved = e.reserved;
        }
    }
}
