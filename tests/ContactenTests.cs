/*
 * Drives the contact, creditor and article screens and the clAVAdmin add, detail and copy calls,
 * then checks each result by reading the data file back through Pakket.Rijen. The constructor
 * calls Pakket.Start, so every test begins from its own fresh copy of the sample data, and the
 * expected codes, counts and record numbers all rest on that starting set. Each test body is an
 * async lambda run by Scherm.Draai. Screen tests click a button and then await a condition on the
 * grid or the file before asserting, instead of asserting right after the click.
 */
using System;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using ScriptaUtil;
using Xunit;

namespace AlviVex.Tests
{
    /// <summary>
    /// Debtors, creditors and articles read, edited and copied between administrations, and the
    /// header/detail and copy calls of clAVAdmin.
    /// </summary>
    public class ContactenTests
    {
        /// <summary>
        /// xUnit builds a new instance of the class for each test, so this gives every test its own
        /// data file and resets the Program and clAVAdmin fields that Pakket.Start sets.
        /// </summary>
        public ContactenTests()
        {
            Pakket.Start();
        }

        /// <summary>
        /// Returns the second column of every row of one administration as sorted strings, so the
        /// assertions do not depend on the row order in the file; the administration code is put
        /// straight into the DataTable filter text.
        /// </summary>
        private static string[] Codes(string tabel, string adm)
        {
            return Pakket.Rijen(tabel, "ADM_CODE = '" + adm + "'").Select(r => r[1].ToString()).OrderBy(c => c).ToArray();
        }

        [Fact]
        public void AutomatischBetalenLeestCrediteurenEnSchrijftDeBlokkadeTerug()
        {
            Scherm.Draai(async () =>
            {
                var scherm = new FrmAVAutomatischBetalen();
                scherm.Show();
                Scherm.Zoek<Button>(scherm, "knScriptaVervers").PerformClick();
                // The combo must hold the three administrations before the first click, which is
                // made with none chosen and must produce the prompt to choose one.
                await Scherm.Wacht(() => Scherm.Combo(scherm, "mcbAdminVan")?.Items.Count == 3, "de administraties");
                Assert.Contains("Kies een administratie", await Scherm.KlikMetMelding(scherm, "knScriptaNieuw"));

                Scherm.Combo(scherm, "mcbAdminVan").SelectedValue = "A1";
                Scherm.Zoek<Button>(scherm, "knScriptaNieuw").PerformClick();
                var grid = Scherm.Zoek<DataGridView>(scherm, "dgvSelect");
                await Scherm.Wacht(() => grid.Rows.Count == 3, "de crediteuren");
                Assert.Equal(new[] { "Code", "Aut", "Crediteur", "Plaats" }, grid.Columns.Cast<DataGridViewColumn>().Select(k => k.HeaderText));
                Assert.Equal("Groningen", grid.Rows[0].Cells["Plaats"].Value);
                // Blocks the first creditor and unblocks the second in the grid only; nothing is
                // written yet.
                grid.Rows[0].Cells["PG_BLK"].Value = true;
                grid.Rows[1].Cells["PG_BLK"].Value = false;
                // Switching to A2 and reading again is what writes the A1 changes back, so the
                // wait below watches the file, not the grid.
                Scherm.Combo(scherm, "mcbAdminVan").SelectedValue = "A2";
                Scherm.Zoek<Button>(scherm, "knScriptaNieuw").PerformClick();
                await Scherm.Wacht(() => (bool)Pakket.Rijen("AP1", "ADM_CODE = 'A1' and SUB_NR = 'C5001'")[0]["PG_BLK"], "de blokkade");
                // The three A1 creditors end as blocked, unblocked, unblocked, in the order the
                // file holds them.
                Assert.Equal(new[] { true, false, false }, Pakket.Rijen("AP1", "ADM_CODE = 'A1'").Select(r => (bool)r["PG_BLK"]));
                // A3's creditor keeps its block, so writing back touches only the administration
                // that was in the grid.
                Assert.True((bool)Pakket.Rijen("AP1", "ADM_CODE = 'A3'")[0]["PG_BLK"]);
            });
        }

        [Fact]
        public void CopyContactsKopieertNaarEenAndereAdministratieNaDeControles()
        {
            Scherm.Draai(async () =>
            {
                var scherm = new FrmAVCopyContacts();
                // The answer is set up before Show, so the dialog that opens with the form is
                // closed with OK and its text is returned for the check below.
                Task<string> uitleg = Scherm.Beantwoord(DialogResult.OK);
                scherm.Show();
                Assert.Contains("Maak verbinding met AccountView", await uitleg);
                Assert.Contains("Maak eerst verbinding", await Scherm.KlikMetMelding(scherm, "knScriptaNieuw"));

                Scherm.Zoek<Button>(scherm, "knScriptaVervers").PerformClick();
                await Scherm.Wacht(() => Scherm.Combo(scherm, "mcbObjects")?.Items.Count == 3, "de combo's");
                // The checks come in a fixed order: first the table, then both administrations,
                // then that they differ; each click below satisfies one more of them.
                Assert.Contains("Kies een tabel", await Scherm.KlikMetMelding(scherm, "knScriptaNieuw"));
                Scherm.Combo(scherm, "mcbObjects").SelectedValue = "AR1";
                Assert.Contains("Kies een administratie vanaf en een administratie naar", await Scherm.KlikMetMelding(scherm, "knScriptaNieuw"));
                Scherm.Combo(scherm, "mcbAdminVan").SelectedValue = "A1";
                Scherm.Combo(scherm, "mcbAdminNaar").SelectedValue = "A1";
                Assert.Contains("verschillende administraties", await Scherm.KlikMetMelding(scherm, "knScriptaNieuw"));

                Scherm.Combo(scherm, "mcbAdminNaar").SelectedValue = "A3";
                string mededeling = null;
                // Finds the timer form, keeps its message and waits until it hides itself; it is
                // started before the click so the form cannot be missed.
                async Task Mededeling()
                {
                    FrmScriptaTimer klaar = null;
                    await Scherm.Wacht(() => (klaar = Application.OpenForms.OfType<FrmScriptaTimer>().FirstOrDefault()) != null, "de mededeling");
                    mededeling = klaar.pubMededeling;
                    await Scherm.Wacht(() => !klaar.Visible, "het vanzelf sluiten van de mededeling");
                }
                Task gesloten = Mededeling();
                Scherm.Zoek<Button>(scherm, "knScriptaNieuw").PerformClick();
                await gesloten;
                Assert.Equal("Kopieren klaar!", mededeling);
                // Copying debtors from A1 to A3 adds the three A1 codes next to the D3001 that A3
                // already had.
                Assert.Equal(new[] { "D1001", "D1002", "D1003", "D3001" }, Codes("AR1", "A3"));
                Assert.Equal("Bakkerij De Korenschoof", Pakket.Rijen("AR1", "ADM_CODE = 'A3' and SUB_NR = 'D1001'")[0]["ACCT_NAME"]);

                Scherm.Combo(scherm, "mcbObjects").SelectedValue = "AK1";
                Scherm.Combo(scherm, "mcbAdminNaar").SelectedValue = "A2";
                gesloten = Mededeling();
                Scherm.Zoek<Button>(scherm, "knScriptaNieuw").PerformClick();
                await gesloten;
                Assert.Equal(new[] { "ART001", "ART002", "ART003" }, Codes("AK1", "A2"));
                // The price is compared as a double, so the copied column must read back with that
                // type.
                Assert.Equal(2.25, Pakket.Rijen("AK1", "ADM_CODE = 'A2' and ART_CODE = 'ART003'")[0]["PX_SELL"]);
            });
        }

        [Fact]
        public void CopyContactsEditSchrijftDeAangevinkteRegelsMetDeVerzamelrekening()
        {
            Scherm.Draai(async () =>
            {
                var scherm = new FrmAVCopyContactsEdit();
                scherm.Show();
                // Index 0 on mcbObjects is taken as the sign that the combos are filled.
                await Scherm.Wacht(() => Scherm.Combo(scherm, "mcbObjects")?.SelectedIndex == 0, "de combo's");
                Scherm.Combo(scherm, "mcbAdminVan").SelectedValue = "A1";
                Scherm.Zoek<Button>(scherm, "knInlezenAV").PerformClick();
                var grid = Scherm.Zoek<DataGridView>(scherm, "dgvSelect");
                await Scherm.Wacht(() => grid.Rows.Count == 3, "de debiteuren");
                // Every read-in row starts out checked for copying.
                Assert.All(grid.Rows.Cast<DataGridViewRow>(), r => Assert.Equal(true, r.Cells["cbOvernemen"].Value));
                Assert.Equal("3511AA", grid.Rows[0].Cells["PostCode"].Value);
                Assert.Contains("Kies nog een administratie", await Scherm.KlikMetMelding(scherm, "knWegschrijven"));
                Scherm.Combo(scherm, "mcbAdminNaar").SelectedValue = "A3";
                // With a target chosen but the collective account box empty, the message names
                // both the table and the target administration.
                Assert.Contains("Vul de verzamelrekening voor Debiteuren in administratie A3", await Scherm.KlikMetMelding(scherm, "knWegschrijven"));

                // The first debtor is written under a new code and the second is unchecked, so
                // only two rows should be copied.
                grid.Rows[0].Cells["Sub_Nr"].Value = "D1001N";
                grid.Rows[1].Cells["cbOvernemen"].Value = false;
                Scherm.Zoek<TextBox>(scherm, "tbVerzamelrekening").Text = "1310";
                // mcbObjects is changed just before the click, yet the checks below expect the
                // rows in AR1.
                Scherm.Combo(scherm, "mcbObjects").SelectedValue = "AP1";
                Scherm.Zoek<Button>(scherm, "knWegschrijven").PerformClick();
                await Scherm.Wacht(() => Codes("AR1", "A3").Length == 3, "de overgenomen debiteuren");
                // D1002 is missing because it was unchecked; D3001 was already in A3.
                Assert.Equal(new[] { "D1001N", "D1003", "D3001" }, Codes("AR1", "A3"));
                // Only the two copied rows carry the entered account; the pre-existing D3001 is
                // left out of the filter.
                Assert.Equal(new[] { "1310", "1310" }, Pakket.Rijen("AR1", "ADM_CODE = 'A3' and SUB_NR <> 'D3001'").Select(r => r["ACCT_NR"]));
            });
        }

        [Fact]
        public void AddAlgemeenWerktGevondenSleutelsBijEnVoegtAlleenToeAlsDatMag()
        {
            Scherm.Draai(async () =>
            {
                var tabel = new DataTable();
                tabel.Columns.Add("SUB_NR");
                tabel.Columns.Add("ACCT_NAME");
                // InAV and AVMessage are the columns the call fills in per row.
                tabel.Columns.Add("InAV", typeof(bool));
                tabel.Columns.Add("AVMessage");
                // The padded lower-case key must update the existing C5002 row; the next assertion
                // shows no row is created with the raw key.
                tabel.Rows.Add(" c5002 ", "Energie Direct Noord");
                tabel.Rows.Add("C9001", "Nieuwe leverancier");
                // With the last argument false, C9001 is not added and its InAV stays DBNull,
                // while the found key gets true.
                await clAVAdmin.AvAddAlgemeen(tabel, "A1", false, "AP1", "CONTACT", "SUB_NR", false);
                Assert.Equal("Energie Direct Noord", Pakket.Rijen("AP1", "ADM_CODE = 'A1' and SUB_NR = 'C5002'").Single()["ACCT_NAME"]);
                Assert.Empty(Pakket.Rijen("AP1", "SUB_NR = 'C9001' or SUB_NR = ' c5002 '"));
                Assert.Equal(new object[] { true, DBNull.Value }, tabel.Rows.Cast<DataRow>().Select(r => r["InAV"]));

                // An empty key with the last argument true: the unknown C9001 is now added, and
                // the empty row is marked false with a message naming the key field.
                tabel.Rows[0]["SUB_NR"] = "";
                await clAVAdmin.AvAddAlgemeen(tabel, "A1", false, "AP1", "CONTACT", "SUB_NR", true);
                Assert.Equal("Nieuwe leverancier", Pakket.Rijen("AP1", "ADM_CODE = 'A1' and SUB_NR = 'C9001'").Single()["ACCT_NAME"]);
                Assert.Equal(new object[] { false, true }, tabel.Rows.Cast<DataRow>().Select(r => r["InAV"]));
                Assert.Contains("Sleutelveld SUB_NR is leeg", tabel.Rows[0]["AVMessage"].ToString());

                // This table has no InAV or AVMessage column; reading AVMessage afterwards only
                // works if the call adds that column itself.
                var zonderInAV = new DataTable();
                zonderInAV.Columns.Add("SUB_NR");
                zonderInAV.Columns.Add("ACCT_NR");
                zonderInAV.Rows.Add("", "1300");
                await clAVAdmin.AVAddDebiteuren(zonderInAV, "A1");
                Assert.Contains("Sleutelveld SUB_NR is leeg", zonderInAV.Rows[0]["AVMessage"].ToString());
            });
        }

        [Fact]
        public void AddAlgemeenDetailsBewaartKoppenMetHunRegels()
        {
            Scherm.Draai(async () =>
            {
                var koppen = new DataTable();
                koppen.Columns.Add("INV_NR");
                koppen.Columns.Add("SUB_NR");
                koppen.Columns.Add("InAV", typeof(bool));
                koppen.Columns.Add("AVMessage");
                // 24003 is new and 24001 already exists, so the first header is added and the
                // second is refused with "bestaat al".
                koppen.Rows.Add("24003", "D1003");
                koppen.Rows.Add("24001", "D1001");
                var regels = new DataTable();
                regels.Columns.Add("INV_NR");
                regels.Columns.Add("ART_CODE");
                regels.Columns.Add("QTY", typeof(double));
                // Lines match their header by INV_NR; the two lines of 24003 get LINE_NR 1 and 2
                // in the order given, and QTY 2.0 reads back as "2".
                regels.Rows.Add("24003", "ART001", 2.0);
                regels.Rows.Add("24003", "ART003", 5.0);
                regels.Rows.Add("24001", "ART002", 1.0);
                await clAVAdmin.AvAddAlgemeenDetails(koppen, regels, "A1", false, "SI1", "SOI_HDR", "INV_NR", true, "SOI_LINE");
                Assert.Equal(new object[] { true, false }, koppen.Rows.Cast<DataRow>().Select(r => r["InAV"]));
                Assert.Contains("bestaat al", koppen.Rows[1]["AVMessage"].ToString());
                Assert.Equal("D1003", Pakket.Rijen("SI1", "ADM_CODE = 'A1' and INV_NR = '24003'").Single()["SUB_NR"]);
                Assert.Equal(new[] { "1 ART001 2", "2 ART003 5" }, Pakket.Rijen("SOI_LINE", "ADM_CODE = 'A1' and INV_NR = '24003'")
                    .Select(r => r["LINE_NR"] + " " + r["ART_CODE"] + " " + r["QTY"]));
                // 24001 still has exactly one line afterwards.
                Assert.Single(Pakket.Rijen("SOI_LINE", "ADM_CODE = 'A1' and INV_NR = '24001'"));
            });
        }

        [Fact]
        public void AddDocumentKoppelingVoegtEenKoppelingToe()
        {
            Scherm.Draai(async () =>
            {
                var koppelingen = new DataTable();
                koppelingen.Columns.Add("LINK_FILE");
                koppelingen.Columns.Add("PKEY_VAL");
                koppelingen.Columns.Add("TBL_NAME");
                koppelingen.Rows.Add(@"\\server\docs\A1\contract D1003.pdf", "D1003", "CONTACT");
                // A1 already has three links, as the copy test shows, so the new link gets REC_ID
                // 4.
                await clAVAdmin.AVAddDocumentKoppeling(koppelingen, "A1");
                DataRow nieuw = Pakket.Rijen("USRL", "ADM_CODE = 'A1' and PKEY_VAL = 'D1003'").Single();
                // The call sets the link type itself; only the file, key value and table name were
                // supplied.
                Assert.Equal(new object[] { 4, "USR_LINK_FILEMAP", @"\\server\docs\A1\contract D1003.pdf" }, new[] { nieuw["REC_ID"], nieuw["LINK_TYPE"], nieuw["LINK_FILE"] });
            });
        }

        [Fact]
        public void KopieerFunctiesGevenGetypeerdeTabellen()
        {
            Scherm.Draai(async () =>
            {
                DataTable koppelingen = await clAVAdmin.AvKopieerUSR_LINK("A1");
                Assert.Equal(3, koppelingen.Rows.Count);
                // The date is compared as a DateTime, so the copy must return a typed column, not
                // text.
                Assert.Equal(new DateTime(2024, 1, 4), koppelingen.Rows[1]["INP_DATE"]);
                DataTable posten = await clAVAdmin.AVKopieerOpenItems("A1");
                Assert.Equal(242.0, posten.Rows.Cast<DataRow>().Single()["ITEM_BAL"]);
                DataTable facturen = await clAVAdmin.AVKopieerSOI_HDR("A1");
                Assert.Equal(new[] { "24001", "24002" }, facturen.Rows.Cast<DataRow>().Select(r => r["INV_NR"]));
                Assert.Equal(new DateTime(2024, 2, 5), facturen.Rows[1]["INV_DATE"]);
                // Wijzig writes a new copy without A2's only open item; copying A2 must then
                // return an empty table rather than fail.
                Pakket.Wijzig(gegevens => gegevens.Tables["OI1"].Select("ADM_CODE = 'A2'").Single().Delete());
                Assert.Empty((await clAVAdmin.AVKopieerOpenItems("A2")).Rows);
            });
        }
    }
}
