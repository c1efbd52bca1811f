using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace AlviVex.Tests
{
    /// <summary>
    /// Points the program at the package's stand-in with a fresh copy of its sample data, and reads
    /// the data back as the stand-in stored it.
    /// </summary>
    public static class Pakket
    {
        public static string Data;

        public static void Start()
        {
            Data = Path.Combine(Path.GetTempPath(), "avwin-" + Guid.NewGuid() + ".xml");
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "avwin-data.xml"), Data);
            Environment.SetEnvironmentVariable("AVWIN_DATA", Data);
            Environment.SetEnvironmentVariable("AVWIN_APPLICATION", "avwin.Application, avwin");
            Program.AVApplicatie = null;
            Program.AVGebruiker = "ADMIN";
            Program.AVWachtwoord = "geheim";
            Program.ShowMessageBoxes = false;
            clAVAdmin.AVAdmin = new object();
        }

        /// <summary>
        /// Changes the stand-in's data in a new copy, which the stand-in then reads.
        /// </summary>
        public static void Wijzig(Action<DataSet> wijziging)
        {
            var gegevens = new DataSet();
            gegevens.ReadXml(Data);
            wijziging(gegevens);
            Data = Path.ChangeExtension(Data, ".2.xml");
            gegevens.WriteXml(Data, XmlWriteMode.WriteSchema);
            Environment.SetEnvironmentVariable("AVWIN_DATA", Data);
        }

        public static DataRow[] Rijen(string tabel, string filter)
        {
            var gegevens = new DataSet();
            gegevens.ReadXml(Data);
            return gegevens.Tables[tabel].Select(filter);
        }

        /// <summary>
        /// Fills in the login form once it is shown and clicks OK.
        /// </summary>
        public static async Task MeldAan(string gebruiker, string wachtwoord)
        {
            FrmAVAanmelden scherm = null;
            await Scherm.Wacht(() => (scherm = Application.OpenForms.OfType<FrmAVAanmelden>().FirstOrDefault(f => f.Visible)) != null, "het aanmelden");
            Scherm.Zoek<TextBox>(scherm, "tbGebruikersNaam").Text = gebruiker;
            Scherm.Zoek<TextBox>(scherm, "tbWachtwoord").Text = wachtwoord;
            Scherm.Zoek<Button>(scherm, "knStart").PerformClick();
            await Scherm.Wacht(() => !scherm.Visible, "het sluiten van het aanmelden");
        }
    }
}
