/*
 * Checks which screen the form opens on for each registry content, and checks the window controls.
 * Registries pairs registry values with the expected start screen. With appends name/value pairs
 * to Client.Activated, so each row differs from an activated install only in those entries.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace DalteLio.Tests
{
    public class StartTests
    {
        /// <summary>
        /// An empty registry opens pScreen1; SETNEWPIN empty or 1 opens pScreen3, while 0 opens
        /// login.
        /// </summary>
        public static IEnumerable<object[]> Registries => new[]
        {
            new object[] { new string[0], "pScreen1" },
            new object[] { Client.Activated, "pScreen2" },
            new object[] { With("TECHNICIANID", "101", "SETNEWPIN", ""), "pScreen3" },
            new object[] { With("TECHNICIANID", "101", "SETNEWPIN", "1"), "pScreen3" },
            new object[] { With("TECHNICIANID", "101", "SETNEWPIN", "0"), "pScreen2" },
        };

        public static string[] With(params string[] values)
        {
            var all = new List<string>(Client.Activated);
            all.AddRange(values);
            return all.ToArray();
        }

        [Theory, MemberData(nameof(Registries))]
        public void StartOpensTheScreenTheRegistryPicks(string[] registry, string screen)
        {
            using (var app = new Client(null, registry))
            {
                Assert.Equal(screen, app.Screen);
                Assert.Equal("YES", Client.Stored("FreshLogin"));
                Rectangle area = Screen.PrimaryScreen.WorkingArea;
                // The form sits 5 pixels in from the bottom-right of the working area: with a
                // working area ending at x 1920 and a form 400 wide, X is 1515.
                Assert.Equal(new Point(area.Right - app.Form.Width - 5, area.Bottom - app.Form.Height - 5), app.On(() => app.Form.Location));
            }
        }

        [Fact]
        public void EscapeAndClosePictureMinimiseAndClosingEnds()
        {
            using (var app = new Client(null))
            {
                // Escape in a text box and a click on pictureBox23 both minimise; the app ends
                // once the form is closed.
                app.Press("tbActivationCode", Keys.Escape);
                Client.Wait(() => app.On(() => app.Form.WindowState) == FormWindowState.Minimized, "minimised by Escape");
            }
            using (var app = new Client(null))
            {
                app.Raise("pictureBox23", "OnClick", System.EventArgs.Empty);
                Client.Wait(() => app.On(() => app.Form.WindowState) == FormWindowState.Minimized, "minimised by the close picture");
                app.Do(() => app.Form.Close());
                Assert.True(app.Ended(10000));
            }
        }
    }
}
