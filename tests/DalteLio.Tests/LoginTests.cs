/*
 * Covers sign-in on the login screen pScreen2. The tests check a successful sign-in that stores
 * the technician's values and opens the socket, reconnection while no server listens, field checks
 * with no backend, a refused PIN, and the offline, unreachable and empty-answer errors. Most tests
 * pair a Backend with a Client started from the activated registry. The socket and HTTP cases add
 * their own listener or point the API at a new URL.
 */
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace DalteLio.Tests
{
    public class LoginTests
    {
        [Fact]
        public void TechnicianSignsInAndTheSocketOpens()
        {
            using (var backend = new Backend())
            using (var app = new Client(backend, Client.Activated))
            {
                app.SignInToStart();
                // After sign-in, technician 101's ID, its SETNEWPIN flag, room and name are read
                // back from the stored values, and both greeting labels are built from the name.
                Assert.Equal("101", Client.Stored("TECHNICIANID"));
                Assert.Equal("0", Client.Stored("SETNEWPIN"));
                Assert.Equal("R-12", Client.Stored("ROOMNO"));
                Assert.Equal("Asha", Client.Stored("TECHNAME"));
                Assert.Equal("Hello Asha", app.On(() => app.Get<Label>("lUserNameDisplay1").Text));
                Assert.Equal("Not Asha?", app.On(() => app.Get<Label>("lUserNameDisplay2").Text));
                Assert.True(app.Form.idleTimer.Enabled);
                backend.WaitForLine("connect 101");
            }
        }

        [Fact]
        public void SocketIsRetriedUntilTheServerListens()
        {
            using (var backend = new Backend())
            using (var app = new Client(backend, Client.Activated))
            {
                int port = Backend.FreePort();
                // The port is set before sign-in, so the first connection attempts find nothing
                // listening on it.
                app.Form.TCPPort = port.ToString();
                app.SignInToStart();
                // The pause lets attempts fail against the closed port before the listener starts.
                Thread.Sleep(1000);
                var listener = new TcpListener(IPAddress.Loopback, port);
                listener.Start();
                try
                {
                    // Each of the two accepted connections must arrive within 15 seconds and start
                    // with the same connect message for technician 101.
                    for (int connection = 0; connection < 2; connection++)
                    {
                        var accepted = listener.AcceptTcpClientAsync();
                        Assert.True(accepted.Wait(15000), "no connection retried");
                        var buffer = new byte[256];
                        int read = accepted.Result.GetStream().Read(buffer, 0, buffer.Length);
                        Assert.Equal("{\"type\":\"connect\", \"technician_id\":101}", Encoding.UTF8.GetString(buffer, 0, read));
                        // The server closing the socket is followed by a new connection.
                        if (connection == 0) accepted.Result.Close();
                    }
                }
                finally
                {
                    listener.Stop();
                }
            }
        }

        [Fact]
        public void EmptyFieldsAndShortPinAreAskedFor()
        {
            // A null backend is passed, so these steps exercise the form's own field checks.
            using (var app = new Client(null, Client.Activated))
            {
                app.Click("btnSubmitScreen2");
                app.WaitForMessage("ErrorScreen2_TechnicianID", "Please enter technician ID.");
                app.WaitForMessage("ErrorScreen2_PIN", "Please enter PIN.");
                app.Type("tbLoginPIN", "12");
                // The length message is read without waiting, so it must already be set once the
                // two digits are typed.
                Assert.Equal("PIN must be 4 digit long.", app.Message("ErrorScreen2_PIN"));
            }
        }

        [Fact]
        public void WrongPinShowsTheServerMessage()
        {
            using (var backend = new Backend())
            using (var app = new Client(backend, Client.Activated))
            {
                app.SignIn("101", "9999");
                app.WaitForMessage("APIErrorScreen2", "Invalid technician ID or PIN.");
                Assert.Equal("pScreen2", app.Screen);
                // The button text back at SUBMIT shows the refused request has finished.
                Assert.Equal("SUBMIT", app.On(() => app.Get<Button>("btnSubmitScreen2").Text));
            }
        }

        [Fact]
        public void OfflineAndUnreachableServerAreShown()
        {
            using (var backend = new Backend())
            using (var app = new Client(backend, Client.Activated))
            {
                string pingHost = InternetChecker.PingHost;
                try
                {
                    InternetChecker.PingHost = "offline.invalid";
                    app.SignIn("101", "1234");
                    app.WaitForMessage("APIErrorScreen2", "Please check your internet connection.");
                }
                finally
                {
                    InternetChecker.PingHost = pingHost;
                }
                // The API is pointed one port above the backend's TCP port, where nothing listens
                // yet; the resulting Error: text varies, hence the prefix check.
                ReProAPI.APIURL = $"http://127.0.0.1:{backend.TcpPort + 1}/api";
                app.Click("btnSubmitScreen2");
                Client.Wait(() => app.Message("APIErrorScreen2").StartsWith("Error: "), "an Error: message");
                var empty = new HttpListener();
                empty.Prefixes.Add($"http://127.0.0.1:{backend.TcpPort + 1}/");
                empty.Start();
                try
                {
                    // Only the first request is answered, with status 500 and no body, which the
                    // client reports as an empty answer.
                    empty.GetContextAsync().ContinueWith(request => { request.Result.Response.StatusCode = 500; request.Result.Response.Close(); });
                    app.Click("btnSubmitScreen2");
                    app.WaitForMessage("APIErrorScreen2", "Error: The server sent an empty answer.");
                }
                finally
                {
                    empty.Close();
                }
            }
        }
    }
}
