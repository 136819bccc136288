namespace AxMSRDC {
    /// <summary>
    /// Plain holder of the event arguments; all fields public and writable.
    /// </summary>
    public class DRdcEvents_MouseDownEvent {
        public short button;
        public short shift;
        public int x;
        public int y;
        public DRdcEvents_MouseDownEvent(short button, short shift, int x, int y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
}
