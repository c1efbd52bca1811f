/*
 * Lets a user open AccountView, pick one administration, read its AP1 records into the grid and
 * write the grid back after the PG_BLK checkboxes are changed. The AccountView button
 * (knScriptaVervers) must be clicked first. It fills the administration combo, sets AVConnectie
 * and enables the second button. knScriptaNieuw then works in two modes chosen by its own text.
 * The first click reads into dtContacts and shows it through vulDGVAsync. Later clicks write back
 * to IngelezenAdministratie.
 */
using Edneeis.Controls;
using ScriptaUtil;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace AlviVex
{
    public partial class FrmAVAutomatischBetalen : FrmAV2018StandaardSelect
    {
        DataTable dtContacts = new DataTable();
        /// <summary>
        /// Placeholder until the AccountView click replaces it with the combo found under the name
        /// mcbAdminVan; before that AVConnectie stays false and the Nieuw click stops early.
        /// </summary>
        MultiColumnComboBox mcbAdminVan = new MultiColumnComboBox();
        /// <summary>
        /// The administration dtContacts was read from, which the write step writes back to.
        /// </summary>
        string IngelezenAdministratie;
        bool AVConnectie;

        public FrmAVAutomatischBetalen()
        {
            InitializeComponent();
            knScriptaVervers.Text = "AccountView";
            knScriptaNieuw.Text = "Inlezen";
            ttScripta.SetToolTip(knScriptaVervers,"Maak verbinding met AccountView");
            ttScripta.SetToolTip(knScriptaNieuw, "Lees de crediteuren in uit de geselecteerde administratie");
            // Stays disabled until an administration list has been loaded.
            knScriptaNieuw.Enabled = false;
            gbActief.Visible = false;
        }

        protected override async void knScriptaVervers_Click(object sender, EventArgs e)
        {
            Program.ShowMessageBoxes = true;
            if (!await clAVApplication.AvOpen())
            {
                return;
            }
            DataTable dtAVAdm = await clAVApplication.AdministratieLijst();
            // The session is closed right after the list is read; the later read and write calls
            // are made without reopening it here.
            clAVApplication.AvLogout();
            AVConnectie = true;
            string[,] Kolommen = 
                {
                { "ADM_CODE","Code","100"},
                { "ADM_DESC","Omschrijving","250"},
                 };
            await Formulieren.MaakMcbAsync(this, tbAdminVan, dtAVAdm, "mcbAdminVan", Kolommen, "ADM_CODE", "ADM_CODE", ttScripta);
            // Re-points the field at the control found in this.Controls under that name, so later
            // SelectedIndex and SelectedValue reads use the visible combo.
            mcbAdminVan = (MultiColumnComboBox)this.Controls["mcbAdminVan"];
            knScriptaNieuw.Enabled = true;
            mcbAdminVan.Select();
            mcbAdminVan.DroppedDown = true;
        }

        protected override async void knScriptaNieuw_Click(object sender, EventArgs e)
        {
            if (!AVConnectie)
            {
                ScriptaUtil.ScriptaMessageBoxNew.Show("Maak eerst verbinding met AccountView, kies dan een administratie vanaf en een administratie naar",""); return;
            }
            if (mcbAdminVan.SelectedIndex == -1)
            {
                ScriptaUtil.ScriptaMessageBoxNew.Show("Kies een administratie, bewerking afgebroken",""); 
                mcbAdminVan.Select();
                return;
            }
           
            // The button's text is the mode: Inlezen reads, any other text writes. Nothing in this
            // file sets it back to Inlezen, so after one read every later click writes.
            if(knScriptaNieuw.Text=="Inlezen")
            {
                this.Cursor = Cursors.WaitCursor;
                IngelezenAdministratie = mcbAdminVan.SelectedValue.ToString();
                dtContacts = await clAVAdmin.AVKopieerDebiteuren(IngelezenAdministratie, "AP1");
                await vulDGVAsync();
                knScriptaNieuw.Text = "Wegschrijven";
                ttScripta.SetToolTip(knScriptaNieuw, "Schrijf de (gewijzigde) status van geblokkeerd voor automatische betaling weer weg");
                this.Cursor = Cursors.Default;
            }
            else
            {
                this.Cursor = Cursors.WaitCursor;
                // Writes the grid's bound table back to the administration it was read from,
                // whatever the combo shows now, matched on SUB_NR.
                await clAVAdmin.AvAddAlgemeen((DataTable)dgvSelect.DataSource, IngelezenAdministratie, false, "AP1", "CONTACT", "SUB_NR", false);
               this.Cursor = Cursors.Default;
            }
        }
 
       
        protected async override Task vulDGVAsync()
        {
            await Task.Delay(1);
            // With no rows the grid is left as it was.
            if (dtContacts.Rows.Count == 0) { return; }
            dgvSelect.Columns.Clear();
            dgvSelect.DataSource = dtContacts;
            dgvSelect.pubSQLDGV = @"Ingelezen crediteuren uit AccountView";
            Formulieren.AddTekstKolom(dgvSelect, "SUB_NR", "Code", "SUB_NR", 20, 0, "", "L",false,true);
            // PG_BLK is the only checkbox column, the blocked-for-automatic-payment flag that the
            // write step sends back.
            Formulieren.AddCheckBoxKolom(dgvSelect, "PG_BLK", "Aut", "PG_BLK", 10,"Automatisch betalen geblokkeerd");
            Formulieren.AddTekstKolom(dgvSelect, "Crediteur", "Crediteur", "ACCT_NAME", 100, 0, "", "L", false, true);
            Formulieren.AddTekstKolom(dgvSelect, "Plaats", "Plaats", "CITY", 50, 0, "", "L", false, true);
        }

    }
}
