using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using MySqlConnector;
using Xunit;

namespace AlviVex.Tests
{
    /// <summary>
    /// FrmAVAfletter reconciles a ledger account in MariaDB, from the package's stand-in.
    /// </summary>
    public class AfletterTests
    {
        /// <summary>
        /// Uses the two Program names placed before the MySQL tables, so the test works on the
        /// table of the configured prefix and branch.
        /// </summary>
        private static readonly string Tabel = Program.ApplicatiePrefix + Program.VestigingString + "AVWAflettering";
        private FrmAVAfletter scherm;
        private DataGridView grid;

        /// <summary>
        /// xUnit builds a new instance for each test, so this runs before every test. It calls
        /// Pakket.Start and deletes every row, so rows from one test never show in another.
        /// </summary>
        public AfletterTests()
        {
            Pakket.Start();
            Sql("delete from " + Tabel);
        }

        /// <summary>
        /// Runs SQL on the program's own connection setting; @0, @1, ... take the values.
        /// </summary>
        private static DataTable Sql(string sql, params object[] waarden)
        {
            // Reaches Settings.Default through reflection on the program's assembly, so the test
            // connects with the same MySqlVerbinding string that ScriptaMySql reads.
            object instellingen = typeof(Program).Assembly.GetType("AlviVex.Properties.Settings").GetProperty("Default").GetValue(null);
            using (var verbinding = new MySqlConnection((string)instellingen.GetType().GetProperty("MySqlVerbinding").GetValue(instellingen)))
            {
                verbinding.Open();
                var opdracht = new MySqlCommand(sql, verbinding);
                for (int i = 0; i < waarden.Length; i++)
                    opdracht.Parameters.AddWithValue("@" + i, waarden[i]);
                var dt = new DataTable();
                dt.Load(opdracht.ExecuteReader());
                return dt;
            }
        }

        private static void Rij(string id, double bedrag, bool beginBalans = false, int afletterNummer = 0)
        {
            // Every row belongs to administration A1 and account 1300, is dated 1 January 2024 and
            // is marked as read in, with its ID also serving as its description. Only the amount,
            // the opening-balance flag and the reconciliation number vary.
            Sql("insert into " + Tabel + " (AVWRecordID, AVWAdmin, AVWAccount, AVWDatum, AVWAmount, AVWIngelezen, AVWOmschrijving, AVWBeginBalans, AVWAfletterNummer)" +
                " values (@0, @1, @2, @3, @4, @5, @0, @6, @7)", id, "A1", "1300", new DateTime(2024, 1, 1), bedrag, true, beginBalans, afletterNummer);
        }

        private static string Waarde(string id, string veld)
        {
            // Returns the first column of the first row as text, so booleans come back as "True"
            // or "False". It throws if no row has that ID.
            return Sql("select " + veld + " from " + Tabel + " where AVWRecordID = @0", id).Rows[0][0].ToString();
        }

        private void Open()
        {
            scherm = new FrmAVAfletter();
            scherm.Show();
            grid = Scherm.Zoek<DataGridView>(scherm, "dgvSelect");
            Scherm.Zoek<TextBox>(scherm, "tbAdministratie").Text = "A1";
            Scherm.Zoek<TextBox>(scherm, "tbRekening").Text = "1300";
        }

        private string[] Getoond()
        {
            // Reads the AVWRecordID cell of each grid row in display order, so a sort changes the
            // array the tests compare.
            return grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["AVWRecordID"].Value.ToString()).ToArray();
        }

        private async Task Klik(string knop, params string[] getoond)
        {
            Control keuze = Scherm.Zoek<Control>(scherm, knop);
            // A radio button is chosen by setting Checked, which raises nothing if it is already
            // checked; a button is clicked. With no expected IDs, the method returns without
            // waiting.
            if (keuze is RadioButton rondje)
                rondje.Checked = true;
            else
                ((Button)keuze).PerformClick();
            if (getoond.Length > 0)
                await Scherm.Wacht(() => Getoond().SequenceEqual(getoond), string.Join(",", getoond));
        }

        /// <summary>
        /// Clicks a cell of the grid, or with rij -1 its header, through the handler the designer
        /// wires to CellClick (Mono's grid raises CellClick for cells only).
        /// </summary>
        private void KlikCel(string kolom, int rij)
        {
            typeof(FrmAVAfletter).GetMethod("dgvSelect_CellClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(scherm, new object[] { grid, new DataGridViewCellEventArgs(grid.Columns[kolom].Index, rij) });
        }

        private void Selecteer(params int[] rijen)
        {
            // Clears the selection first so only the given rows end up selected; the numbers are
            // grid positions, not record IDs.
            grid.ClearSelection();
            foreach (int rij in rijen)
                grid.Rows[rij].Selected = true;
        }

        private async Task<string> Weigering(params int[] rijen)
        {
            Selecteer(rijen);
            return await Scherm.KlikMetMelding(scherm, "knAfletter");
        }

        [Fact]
        public void InlezenKopieertDeRekeningEnBehoudtAfletteringEnBeginbalans()
        {
            Scherm.Draai(async () =>
            {
                Open();
                await Klik("knInlezenAVW", "A11", "A111", "A13", "A16", "A19");
                DataRow factuur = Sql("select * from " + Tabel + " where AVWRecordID = @0", "A13").Rows[0];
                Assert.Equal(new object[] { "A1", "1300", "24001", "D1001", new DateTime(2024, 1, 10), 121.00m, true, "Factuur 24001" },
                    new[] { "AVWAdmin", "AVWAccount", "AVWDocument", "AVWSubNr", "AVWDatum", "AVWAmount", "AVWIngelezen", "AVWOmschrijving" }.Select(v => factuur[v]));

                Sql("update " + Tabel + " set AVWAfletterNummer = @0, AVWBeginBalans = @1 where AVWRecordID = @2", 5, true, "A13");
                Pakket.Wijzig(gegevens => gegevens.Tables["GJ1"].Select("ADM_CODE = 'A1' and REC_ID = 6").Single().Delete());
                await Klik("knInlezenAVW", "A11", "A111", "A16", "A19");
                Assert.Equal(new[] { "True", "True", "True", "False", "True" },
                    Sql("select AVWIngelezen from " + Tabel + " order by AVWRecordID").Rows.Cast<DataRow>().Select(r => r[0].ToString()));
                Assert.Equal(new[] { "5", "True" }, new[] { Waarde("A13", "AVWAfletterNummer"), Waarde("A13", "AVWBeginBalans") });
            });
        }

        [Fact]
        public void ToonFiltertOpAfletteringEnBeginbalans()
        {
            Scherm.Draai(async () =>
            {
                // R1 is an opening-balance row and R2 is reconciled, so the default filters show
                // only R3. rbAlles adds R2, and rbBegBalJa with a new knToon adds R1.
                Rij("R1", 100, beginBalans: true);
                Rij("R2", 50, afletterNummer: 3);
                Rij("R3", 20);
                Open();
                await Klik("knToon", "R3");
                await Klik("rbAlles", "R2", "R3");
                await Klik("rbBegBalJa");
                await Klik("knToon", "R1", "R2", "R3");
                Assert.Equal(true, grid.Rows[0].Cells["cbBeginBalans"].Value);
            });
        }

        [Fact]
        public void BalansMaaktEenRegelBeginbalansEnTeltHemOp()
        {
            Scherm.Draai(async () =>
            {
                // Clicking the button cell in R2's row marks R2 as opening balance and hides it.
                // tbBeginBalans then shows R1's 100.25 plus R2's 50, which is 150.25 in the
                // current culture's n2 format.
                Rij("R1", 100.25, beginBalans: true);
                Rij("R2", 50);
                Rij("R3", 20);
                Open();
                await Klik("knToon", "R2", "R3");
                KlikCel("knBeginBalans", 0);
                await Scherm.Wacht(() => Getoond().SequenceEqual(new[] { "R3" }), "het verbergen van de beginbalans");
                Assert.Equal("True", Waarde("R2", "AVWBeginBalans"));
                Assert.Equal(150.25.ToString("n2"), Scherm.Zoek<TextBox>(scherm, "tbBeginBalans").Text);
            });
        }

        [Fact]
        public void AfletterGeeftDeRegelsHetVolgendeNummer()
        {
            Scherm.Draai(async () =>
            {
                // R1 already has number 3, so the next number is 4. R2 and R4, 121 and -121, sum
                // to 0 and both get 4, while unselected R3 keeps 0 and is the only row still
                // shown.
                Rij("R1", 10, afletterNummer: 3);
                Rij("R2", 121);
                Rij("R3", 242);
                Rij("R4", -121);
                Open();
                await Klik("knToon", "R2", "R3", "R4");
                Selecteer(0, 2);
                Scherm.Zoek<Button>(scherm, "knAfletter").PerformClick();
                await Scherm.Wacht(() => Getoond().SequenceEqual(new[] { "R3" }), "het verbergen van de afgeletterde regels");
                Assert.Equal(new[] { "4", "0", "4" }, new[] { "R2", "R3", "R4" }.Select(id => Waarde(id, "AVWAfletterNummer")));
            });
        }

        [Fact]
        public void AfletterenEnInlezenWeigerenMetHunMelding()
        {
            Scherm.Draai(async () =>
            {
                // Each refusal is checked by its message: one row is too few, a row that already
                // has a number blocks the action, and 121 plus 242 is not 0. The check that
                // follows shows that none of the three refusals stored a number.
                Rij("R1", 10, afletterNummer: 3);
                Rij("R2", 121);
                Rij("R3", 242);
                Open();
                await Klik("rbAlles", "R1", "R2", "R3");
                Assert.Contains("Selecteer minimaal 2 regels", await Weigering(1));
                Assert.Contains("al afgeletterd", await Weigering(0, 1));
                Assert.Contains("moet 0 zijn", await Weigering(1, 2));
                Assert.Equal(new[] { "3", "0", "0" }, new[] { "R1", "R2", "R3" }.Select(id => Waarde(id, "AVWAfletterNummer")));

                Scherm.Zoek<TextBox>(scherm, "tbRekening").Text = "";
                Assert.Contains("Geef nog een rekeningnummer", await Scherm.KlikMetMelding(scherm, "knInlezenAVW"));
                Scherm.Zoek<TextBox>(scherm, "tbAdministratie").Text = "";
                Assert.Contains("Geef nog een administratiecode", await Scherm.KlikMetMelding(scherm, "knInlezenAVW"));
            });
        }

        [Fact]
        public void KopKlikSorteertDeVolgendeVullingOokNaBalans()
        {
            Scherm.Draai(async () =>
            {
                // A header click sets the order of the next knToon fill. The AVWAmount header
                // gives -5, 12, 30, and the button column's header brings back record-ID order.
                // Clearing tbBeginBalans before a fill lets the wait see R4's 7 written again,
                // which shows the fill has finished.
                Rij("R1", 30);
                Rij("R2", -5);
                Rij("R3", 12);
                Rij("R4", 7, beginBalans: true);
                Open();
                await Klik("knToon", "R1", "R2", "R3");
                KlikCel("AVWAmount", -1);
                await Klik("knToon", "R2", "R3", "R1");
                KlikCel("knBeginBalans", -1);
                var beginBalans = Scherm.Zoek<TextBox>(scherm, "tbBeginBalans");
                beginBalans.Text = "";
                await Klik("knToon", "R1", "R2", "R3");
                await Scherm.Wacht(() => beginBalans.Text == 7.0.ToString("n2"), "het einde van de vulling");

                await Klik("rbBegBalJa");
                await Klik("knToon", "R1", "R2", "R3", "R4");
                // The sort is set on the cbBeginBalans column, which the rbBegBalNee fill leaves
                // out; the test expects record-ID order and the balance to arrive anyway.
                KlikCel("cbBeginBalans", -1);
                await Klik("rbBegBalNee");
                beginBalans.Text = "";
                await Klik("knToon", "R1", "R2", "R3");
                await Scherm.Wacht(() => beginBalans.Text == 7.0.ToString("n2"), "de vulling zonder BegBal-kolom");
            });
        }
    }
}
