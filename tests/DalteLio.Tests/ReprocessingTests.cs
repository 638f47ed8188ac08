/*
 * Signs in, opens the MRN entry screen pScreen5, and checks an accepted MRN reaching the backend
 * and the log, then a refused one.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace DalteLio.Tests
{
    public class ReprocessingTests
    {
        [Fact]
        public void MrnIsSubmittedAndLogged()
        {
            using (var backend = new Backend())
            using (var app = new Client(backend, Client.Activated))
            {
                app.SignInToStart();
                app.Click("btnStartReProcessing");
                Assert.Equal("pScreen5", app.Screen);
                app.Click("btnSubmitScreen5");
                app.WaitForMessage("ErrorScreen5", "Please enter patient MRN.");
                app.Type("tbPatiendMRN", "55", Keys.Return);
                app.WaitForScreen("pScreen6");
                backend.WaitForLine("mrn 101 55");
                // The log file records the submit's result after the " - MRN Submit: " marker.
                Assert.Contains(" - MRN Submit: Patient MRN added.", File.ReadAllText(Client.LogPath));
                app.Click("btnCloseScreen6");
                Assert.Equal("pScreen5", app.Screen);
                // Closing pScreen6 returns to entry with the MRN box emptied for the next patient.
                Assert.Equal("", app.On(() => app.Get<SocketApplication.CustomControls.SATextBox>("tbPatiendMRN").Texts));
            }
        }

        [Fact]
        public void RefusedMrnShowsTheServerMessage()
        {
            using (var backend = new Backend())
            using (var app = new Client(backend, Client.Activated))
            {
                app.SignInToStart();
                // Replacing the stored ID with 999 after sign-in makes the backend refuse the MRN,
                // so its message is shown and logged.
                Program.SetRegistry("TECHNICIANID", "999");
                app.Click("btnStartReProcessing");
                app.Type("tbPatiendMRN", "56", Keys.Return);
                app.WaitForMessage("APIErrorScreen5", "Technician not found.");
                Assert.Contains(" - MRN Submit: Technician not found.", File.ReadAllText(Client.LogPath));
            }
        }
    }
}
