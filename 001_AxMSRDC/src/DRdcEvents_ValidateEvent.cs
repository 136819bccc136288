/*
 * Mutable holder for Validate's action and reserved values; the multicaster copies handler changes
 * back to the caller.
 */
namespace AxMSRDC {
    public class DRdcEvents_ValidateEvent {
        public short action;
        public short reserved;
        public DRdcEvents_ValidateEvent(short action, short reserved) {
            this.action = action;
            this.reserved = reserved;
        }
    }
}
