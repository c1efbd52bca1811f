/*
 * Loads one administration's ledger transactions for one account into the AVWAflettering MySQL
 * table, shows them in the inherited grid, and lets the user flag rows as opening balance or match
 * a zero-sum set of rows under a shared number. Reading in copies rows via
 * clAVAdmin.AvKopieerTransact and upserts them. Every action that changes data ends by calling
 * vulDGVAsync, which rebuilds the grid from the administration and account boxes and the
 * radio-button filters. The inherited fields GesorteerdeKolom, GesorteerdeKolomOrder and
 * pubFirstDisplayScrollingRowIndex carry sort and scroll state from one reload to the next.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using ScriptaUtil;
using System.Globalization;

namespace AlviVex
{
    public partial class FrmAVAfletter : FrmAV2018StandaardSelect
    {
        public FrmAVAfletter()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Doubles backslashes and single quotes so the value fits inside a single-quoted MySQL
        /// literal, e.g. a'b becomes a''b. Null gives an empty string.
        /// </summary>
        private static string SqlTekst(string waarde)
        {
            return waarde == null ? "" : waarde.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Relabels the inherited filter group, so checking rbActief means showing only rows whose
        /// AVWAfletterNummer is 0.
        /// </summary>
        private void FrmAVAfletter_Load(object sender, EventArgs e)
        {
            gbActief.Text = "Afgeletterd";
            rbActief.Text = "Niet";
            ttScripta.SetToolTip(rbActief, "Toon alleen niet afgeletterde regels");
            ttScripta.SetToolTip(rbAlles, "Laat alle regels (behoudens beginbalans) zien");
        }

        /// <summary>
        /// A header click only records the sort column, toggling the direction when the same column
        /// is clicked again. The sort itself is applied in vulDGVAsync on the next reload.
        /// </summary>
        protected override async void dgvSelect_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex > -1 && e.RowIndex == -1)
            {
                if (this.GesorteerdeKolom == dgvSelect.Columns[e.ColumnIndex].Name)
                {
                    GesorteerdeKolomOrder = GesorteerdeKolomOrder == ListSortDirection.Ascending ? ListSortDirection.Descending : ListSortDirection.Ascending;
                }
                else
                {
                    GesorteerdeKolom = dgvSelect.Columns[e.ColumnIndex].Name;
                }
            }

            // Header and row-header clicks stop here, so only real cells mark a row or act on a
            // button.
            if (e.RowIndex == -1 || e.ColumnIndex == -1)
            {
                return;
            }

            string KolomNaam = dgvSelect.Columns[e.ColumnIndex].Name;
            int GekozenRegel = e.RowIndex;

            // Saved so a reload triggered below can scroll back to the same place.
            pubFirstDisplayScrollingRowIndex = dgvSelect.FirstDisplayedScrollingRowIndex;

            // RegelNummerGemarkeerd is -1 when no row is marked, so the old mark is cleared only
            // when one exists.
            if (RegelNummerGemarkeerd > -1)
            {
                Formulieren.DGVMarkeerRegel(dgvSelect, RegelNummerGemarkeerd, false);
            }
            RegelNummerGemarkeerd = GekozenRegel;
            Formulieren.DGVMarkeerRegel(dgvSelect, RegelNummerGemarkeerd, true);

            if (KolomNaam == "knBewerk")
            {
                ScriptaMessageBoxNew.Show("Er is geen kolom knBewerk, waarschuw Voorbeeld Advies");
            }
            // Sets the opening-balance flag on the clicked record. With rbBegBalNee checked, the
            // reload drops that row, because the query then excludes opening-balance rows.
            if (KolomNaam == "knBeginBalans")
            {
                // zet een regel als beginbalansrecord
                await ScriptaMySql.RunSQLAsync("Update " + Program.ApplicatiePrefix + Program.VestigingString + @"AVWAflettering  set " +
                    @"AVWBeginBalans = true where  AVWRecordID  = '" +
                    SqlTekst(dgvSelect.Rows[GekozenRegel].Cells["AVWRecordID"].Value.ToString()) + "'");
                await vulDGVAsync();
            }
        }

        private async Task<double> BerekenSaldoBeginBalans()
        {
            DataTable dt = await ScriptaMySql.dtAlgemeenAsync("Select sum(AVWAmount) as SaldoBeginBalans from " +
                Program.ApplicatiePrefix + Program.VestigingString + "AVWAflettering  where AVWBeginBalans = true " +
                " and  AVWAdmin = '" + SqlTekst(tbAdministratie.Text) + "' and AVWAccount = '" +
                SqlTekst(tbRekening.Text) + "'");
            try
            {
                return Convert.ToDouble(dt.Rows[0]["SaldoBeginBalans"]);
            }
            catch
            {
                return 0;
            }
        }

        protected override async Task vulDGVAsync()
        {
            // The scroll position is only read when rows exist; with an empty grid the value from
            // an earlier load is kept.
            if(dgvSelect.Rows.Count > 0)
            {
                pubFirstDisplayScrollingRowIndex = dgvSelect.FirstDisplayedScrollingRowIndex;
            }
            // Without an administration or account the grid keeps its previous contents.
            if (tbAdministratie.Text == "")
            {
                return;
            }
            if (tbRekening.Text == "")
            {
                return;
            }
            
            string sqlMutaties = "Select * from " + Program.ApplicatiePrefix + Program.VestigingString + "AVWAflettering where AVWAdmin = '" + SqlTekst(tbAdministratie.Text) +
                    "' and AVWAccount = '" + SqlTekst(tbRekening.Text.Trim()) + "' ";
            // Nee hides opening-balance rows and Niet hides rows that already have a match number.
            // The two filters combine with AND.
            if(rbBegBalNee.Checked)
            {
                sqlMutaties += @" and AVWBeginBalans = false";
            }
            if(rbActief.Checked)
            {
                sqlMutaties += @" and AVWAfletterNummer = 0";
            }

            DataTable result = await ScriptaMySql.dtAlgemeenAsync(sqlMutaties);

            // Columns are rebuilt on every load because the BegBal checkbox column exists only
            // while rbBegBalJa is checked. AutoGenerateColumns is off, so only the columns added
            // below appear.
            dgvSelect.Columns.Clear();
            dgvSelect.pubSQLDGV = sqlMutaties;
            dgvSelect.AutoGenerateColumns = false;
            dgvSelect.DataSource = result;
            Formulieren.AddTekstKolom(dgvSelect, "AVWDatum", "Datum", "AVWDatum", 10, -1);
            Formulieren.AddTekstKolom(dgvSelect, "AVWDocument", "Doc", "AVWDocument", 10);
            Formulieren.AddTekstKolom(dgvSelect, "AVWSubNr", "Deb/Cred", "AVWSubNr", 10);
            Formulieren.AddTekstKolom(dgvSelect, "AVWAmount", "Bedrag", "AVWAmount", 10, 2);
            Formulieren.AddTekstKolom(dgvSelect, "AVWOmschrijving", "Omschrijving", "AVWOmschrijving", 30);
            if(rbBegBalJa.Checked)
            {
                Formulieren.AddCheckBoxKolom(dgvSelect, "cbBeginBalans", "BegBal", "AVWBeginBalans", 5, "Mutatie behoort tot de beginbalans");
            }
            Formulieren.AddButtonKolom(dgvSelect, "knBeginBalans", "Balans", 5, "Mutatie behoort tot de beginbalans");
            Formulieren.AddTekstKolom(dgvSelect, "AVWAfletterNummer", "ID", "AVWAfletterNummer", Program.ScriptaBreedte, 0, "Afletternummer");
            Formulieren.AddTekstKolom(dgvSelect, "AVWRecordID", "AVWRecordID", "AVWRecordID", Program.ScriptaBreedte);
            await Formulieren.VulKleurtjesAlgemeen(dgvSelect);
            // A new DataSource drops the sort, so the stored column and direction are applied
            // again, when that column is still shown and is a text column.
            if (GesorteerdeKolom != "")
            {
                if (dgvSelect.Columns.Contains(GesorteerdeKolom) && dgvSelect.Columns[GesorteerdeKolom].GetType().ToString() == "ScriptaUtil.ScriptaDataGridViewColumn")
                {
                    dgvSelect.Sort((ScriptaDataGridViewColumn)dgvSelect.Columns[GesorteerdeKolom], GesorteerdeKolomOrder);
                }
            }

            // The saved index can exceed the new row count after filtering. The setter's exception
            // is then ignored and the grid stays at the top.
            if (pubFirstDisplayScrollingRowIndex > 0)
            {
                try
                {
                    dgvSelect.FirstDisplayedScrollingRowIndex = pubFirstDisplayScrollingRowIndex;
                }
                catch
                {
                }
            }
            // Shown in the current culture with two decimals, e.g. 1234.5 becomes 1,234.50 under
            // an English culture.
            tbBeginBalans.Text = (await BerekenSaldoBeginBalans()).ToString("n2");
        }

        private async void knInlezenAVW_Click(object sender, EventArgs e)
        {
            if (tbAdministratie.Text == "")
            {
                ScriptaMessageBoxNew.Show("Geef nog een administratiecode");
                return;
            }
            if (tbRekening.Text == "")
            {
                ScriptaMessageBoxNew.Show("Geef nog een rekeningnummer");
                return;
            }
            // A null result ends the action without touching the table.
            DataTable Transacties = await clAVAdmin.AvKopieerTransact(tbAdministratie.Text, tbRekening.Text, "");
            if (Transacties == null)
            {
                return;
            }
            // Every stored row of this administration and account is first marked as not read.
            // Each row found below sets the flag back to true, so rows left false were absent from
            // this read.
            await ScriptaMySql.RunSQLAsync("Update " + Program.ApplicatiePrefix + Program.VestigingString + @"AVWAflettering set " +
                @"AVWIngelezen = false where AVWAdmin = '" + SqlTekst(tbAdministratie.Text) +
                @"' and AVWAccount = '" + SqlTekst(tbRekening.Text) + "'");
            // Quotes are doubled for DataTable.Select's expression syntax, not for MySQL.
            DataRow[] drRekening = Transacties.Select("acct_nr = '" + tbRekening.Text.Replace("'", "''") + "'");
            // The record ID is the administration code followed by rec_id, e.g. ABC and 123 give
            // ABC123. When that key already exists, only AVWIngelezen, AVWSubNr and AVWDocument
            // are updated. Date, amount, description, match number and opening flag stay as
            // stored. The amount is written with the invariant culture so the decimal separator is
            // a dot. The description goes in double quotes, so its double quotes become single
            // quotes.
            for (int i = 0; i <= drRekening.GetUpperBound(0); i++)
            {
                await ScriptaMySql.RunSQLAsync("Insert into " + Program.ApplicatiePrefix + Program.VestigingString + @"AVWAflettering (AVWRecordID, AVWAdmin, " +
                    @"AVWAccount, AVWDocument, AVWSubNr, AVWDatum, AVWAmount, AVWIngelezen, AVWOmschrijving) values ('" +
                    SqlTekst(tbAdministratie.Text + drRekening[i]["rec_id"].ToString()) + "', '" + SqlTekst(tbAdministratie.Text) + "', '" + SqlTekst(tbRekening.Text) + "', '" + SqlTekst(drRekening[i]["inv_nr"].ToString().Trim()) + "', '" + SqlTekst(drRekening[i]["sub_nr"].ToString().Trim()) + "', " +
                    ScriptaMySql.MaakMySqlDatum(Convert.ToDateTime(drRekening[i]["trn_date"])) + ", " + Convert.ToDouble(drRekening[i]["amount"]).ToString(CultureInfo.InvariantCulture) + ",  true, \"" + drRekening[i]["trn_desc"].ToString().Trim().Replace("\\", "\\\\").Replace('\"', '\'') + "\") on duplicate key update " +
                    @" AVWIngelezen = true, " +
                    @" AVWSubNr = '" + SqlTekst(drRekening[i]["sub_nr"].ToString().Trim()) + @"', " +
                    @" AVWDocument = '" + SqlTekst(drRekening[i]["inv_nr"].ToString().Trim()) + @"'");
            }
            await vulDGVAsync();
        }

        private async void knAfletter_Click(object sender, EventArgs e)
        {
            // A match needs at least two rows.
            if (dgvSelect.SelectedRows.Count < 2)
            {
                ScriptaMessageBoxNew.Show("Selecteer minimaal 2 regels om af te letteren");
                return;
            }
            Double Saldo = 0;
            // One already-matched row cancels the whole action before anything is written.
            for (int i = 0; i < dgvSelect.SelectedRows.Count; i++)
            {
                if (dgvSelect.Rows[dgvSelect.SelectedRows[i].Index].Cells["AVWAfletterNummer"].Value.ToString() != "0")
                {
                    ScriptaMessageBoxNew.Show("Eén of meer van de geselecteerde regels is al afgeletterd");
                    return;
                }
                Saldo = Saldo + Convert.ToDouble(dgvSelect.Rows[dgvSelect.SelectedRows[i].Index].Cells["AVWAmount"].Value);
            }
            // A tolerance of 0.01 absorbs rounding. For example, 100.00 and -99.995 sum to 0.005
            // and are accepted, while 100.00 and -99.98 leave 0.02 and are refused.
            if (Math.Abs(Saldo) > 0.01)
            {
                ScriptaMessageBoxNew.Show("Het totaal van de geselecteerde regels moet 0 zijn, is nu " + Saldo.ToString("n2") +" bewerking afgebroken" );
                return;
            }
            // The highest match number across the whole table, not just this account, is taken,
            // and the new number is one above it.
            DataTable dt = ScriptaMySql.dtAlgemeen("Select distinct AVWAfletterNummer from " + Program.ApplicatiePrefix + Program.VestigingString +
                "AVWAflettering order by AVWAfletterNummer DESC limit 0,1 ", "", "", true);
            int AfletterNummer = Convert.ToInt32(dt.Rows[0]["AVWAfletterNummer"]) + 1;
            // Each selected row is updated by its record ID, one statement per row.
            for (int i = 0; i < dgvSelect.SelectedRows.Count; i++)
            {
                await ScriptaMySql.RunSQLAsync("Update " + Program.ApplicatiePrefix + Program.VestigingString + @"AVWAflettering set " +
                    @"AVWAfletterNummer = " + AfletterNummer.ToString() +
                    @" where AVWRecordID = '" + SqlTekst(dgvSelect.Rows[dgvSelect.SelectedRows[i].Index].Cells["AVWRecordID"].Value.ToString()) + "'");
            }
            await vulDGVAsync();
        }

        private void tbAdministratie_Leave(object sender, EventArgs e)
        {
            // The code is uppercased when focus leaves the box, so the value used in queries and
            // record IDs is in upper case.
            tbAdministratie.Text = tbAdministratie.Text.ToUpper();
        }

        private async void knToon_Click(object sender, EventArgs e)
        {
          await vulDGVAsync();
        }

        /// <summary>
        /// CheckedChanged fires for both checking and unchecking, and each time the grid reloads
        /// with the new filter.
        /// </summary>
        private async void rbActief_CheckedChanged(object sender, EventArgs e)
        {
            await vulDGVAsync();
        }
    }
}
