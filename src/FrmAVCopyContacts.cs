/*
 * Copies AccountView records from one administration into another. The AccountView click must come
 * first. It reads the administration list once, binds it to two combos (from and to) and binds a
 * fixed three-row table of objects to a third combo, then sets AVConnectie. The Kopieren click
 * then checks the connection and the three selections and reads the chosen object's records from
 * the source. It adds an InAV column and hands the table to AvAddAlgemeen for the target, keyed on
 * SUB_NR for AR1 and AP1 or ART_CODE for AK1.
 */
using Edneeis.Controls;
using Microsoft.Win32;
using ScriptaUtil;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using static System.Windows.Forms.VisualStyles.VisualStyleElement;

namespace AlviVex
{
    public partial class FrmAVCopyContacts : FrmAV2018Standaard
    {
        bool AVConnectie;
        MultiColumnComboBox mcbAdminVan = new MultiColumnComboBox();
        MultiColumnComboBox mcbAdminNaar = new MultiColumnComboBox();
        /// <summary>
        /// The three combos start as empty placeholders and are replaced by the named controls in
        /// the AccountView click; until then AVConnectie is false and the Kopieren click stops
        /// before reading them.
        /// </summary>
        MultiColumnComboBox mcbObjects = new MultiColumnComboBox();
 
        public FrmAVCopyContacts()
        {
            InitializeComponent();
        }

        private void FrmAVCopyContacts_Load(object sender, EventArgs e)
        {
            knScriptaVervers.Text = "AccountView";
            ttScripta.SetToolTip(knScriptaVervers, "Leg verbinding met AccountView");
            knScriptaNieuw.Text = "Kopieren";
            ttScripta.SetToolTip(knScriptaNieuw, "Kopieer debiteuren of crediteuren van administratie 1 naar administratie 2");
            string Uitleg = @"Maak verbinding met AccountView, kies daarna een administratie waarin de gegevens zitten die gekopieerd moeten worden, en de administratie waar ze naartoe moeten";
            // The explanation is both shown as a message box on load and kept in the tbUitleg box.
            ScriptaUtil.ScriptaMessageBoxNew.Show(Uitleg);
            tbUitleg.Text = Uitleg;
        }

        protected override async void knScriptaVervers_Click(object sender, EventArgs e)
        {
            Program.ShowMessageBoxes = true;
            if (!await clAVApplication.AvOpen())
            {
                return;
            }
            DataTable dtAvAdmin1 = await clAVApplication.AdministratieLijst();
            // Each administration combo is bound to its own copy of the list; Copy keeps the row
            // order.
            DataTable dtAvAdmin2 = dtAvAdmin1.Copy();
            clAVApplication.AvLogout();
            AVConnectie = true;
            string[,] Kolommen = 
                {
                { "ADM_CODE","Code","100"},
                { "ADM_DESC","Omschrijving","250"},
                 };
            await Formulieren.MaakMcbAsync(this, tbAdminVan, dtAvAdmin1, "mcbAdminVan", Kolommen, "ADM_CODE", "ADM_CODE", ttScripta);
            await Formulieren.MaakMcbAsync(this, tbAdminNaar, dtAvAdmin2, "mcbAdminNaar", Kolommen, "ADM_CODE", "ADM_CODE", ttScripta);
            mcbAdminVan = (MultiColumnComboBox)this.Controls["mcbAdminVan"];
            mcbAdminNaar = (MultiColumnComboBox)this.Controls["mcbAdminNaar"];
            // Each row names an object code, the AccountView table it is written to and its key
            // field; the Table column is read back through GetSelectedColumn when copying.
            DataTable dtObjects = new DataTable();
            dtObjects.Columns.Add("Object", typeof(string));
            dtObjects.Columns.Add("Table", typeof(string));
            dtObjects.Columns.Add("KeyField", typeof(string));
            dtObjects.Columns.Add("Omschrijving", typeof(string));

            dtObjects.Rows.Add(new object[] { "AR1", "ACCT_REC","SUB_NR", "Debiteuren" });
            dtObjects.Rows.Add(new object[] { "AP1", "ACCT_PAY", "SUB_NR", "Crediteuren" });
            dtObjects.Rows.Add(new object[] { "AK1", "ARTICLE", "ART_CODE", "Artikelen" });
            string[,] Kolommen2 =
                {
                { "Object","Object","0"},
                { "Table","Table","0"},
                { "KeyField","KeyField","0"},
                { "Omschrijving","Omschrijving","250"},
                 };
            await Formulieren.MaakMcbAsync(this, tbARorAP, dtObjects, "mcbObjects", Kolommen2, "Object", "Omschrijving", ttScripta);
            mcbObjects = (MultiColumnComboBox)this.Controls["mcbObjects"];

        }

        protected override async void knScriptaNieuw_Click(object sender, EventArgs e)
        {
            if (!AVConnectie)
            {
                ScriptaUtil.ScriptaMessageBoxNew.Show("Maak eerst verbinding met AccountView, kies dan een administratie vanaf en een administratie naar");return;
            }
            // The checks run in order: connection, object, both administrations, then different
            // administrations; each failing check shows a message and stops.
            if (mcbObjects.SelectedIndex==-1)
            {
                ScriptaUtil.ScriptaMessageBoxNew.Show("Kies een tabel om te kopieren, bewerking afgebroken");return;
            }
            if ( mcbAdminVan.SelectedIndex == -1 || mcbAdminNaar.SelectedIndex == -1)
            {
                ScriptaUtil.ScriptaMessageBoxNew.Show("Kies een administratie vanaf en een administratie naar, bewerking afgebroken");return;
            }
            // Equal indexes mean the same ADM_CODE, e.g. index 2 in both combos is the third row
            // of the same list, so the copy would go into its own source.
            if (mcbAdminVan.SelectedIndex == mcbAdminNaar.SelectedIndex)
            {
                ScriptaUtil.ScriptaMessageBoxNew.Show("Kies voor administratie van en administratie naar verschillende administraties, bewerking afgebroken");
                return;
            }
            this.Cursor = Cursors.WaitCursor;
            // The object code picks the read call: AR1 and AP1 both go through AVKopieerDebiteuren
            // with that code, AK1 through AVKopieerArtikelen; the key passed to AvAddAlgemeen
            // matches the KeyField column of dtObjects.
            if (mcbObjects.SelectedValue.ToString() == "AR1")
            {
                DataTable dtCopy = await clAVAdmin.AVKopieerDebiteuren(mcbAdminVan.SelectedValue.ToString(), "AR1");
                // Each branch adds a bool InAV column to the read table before the write; its
                // cells start as DBNull.
                dtCopy.Columns.Add(new DataColumn("InAV", typeof(bool)));
                await clAVAdmin.AvAddAlgemeen(dtCopy, mcbAdminNaar.SelectedValue.ToString(), false, mcbObjects.SelectedValue.ToString(),mcbObjects.GetSelectedColumn("Table"), "SUB_NR", true);
            }
            if (mcbObjects.SelectedValue.ToString() == "AP1" )
            {
                DataTable dtCopy = await clAVAdmin.AVKopieerDebiteuren(mcbAdminVan.SelectedValue.ToString(), "AP1");
                dtCopy.Columns.Add(new DataColumn("InAV", typeof(bool)));
                await clAVAdmin.AvAddAlgemeen(dtCopy, mcbAdminNaar.SelectedValue.ToString(), false, mcbObjects.SelectedValue.ToString(), mcbObjects.GetSelectedColumn("Table"), "SUB_NR",true);
            }
            if (mcbObjects.SelectedValue.ToString() == "AG1")
            {
                ScriptaUtil.ScriptaMessageBoxNew.Show("Functionaliteit nog te maken");
            }
            if (mcbObjects.SelectedValue.ToString() == "AK1")
            {
                DataTable dtCopy = await clAVAdmin.AVKopieerArtikelen(mcbAdminVan.SelectedValue.ToString());
                dtCopy.Columns.Add(new DataColumn("InAV", typeof(bool)));
                await clAVAdmin.AvAddAlgemeen(dtCopy, mcbAdminNaar.SelectedValue.ToString(), false, mcbObjects.SelectedValue.ToString(), mcbObjects.GetSelectedColumn("Table"), "ART_CODE",true);
            }
            // Logout runs after whichever branch matched, and the wait cursor is reset before the
            // completion dialog opens.
            clAVApplication.AvLogout();
            this.Cursor = Cursors.Default;
            new FrmScriptaTimer() { pubMededeling = "Kopieren klaar!" }.ShowDialog();
        }
    }
}
