/*
 * Drives the idle-lock screen through the test Client against a Backend: each test signs in,
 * shrinks the form's idle timer so the lock screen pScreen8 comes up, then restores the timer. The
 * first test checks the unlock PIN's length, refused and empty cases before a correct PIN returns
 * to pScreen4 with the timer running. The second signs in after an offline failure, leaves the
 * lock screen by changing user, and checks a cleared login and a socket connect for the next
 * technician.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace DalteLio.Tests
{
    public class IdleLockTests
    {
        [Fact]
        public void IdleLocksAndThePinUnlocks()
        {
            using (var backend = new Backend())
            using (var app = new Client(backend, Client.Activated))
            {
                app.SignInToStart();
                app.Do(() => app.Form.idleTimer.Interval = 300);
                app.WaitForScreen("pScreen8");
                app.Do(() => app.Form.idleTimer.Interval = app.Form.IdleTimeLimit);
                app.Type("tbUnlockPIN", "12");
                Assert.Equal("PIN must be 4 digit long.", app.Message("ErrorScreen8"));
                app.Type("tbUnlockPIN", "9999", Keys.Return);
                app.WaitForMessage("APIErrorScreen8", "Invalid technician ID or PIN.");
                // The empty-PIN submit is sent only after the button reads UNLOCK again, that is
                // after the refused request has finished.
                Client.Wait(() => app.On(() => app.Get<Button>("btnUnlockScreen8").Text) == "UNLOCK", "UNLOCK back on the button");
                app.Type("tbUnlockPIN", "", Keys.Return);
                app.WaitForMessage("ErrorScreen8", "Please enter PIN.");
                app.Type("tbUnlockPIN", "1234", Keys.Return);
                app.WaitForScreen("pScreen4");
                Assert.True(app.Form.idleTimer.Enabled);
            }
        }

        [Fact]
        public void ChangeUserShowsACleanLoginAndTheNextTechnicianGetsTheSocket()
        {
            using (var backend = new Backend())
            using (var app = new Client(backend, Client.Activated))
            {
                string pingHost = InternetChecker.PingHost;
                InternetChecker.PingHost = "offline.invalid";
                app.SignIn("101", "1234");
                app.WaitForMessage("APIErrorScreen2", "Please check your internet connection.");
                InternetChecker.PingHost = pingHost;
                app.Click("btnSubmitScreen2");
                app.WaitForScreen("pScreen4");
                backend.WaitForLine("connect 101");
                app.Do(() => app.Form.idleTimer.Interval = 300);
                app.WaitForScreen("pScreen8");
                app.Do(() => app.Form.idleTimer.Interval = app.Form.IdleTimeLimit);
                app.Raise("lChangeUser", "OnClick", EventArgs.Empty);
                Assert.Equal("pScreen2", app.Screen);
                Assert.Equal("", app.Message("APIErrorScreen2"));
                Assert.Equal("", app.On(() => app.Get<SocketApplication.CustomControls.SATextBox>("tbLoginTechnicianID").Texts));
                Assert.Equal("", app.On(() => app.Get<SocketApplication.CustomControls.SATextBox>("tbLoginPIN").Texts));
                app.SignIn("103", "4321");
                app.WaitForScreen("pScreen4");
                backend.WaitForLine("connect 103");
            }
        }
    }
}
