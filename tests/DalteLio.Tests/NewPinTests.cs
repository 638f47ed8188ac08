/*
 * Covers the set-new-PIN screen pScreen3. The first test signs in technician 102 with PIN 0000 and
 * is sent to pScreen3. It fails on a mismatched confirm, then sets 5678 and gets a timer message
 * from the backend that opens pScreen7. A second Client, started from the stored values, lands on
 * login and signs in with the new PIN. The other test starts straight on pScreen3 for an unknown
 * technician and checks the empty-confirm and refusal messages.
 */
using System.Windows.Forms;
using Xunit;

namespace DalteLio.Tests
{
    public class NewPinTests
    {
        [Fact]
        public void TechnicianSetsANewPinThenGetsTheCountdownAndTheLoginNextStart()
        {
            using (var backend = new Backend())
            {
                using (var app = new Client(backend, Client.Activated))
                {
                    app.SignIn("102", "0000");
                    app.WaitForScreen("pScreen3");
                    app.Type("tbNewPIN", "5677", Keys.Return);
                    app.Type("tbConfirmPIN", "5678", Keys.Return);
                    // A cleared button Image marks the mismatched submit as handled before the
                    // screen and messages are checked.
                    Client.Wait(() => app.On(() => app.Get<Button>("btnSubmitScreen3").Image) == null, "the submit handled");
                    Assert.Equal("pScreen3", app.Screen);
                    Assert.Equal("New PIN and Confirm PIN does not match.", app.Message("ErrorScreen3_ConfirmPIN"));
                    Assert.False(app.On(() => app.Get<Button>("btnSubmitScreen3").Enabled));
                    app.Type("tbNewPIN", "5678");
                    app.Type("tbConfirmPIN", "5678", Keys.Return);
                    app.WaitForScreen("pScreen4");
                    Assert.True(app.Form.idleTimer.Enabled);
                    backend.WaitForLine("connect 102");
                    backend.Send("timer 102 MRN-9 30");
                    app.WaitForScreen("pScreen7");
                }
                // Client.Stored is read before the new Client is built, so the registry carries
                // the SETNEWPIN value the first run saved; pScreen2 is expected only if that value
                // no longer asks for a new PIN, as with 0 in StartTests.
                using (var app = new Client(backend, StartTests.With("TECHNICIANID", "102", "SETNEWPIN", Client.Stored("SETNEWPIN"))))
                {
                    Assert.Equal("pScreen2", app.Screen);
                    app.SignIn("102", "5678");
                    app.WaitForScreen("pScreen4");
                }
            }
        }

        [Fact]
        public void EmptyConfirmAndRefusalAreShown()
        {
            using (var backend = new Backend())
            using (var app = new Client(backend, StartTests.With("TECHNICIANID", "999", "SETNEWPIN", "1")))
            {
                app.Type("tbNewPIN", "1234");
                app.Click("btnSubmitScreen3");
                app.WaitForMessage("ErrorScreen3_ConfirmPIN", "Please enter confirm PIN.");
                app.Type("tbConfirmPIN", "1234");
                app.Click("btnSubmitScreen3");
                app.WaitForMessage("APIErrorScreen3", "Technician not found.");
                Client.Wait(() => app.On(() => app.Get<Button>("btnSubmitScreen3").Text) == "SUBMIT", "the button back");
                Assert.Null(app.On(() => app.Get<Button>("btnSubmitScreen3").Image));
            }
        }
    }
}
