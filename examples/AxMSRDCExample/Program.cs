using System;
using System.Windows.Forms;

// Hosts the RemoteData wrapper as a form would. There is no COM under Mono, so the control is
// never created: the example does the host's part and raises the control's Error and Validate
// callbacks through AxMSRDCEventMulticaster, then prints what the handlers handed back.
static class Program {
    [STAThread]
    static void Main() {
        using (var form = new Form()) {
            var rdc = new AxMSRDC.AxMSRDC();
            form.Controls.Add(rdc); // the form is never shown: AxHost can't create the control here
            rdc.Error += (s, e) => {
                Console.WriteLine("Error handler got {0}: {1}", e.number, e.description);
                e.description = "Could not reach the data source";
                e.cancelDisplay = true;
            };
            rdc.Validate += (s, e) => {
                Console.WriteLine("Validate handler got action={0} reserved={1}", e.action, e.reserved);
                e.action = 0; // cancel the move
            };

            var events = new AxMSRDC.AxMSRDCEventMulticaster(rdc);
            string description = "Login timeout expired";
            bool cancelDisplay = false;
            events.Error(40002, ref description, 0, "MSRDC", "", 0, ref cancelDisplay);
            Console.WriteLine("After Error: description=\"{0}\" cancelDisplay={1}", description, cancelDisplay);

            short action = 3, reserved = 0;
            events.Validate(ref action, ref reserved);
            Console.WriteLine("After Validate: action={0} reserved={1}", action, reserved);
        }
    }
}
