using System;
using System.Drawing;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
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

        [Fact]
        public void MessagesSplitOrJoinedInReadsAreEachHandled()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            try
            {
                using (var backend = new Backend())
                using (var app = new Client(backend, Client.Activated))
                {
                    app.Form.TCPPort = ((IPEndPoint)listener.LocalEndpoint).Port.ToString();
                    app.SignInToStart();
                    var accepted = listener.AcceptTcpClientAsync();
                    Assert.True(accepted.Wait(15000), "no connection");
                    var stream = accepted.Result.GetStream();
                    stream.Read(new byte[256], 0, 256);
                    long end = DateTimeOffset.UtcNow.ToUnixTimeSeconds() + 60;
                    Action<string> send = text => { stream.Write(Encoding.UTF8.GetBytes(text), 0, text.Length); Thread.Sleep(300); };
                    send("{\"type\":\"timer\",\"MRN\":\"MRN-5\",\"ti");
                    send("mer\":" + end + "}");
                    app.WaitForScreen("pScreen7");
                    Assert.Equal("MRN: MRN-5", app.Message("lPatientMRN"));
                    send("{\"type\":\"stop\"}{\"type\":\"timer\",\"MRN\":\"MRN-6\",\"timer\":" + end + "}");
                    app.WaitForMessage("lPatientMRN", "MRN: MRN-6");
                    app.WaitForScreen("pScreen7");
                }
            }
            finally
            {
                listener.Stop();
            }
        }
    }
}
