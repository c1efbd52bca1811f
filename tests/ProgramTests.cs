using System;
using System.Threading;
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
            Exception fout = null;
            var draad = new Thread(() =>
            {
                try
                {
                    var timer = new System.Windows.Forms.Timer { Interval = 500 };
                    timer.Tick += (s, e) =>
                    {
                        timer.Stop();
                        Form scherm = Application.OpenForms[0];
                        geopend = scherm.GetType().Name;
                        Scherm.Zoek<Button>(scherm, "knScriptaSluiten").PerformClick();
                    };
                    timer.Start();
                    Program.Main(new[] { "FrmAVWijzigTaalcode" });
                }
                catch (Exception e) { fout = e; }
            });
            draad.SetApartmentState(ApartmentState.STA);
            draad.Start();
            Assert.True(draad.Join(60000), "Het scherm is niet gesloten");
            Assert.Null(fout);
            Assert.Equal("FrmAVWijzigTaalcode", geopend);
        }
    }
}
