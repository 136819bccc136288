/*
 * Checks that the Error and Validate handlers attached to the control can change their arguments,
 * and that the multicaster hands those changes back through its ref parameters to the caller's
 * variables.
 */
using Xunit;

namespace Program.Tests {
    public class AxMSRDCTests {
        [Fact]
        public void ErrorAndValidateHandlersChangesReachTheCaller() {
            using (var control = new AxMSRDC.AxMSRDC()) {
                control.Error += (s, e) => { e.description = "handled: " + e.description; e.cancelDisplay = true; };
                control.Validate += (s, e) => { e.action = 0; e.reserved = 7; };
                var multicaster = new AxMSRDC.AxMSRDCEventMulticaster(control);

                string description = "timeout";
                bool cancelDisplay = false;
                multicaster.Error(40002, ref description, 0, "RDO", "", 0, ref cancelDisplay);
                Assert.Equal("handled: timeout", description);
                Assert.True(cancelDisplay);

                // action starts at 5, so the expected 0 can only come from the handler's write and
                // not from a default.
                short action = 5, reserved = 0;
                multicaster.Validate(ref action, ref reserved);
                Assert.Equal(0, action);
                Assert.Equal(7, reserved);
            }
        }
    }
}
