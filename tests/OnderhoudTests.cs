/*
 * Drives the maintenance screens and one clAVAdmin call against a fresh copy of the sample data,
 * made by Pakket.Start in the constructor. Each test sets fields on a form, clicks a button and
 * waits until the expected value shows up in the file that Pakket reads back. Dialogs are answered
 * by Scherm.Beantwoord tasks that are started before the click that opens them, and the order of
 * the answers decides which changes go through. Where nothing should change, the test saves the
 * file text, clicks, waits a fixed time and compares the text.
 */
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace AlviVex.Tests
{
    /// <summary>
    /// The maintenance screens write to the package's stand-in: folders, document links, memorial
    /// page, BB type and invoice annex.
    /// </summary>
    public class OnderhoudTests
    {
        public OnderhoudTests()
        {
            Pakket.Start();
        }

        /// <summary>
        /// Single throws unless the filter matches exactly one row, so each call also checks that
        /// the row is unique; ToString turns booleans into "True" or "False".
        /// </summary>
        private static string Veld(string tabel, string filter, string veld)
        {
            return Pakket.Rijen(tabel, filter).Single()[veld].ToString();
        }

        [Fact]
        public void MapnaamWijzigtDeBevestigdeAangevinkteAdministraties()
        {
            Scherm.Draai(async () =>
            {
                var scherm = new FrmAV2018AdministratieMeta();
                scherm.Show();
                var grid = Scherm.Zoek<DataGridView>(scherm, "dgvSelect");
                await Scherm.Wacht(() => grid.Rows.Count == 3, "de administraties");
                // Rows 0 and 2 are checked; row 1 (A2) is not, and the assertions expect it to
                // keep its folder.
                grid.Rows[0].Cells["AdminSelect"].Value = true;
                grid.Rows[2].Cells["AdminSelect"].Value = true;
                Scherm.Zoek<TextBox>(scherm, "tbPatroonOud").Text = "Data";
                Scherm.Zoek<TextBox>(scherm, "tbPatroonNieuw").Text = "Archief";
                string eerste = null;
                // The first confirmation gets OK and its text is kept; the second gets Cancel, and
                // the assertions expect A3 to keep its folder.
                async Task Antwoorden()
                {
                    eerste = await Scherm.Beantwoord(DialogResult.OK);
                    await Scherm.Beantwoord(DialogResult.Cancel);
                }
                Task antwoorden = Antwoorden();
                Scherm.Zoek<Button>(scherm, "knUpdateMap").PerformClick();
                await antwoorden;
                Assert.Contains(@"Oude mapnaam: D:\AV\Data\A1", eerste);
                Assert.Contains(@"Nieuwe mapnaam: D:\AV\Archief\A1", eerste);
                Assert.Equal(@"D:\AV\Archief\A1", Veld("ADL", "ADM_CODE = 'A1'", "ADM_DIR"));
                Assert.Equal(@"D:\AV\Data\A2", Veld("ADL", "ADM_CODE = 'A2'", "ADM_DIR"));
                Assert.Equal(@"E:\Boekhouding\A3", Veld("ADL", "ADM_CODE = 'A3'", "ADM_DIR"));
            });
        }

        [Fact]
        public void VervangWijzigtDeLocatiesTotNeeEnToontZe()
        {
            Scherm.Draai(async () =>
            {
                var scherm = new FrmAV2018DocumentKoppelingenMaint();
                scherm.Show();
                await Scherm.Wacht(() => Scherm.Combo(scherm, "cmbAdministraties")?.Items.Count == 3, "de administraties");
                Scherm.Combo(scherm, "cmbAdministraties").SelectedValue = "A1";
                Scherm.Zoek<Button>(scherm, "knInlezen").PerformClick();
                var grid = Scherm.Zoek<DataGridView>(scherm, "dgvSelect");
                await Scherm.Wacht(() => grid.Rows.Count == 3, "de documentkoppelingen");
                // Clicking with empty patterns must leave the cursor at its default, so the early
                // return does not leave a wait cursor behind.
                Scherm.Zoek<Button>(scherm, "knVervangPatroon").PerformClick();
                Assert.Equal(Cursors.Default, scherm.Cursor);
                Scherm.Zoek<TextBox>(scherm, "tbPatroonOud").Text = ".pdf";
                Scherm.Zoek<TextBox>(scherm, "tbPatroonNieuw").Text = ".PDF";
                // The first question is answered Yes and the next No; with these answers the first
                // two locations change and the third keeps its lower-case ending.
                async Task Antwoorden()
                {
                    await Scherm.Beantwoord(DialogResult.Yes);
                    await Scherm.Beantwoord(DialogResult.No);
                }
                Task antwoorden = Antwoorden();
                Scherm.Zoek<Button>(scherm, "knVervangPatroon").PerformClick();
                await antwoorden;
                await Scherm.Wacht(() => grid.Rows.Count == 3 && grid.Rows[0].Cells["LINK_FILE"].Value.ToString().EndsWith(".PDF"), "de opgeslagen locaties");
                Assert.Equal(new[] { @"\\server\docs\A1\contract D1001.PDF", @"\\server\docs\A1\offerte D1002.PDF", @"C:\Scans\inkoop C5001.pdf" },
                    grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["LINK_FILE"].Value.ToString()));
                // The file is checked as well as the grid, so the unchanged third location is not
                // just a display matter.
                Assert.Equal(@"C:\Scans\inkoop C5001.pdf", Veld("USRL", "ADM_CODE = 'A1' and REC_ID = 3", "LINK_FILE"));
                Assert.Equal(@"\\server\docs\A1\offerte D1002.PDF", Veld("USRL", "ADM_CODE = 'A1' and REC_ID = 2", "LINK_FILE"));
            });
        }

        [Fact]
        public void TegenboekenBoektEenMemoriaalBladzijdeInHetDoeldagboek()
        {
            Scherm.Draai(async () =>
            {
                var scherm = new FrmAV2018Tegenboeken();
                scherm.Show();
                await Scherm.Wacht(() => Scherm.Combo(scherm, "mcbAdministraties")?.Items.Count == 3, "de administraties");
                Scherm.Combo(scherm, "mcbAdministraties").SelectedValue = "A2";
                await Scherm.Wacht(() => Scherm.Combo(scherm, "mcbDagboekNaar")?.Items.Count == 3, "de dagboeken");
                // After the administration is chosen and the journals are loaded, clicking with no
                // target journal gives the combined prompt.
                Assert.Contains("Kies een administratie en een dagboek naar", await Scherm.KlikMetMelding(scherm, "knTegenboeken"));
                Scherm.Combo(scherm, "mcbDagboekNaar").SelectedValue = "MEM";
                Scherm.Zoek<Button>(scherm, "knTegenboeken").PerformClick();
                // Posting adds a second page to MEM in A2, and the wait ends once both pages are
                // in the file.
                await Scherm.Wacht(() => Pakket.Rijen("DJ2", "ADM_CODE = 'A2' and DJ_CODE = 'MEM'").Length == 2, "de nieuwe bladzijde");
                Assert.Equal("Testboeking 1", Veld("DJ2", "ADM_CODE = 'A2' and DJ_CODE = 'MEM' and PAGE_NR = 2", "HDR_DESC"));

                Scherm.Combo(scherm, "mcbDagboekVan").SelectedValue = "MEM";
                // Choosing MEM as source lists its two pages, and the new one shows its
                // description.
                await Scherm.Wacht(() => Scherm.Combo(scherm, "mcbDagboekBladzijden")?.Items.Count == 2, "de bladzijden van het memoriaal");
                Assert.Equal("Testboeking 1", Scherm.Combo(scherm, "mcbDagboekBladzijden").GetItemText(Scherm.Combo(scherm, "mcbDagboekBladzijden").Items[1]));
            });
        }

        [Fact]
        public void WijzigBBTypeZetHetNieuweTypeBijDePassendeProjecten()
        {
            Scherm.Draai(async () =>
            {
                var scherm = new FrmAVWijzigBBType();
                scherm.Show();
                Assert.Contains("Maak eerst verbinding", await Scherm.KlikMetMelding(scherm, "knExecute"));
                // The login helper is started before knConnect is clicked, so it finds the login
                // form as soon as it is shown.
                Task aanmelden = Pakket.MeldAan("admin", "geheim");
                Scherm.Zoek<Button>(scherm, "knConnect").PerformClick();
                await aanmelden;
                await Scherm.Wacht(() => Scherm.Combo(scherm, "mcbAdministratie")?.Items.Count == 3, "de administraties");
                Scherm.Combo(scherm, "mcbAdministratie").SelectedValue = "A1";
                Scherm.Zoek<TextBox>(scherm, "tbPattern").Text = "P1%";
                // With empty type fields, the pattern alone is rejected because a number is
                // needed.
                Assert.Contains("een getal", await Scherm.KlikMetMelding(scherm, "knExecute"));
                Scherm.Zoek<TextBox>(scherm, "tbBBOud").Text = "2";
                Scherm.Zoek<TextBox>(scherm, "tbBBNieuw").Text = "5";
                Scherm.Zoek<Button>(scherm, "knExecute").PerformClick();
                await Scherm.Wacht(() => Veld("PJ1", "ADM_CODE = 'A1' and PROJ_CODE = 'P101'", "BB_TYPE") == "5", "het nieuwe type");
                // In A1, the projects matching P1% with type 2 become 5; the others keep types 1
                // and 2.
                Assert.Equal(new[] { "5", "5", "1", "2" }, Pakket.Rijen("PJ1", "ADM_CODE = 'A1'").Select(r => r["BB_TYPE"].ToString()));
                // A2 is never touched, even with a matching project of the old type.
                Assert.Equal("2", Veld("PJ1", "ADM_CODE = 'A2' and PROJ_CODE = 'P100'", "BB_TYPE"));

                string gegevens = File.ReadAllText(Pakket.Data);
                Scherm.Zoek<TextBox>(scherm, "tbPattern").Text = "X%";
                Scherm.Zoek<Button>(scherm, "knExecute").PerformClick();
                // Nothing matches X%, so there is no change to wait for; a fixed delay is used and
                // the file text must be unchanged.
                await Task.Delay(500);
                Assert.Equal(gegevens, File.ReadAllText(Pakket.Data));
            });
        }

        [Fact]
        public void BBTypeWeigertEenOnbekendProjectEnEenOngeldigeWaarde()
        {
            Scherm.Draai(async () =>
            {
                Task<string> melding = Scherm.Beantwoord(DialogResult.OK);
                // An unknown project returns false and shows a message naming the project and the
                // administration.
                Assert.False(await clAVAdmin.AVUpdateBBType("A1", "P999", 3));
                Assert.Contains("Project P999 in  A1 niet gevonden", await melding);

                melding = Scherm.Beantwoord(DialogResult.OK);
                // A type of 100000 is refused with false and a message, and the stored type stays
                // 2.
                Assert.False(await clAVAdmin.AVUpdateBBType("A1", "P100", 100000));
                Assert.Contains("Veld BB_Type niet kunnen updaten", await melding);
                Assert.Equal("2", Veld("PJ1", "ADM_CODE = 'A1' and PROJ_CODE = 'P100'", "BB_TYPE"));
            });
        }

        [Fact]
        public void TestSchermZetInvAnnexVanDeGetypteDebiteur()
        {
            Scherm.Draai(async () =>
            {
                var scherm = new FrmAVTest();
                scherm.Show();
                await Scherm.Wacht(() => Scherm.Combo(scherm, "mcbAdministraties")?.Items.Count == 3, "de administraties");
                Scherm.Combo(scherm, "mcbAdministraties").SelectedIndex = 0;
                Scherm.Zoek<TextBox>(scherm, "tbINVDebiteur").Text = "D1002";
                Scherm.Zoek<Button>(scherm, "knInvAnnexAan").PerformClick();
                // Only D1002 in A1 gets its invoice annex flag; the next line checks that it is
                // the only flagged debtor in the whole table.
                await Scherm.Wacht(() => Veld("AR1", "ADM_CODE = 'A1' and SUB_NR = 'D1002'", "INV_ANNEX") == "True", "de factuurbijlage");
                Assert.Single(Pakket.Rijen("AR1", "INV_ANNEX = true"));

                string gegevens = File.ReadAllText(Pakket.Data);
                Scherm.Zoek<TextBox>(scherm, "tbINVDebiteur").Text = "D9999";
                Scherm.Zoek<Button>(scherm, "knInvAnnexAan").PerformClick();
                // An unknown debtor changes nothing, so after a fixed wait the file text must be
                // the same.
                await Task.Delay(500);
                Assert.Equal(gegevens, File.ReadAllText(Pakket.Data));
            });
        }
    }
}
