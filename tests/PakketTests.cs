/*
 * Checks the program's login, its list screens and the static clAVApplication and clAVAdmin calls
 * against the Pakket data, each test running inside Scherm.Draai on the one UI thread. The screens
 * fill their combos and grids only after they are shown, so the tests poll with Scherm.Wacht (up
 * to 400 tries of 50 ms, about 20 seconds) instead of asserting at once. The login tests start a
 * Pakket.MeldAan task first, await clAVApplication.AVApplicatie, and only then await the login
 * task, so both run interleaved on the same message loop.
 */
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace AlviVex.Tests
{
    /// <summary>
    /// Login, lists and reads through the package's stand-in.
    /// </summary>
    public class PakketTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so Pakket.Start runs again before every test.
        /// </summary>
        public PakketTests()
        {
            Pakket.Start();
        }

        [Fact]
        public void AanmeldenOpentDeSessie()
        {
            Scherm.Draai(async () =>
            {
                // AVGebruiker is static and shared across tests, so it is cleared to show that
                // this login is what sets it.
                Program.AVGebruiker = "";
                // Kept pending rather than awaited here, so it runs alongside AVApplicatie on the
                // message loop.
                Task aanmelden = Pakket.MeldAan("admin", "geheim");
                Assert.True(await clAVApplication.AVApplicatie());
                await aanmelden;
                // The name entered as "admin" comes back upper-cased.
                Assert.Equal("ADMIN", Program.AVGebruiker);
                Assert.NotNull(Program.AVApplicatie);
            });
        }

        [Fact]
        public void FoutWachtwoordToontDeMeldingEnVraagtOpnieuw()
        {
            Scherm.Draai(async () =>
            {
                Program.AVGebruiker = "";
                string melding = null;
                // Started before AVApplicatie, like the login task: after the wrong password it
                // waits for the modal message, closes it with OK and keeps its text in melding.
                Task stappen = Stappen();
                async Task Stappen()
                {
                    await Pakket.MeldAan("admin", "fout");
                    melding = await Scherm.Beantwoord(DialogResult.OK);
                }
                Assert.False(await clAVApplication.AVApplicatie());
                await stappen;
                Assert.Contains("wachtwoord van gebruiker ADMIN is onjuist", melding);
                // A failed login leaves the user name empty.
                Assert.Equal("", Program.AVGebruiker);

                // A second attempt in the same test shows that a failed login does not block a
                // later correct one.
                Task opnieuw = Pakket.MeldAan("admin", "geheim");
                Assert.True(await clAVApplication.AVApplicatie());
                await opnieuw;
            });
        }

        [Fact]
        public void TegenboekenToontAdministratiesDagboekenBladzijdenEnMutaties()
        {
            Scherm.Draai(async () =>
            {
                var scherm = new FrmAV2018Tegenboeken();
                scherm.Show();
                // Combo returns null until the form has added the control, hence the
                // null-conditional in the condition.
                await Scherm.Wacht(() => Scherm.Combo(scherm, "mcbAdministraties")?.Items.Count == 3, "de administraties");
                Scherm.Combo(scherm, "mcbAdministraties").SelectedIndex = 0;
                await Scherm.Wacht(() => Scherm.Combo(scherm, "mcbDagboekNaar")?.Items.Count == 3, "de dagboeken");
                Assert.Equal(3, Scherm.Combo(scherm, "mcbDagboekVan").Items.Count);
                Scherm.Combo(scherm, "mcbDagboekVan").SelectedValue = "VRK";
                await Scherm.Wacht(() => Scherm.Combo(scherm, "mcbDagboekBladzijden")?.Items.Count == 2, "de bladzijden");
                Scherm.Combo(scherm, "mcbDagboekBladzijden").SelectedIndex = 1;
                var grid = Scherm.Zoek<DataGridView>(scherm, "dgvSelect");
                await Scherm.Wacht(() => grid.Rows.Count == 3, "de mutaties");
                // The three mutations on the second page of VRK balance out: 242 - 200 - 42 = 0.
                Assert.Equal(new[] { 242.0, -200.0, -42.0 }, grid.Rows.Cast<DataGridViewRow>().Select(r => (double)r.Cells["AMOUNT"].Value));

                // Deletes the BNK journal of A2 from the DJ2 table; Single throws unless exactly
                // one row matches.
                Pakket.Wijzig(gegevens => gegevens.Tables["DJ2"].Select("ADM_CODE = 'A2' and DJ_CODE = 'BNK'").Single().Delete());
                Scherm.Combo(scherm, "mcbAdministraties").SelectedValue = "A2";
                // An index of -1 signals that the journal list was reloaded for A2 with nothing
                // selected.
                await Scherm.Wacht(() => Scherm.Combo(scherm, "mcbDagboekVan").SelectedIndex == -1, "de dagboeken van A2");
                Scherm.Combo(scherm, "mcbDagboekVan").SelectedValue = "VRK";
                await Scherm.Wacht(() => Scherm.Combo(scherm, "mcbDagboekBladzijden").SelectedIndex == -1, "de bladzijden van A2");
                Scherm.Combo(scherm, "mcbDagboekBladzijden").SelectedIndex = 0;
                await Scherm.Wacht(() => grid.Rows.Count == 3 && (double)grid.Rows[0].Cells["AMOUNT"].Value == 90.75, "de mutaties van A2");
                Scherm.Combo(scherm, "mcbDagboekBladzijden").SelectedIndex = 1;
                await Scherm.Wacht(() => grid.Rows.Count == 0, "een bladzijde zonder mutaties");
                Scherm.Combo(scherm, "mcbDagboekVan").SelectedValue = "BNK";
                // With A2's BNK row deleted, choosing BNK leaves the page combo empty.
                await Scherm.Wacht(() => Scherm.Combo(scherm, "mcbDagboekBladzijden").Items.Count == 0, "een dagboek zonder bladzijden");
            });
        }

        [Fact]
        public void AdministratieMetaToontCodeNaamEnMap()
        {
            Scherm.Draai(async () =>
            {
                var scherm = new FrmAV2018AdministratieMeta();
                scherm.Show();
                var grid = Scherm.Zoek<DataGridView>(scherm, "dgvSelect");
                await Scherm.Wacht(() => grid.Rows.Count == 3, "de administraties");
                DataGridViewRow rij = grid.Rows[0];
                Assert.Equal(new object[] { "A1", "Voorbeeld Handel BV", @"D:\AV\Data\A1" },
                    new[] { rij.Cells["AdminCode"].Value, rij.Cells["AdminNaam"].Value, rij.Cells["AdminDir"].Value });
            });
        }

        [Fact]
        public void DocumentKoppelingenInlezenVraagtEenAdministratieEnToontDeKoppelingen()
        {
            Scherm.Draai(async () =>
            {
                var scherm = new FrmAV2018DocumentKoppelingenMaint();
                scherm.Show();
                await Scherm.Wacht(() => Scherm.Combo(scherm, "cmbAdministraties")?.Items.Count == 3, "de administraties");
                // KlikMetMelding starts waiting for the dialog before it clicks, because the modal
                // message box holds up the click until it is answered.
                Assert.Contains("Selecteer een administratie", await Scherm.KlikMetMelding(scherm, "knInlezen"));

                Scherm.Combo(scherm, "cmbAdministraties").SelectedValue = "A1";
                Scherm.Zoek<Button>(scherm, "knInlezen").PerformClick();
                var grid = Scherm.Zoek<DataGridView>(scherm, "dgvSelect");
                await Scherm.Wacht(() => grid.Rows.Count == 3, "de documentkoppelingen");
                Assert.Equal(@"\\server\docs\A1\contract D1001.pdf", grid.Rows[0].Cells["LINK_FILE"].Value);
            });
        }

        [Fact]
        public void CopyContactsEditVultZijnDrieCombos()
        {
            Scherm.Draai(async () =>
            {
                var scherm = new FrmAVCopyContactsEdit();
                scherm.Show();
                // Only mcbObjects is polled, so the item counts of the other two combos are
                // expected to be ready by the time it is.
                await Scherm.Wacht(() => Scherm.Combo(scherm, "mcbObjects")?.SelectedIndex == 0, "de combo's");
                Assert.Equal(3, Scherm.Combo(scherm, "mcbAdminVan").Items.Count);
                Assert.Equal(3, Scherm.Combo(scherm, "mcbAdminNaar").Items.Count);
                Assert.Equal("AR1", Scherm.Combo(scherm, "mcbObjects").SelectedValue);
            });
        }

        [Fact]
        public void VersieEnLicentieKomenVanHetPakket()
        {
            Scherm.Draai(async () =>
            {
                // The version reported is that of the assembly holding avwin.Application.
                Assert.Equal(typeof(avwin.Application).Assembly.GetName().Version.ToString(), await clAVApplication.AVVersieNummer());
                // No login has been done here, so the licence call returns its failure text.
                Assert.Equal("Inloggen niet gelukt, geen licentienaam op kunnen halen", await clAVApplication.AVLicenceName());
            });
        }

        [Fact]
        public void FindContactZoektHetContactOp()
        {
            Scherm.Draai(async () =>
            {
                // An existing document number is found, and an unknown one returns false instead
                // of throwing.
                Assert.True(await clAVAdmin.AVFindContact("A1", "AR1", "D1001"));
                Assert.False(await clAVAdmin.AVFindContact("A1", "AR1", "D9999"));
            });
        }

        [Fact]
        public void OnbekendeAdministratieGaatNietOpen()
        {
            Scherm.Draai(async () =>
            {
                Assert.False(await clAVAdmin.OpenAdmin("ZZ"));
                // msg_last is read by reflection from the runtime type of AVApplicatie.
                Assert.Equal("Administratie ZZ bestaat niet",
                    Program.AVApplicatie.GetType().GetProperty("msg_last").GetValue(Program.AVApplicatie));
            });
        }
    }
}
