namespace AxMSRDC {
    /// <summary>
    /// Fields are public and mutable so handlers can change description and cancelDisplay; the
    /// multicaster copies both back to the control.
    /// </summary>
    public class DRdcEvents_ErrorEvent {
        public int number;
        public string description;
        public int scode;
        public string source;
        public string helpFile;
        public int helpContext;
        public bool cancelDisplay;
        public DRdcEvents_ErrorEvent(int number, string description, int scode, string source, string helpFile, int helpContext, bool cancelDisplay) {
            this.number = number;
            this.description = description;
            this.scode = scode;
            this.source = source;
            this.helpFile = helpFile;
            this.helpContext = helpContext;
            this.cancelDisplay = cancelDisplay;
        }
    }
}
