using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace DalteLio.Tests
{
    public class CountdownTests
    {
        [Fact]
        public void PushedTimerCountsDownToTheStartScreen()
        {
            using (var backend = new Backend())
            using (var app = new Client(backend, Client.Activated))
            {
                app.SignInToStart();
                backend.WaitForLine("connect 101");
                app.Do(() => app.Form.WindowState = FormWindowState.Minimized);
                Client.Wait(() => app.On(() => app.Form.WindowState) == FormWindowState.Minimized, "minimised");
                backend.Send("timer 101 MRN-7 4");
                app.WaitForScreen("pScreen7");
                Client.Wait(() => app.On(() => app.Form.WindowState) == FormWindowState.Normal, "the window restored");
                var ring = app.Get<CircularProgressBar.CircularProgressBar>("pBar");
                Assert.Equal("MRN: MRN-7", app.Message("lPatientMRN"));
                Assert.InRange(app.On(() => ring.Maximum), 3, 4);
                Client.Wait(() => app.On(() => ring.InnerColor) != Color.White, "the inner colour flashing");
                app.WaitForScreen("pScreen4");
                Assert.Equal("00:00", app.On(() => ring.Text));
                Assert.Equal(app.On(() => ring.Maximum), app.On(() => ring.Value));
            }
        }

        [Fact]
        public void StopClearsTheCountdown()
        {
            using (var backend = new Backend())
            using (var app = new Client(backend, Client.Activated))
            {
                app.SignInToStart();
                backend.WaitForLine("connect 101");
                backend.Send("timer 101 MRN-8 60");
                app.WaitForScreen("pScreen7");
                backend.Send("stop 101");
                app.WaitForScreen("pScreen4");
                var ring = app.Get<CircularProgressBar.CircularProgressBar>("pBar");
                Assert.Equal("00:00", app.On(() => ring.Text));
                Assert.Equal(0, app.On(() => ring.Maximum));
                Assert.Equal("", app.Message("lPatientMRN"));
                Assert.Equal(0, Form1.remainingSeconds);
            }
        }
    }
}
