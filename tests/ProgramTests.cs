/*
 * Starts the program through Main with a form name and closes that form from a timer, checking
 * which form opened and that none stay open.
 */
using System.Windows.Forms;
using Xunit;

namespace AlviVex.Tests
{
    public class ProgramTests
    {
        [Fact]
        public void StartRuntHetGenoemdeSchermEnSluitenSluitHet()
        {
            string geopend = null;
            Scherm.OpUiDraad(() =>
            {
                var timer = new Timer { Interval = 500 };
                timer.Tick += (s, e) =>
                {
                    timer.Stop();
                    Form scherm = Application.OpenForms[0];
                    geopend = scherm.GetType().Name;
                    Scherm.Zoek<Button>(scherm, "knScriptaSluiten").PerformClick();
                };
                timer.Start();
                // Main blocks in its message loop, so the timer, which ticks on this same thread,
                // is what closes the form and lets Main return.
                Program.Main(new[] { "FrmAVWijzigTaalcode" });
            });
            Assert.Empty(Application.OpenForms);
            Assert.Equal("FrmAVWijzigTaalcode", geopend);
        }
    }
}
