using System.IO;
using System.Windows.Forms;
using Xunit;

namespace DalteLio.Tests
{
    public class ActivationTests
    {
        [Fact]
        public void EmptyCodeIsAskedFor()
        {
            using (var app = new Client(null))
            {
                app.Click("btnSubmitScreen1");
                app.WaitForMessage("ErrorScreen1", "Please enter activation code.");
            }
        }

        [Fact]
        public void TheLicenceCheckRefusesAndLogs()
        {
            using (var backend = new Backend())
            using (var app = new Client(backend))
            {
                app.Type("tbActivationCode", "12345678", Keys.Return);
                app.WaitForMessage("APIErrorScreen1", "Invalid activation code.");
                Assert.Equal("pScreen1", app.Screen);
                Assert.Null(Client.Stored("ACTIVATIONCODE"));
                string[] log = File.ReadAllLines(Client.LogPath);
                Assert.EndsWith(" - Invalid activation code.", log[log.Length - 1]);
            }
        }
    }
}
