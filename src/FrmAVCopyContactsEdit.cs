/*
 * Lets the user copy AccountView records (debtors, creditors or articles) from one administration
 * to another. On load the form fills three multi-column combo boxes: source and target
 * administrations from AccountView's administration list, and a fixed list of object types. The
 * read button fetches the chosen object's records from the source administration, marks every row
 * to be copied and shows them in the grid for editing and unticking. The write button keeps only
 * the ticked rows, sets their acct_nr to the entered collective account and sends them to the
 * target administration. The two buttons share the combo fields, AVConnectie and IngelezenObject,
 * so read must run before write.
 */
using System;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Edneeis.Controls;
using ScriptaUtil;
using Exception = System.Exception;

namespace AlviVex
{
    public partial class FrmAVCopyContactsEdit : FrmAV2018StandaardSelect
    {
        /// <summary>
        /// Becomes true only after VulMCBs has opened AccountView and fetched the administration
        /// list; the read button refuses to run while it is false.
        /// </summary>
        private bool AVConnectie;
        /// <summary>
        /// VulMCBs replaces these instances with the controls it finds in this.Controls under the
        /// names mcbAdminVan, mcbAdminNaar and mcbObjects, so these fields only reflect the
        /// on-screen combos after loading has finished.
        /// </summary>
        private MultiColumnComboBox mcbAdminVan = new MultiColumnComboBox();
        private MultiColumnComboBox mcbAdminNaar = new MultiColumnComboBox();
        private MultiColumnComboBox mcbObjects = new MultiColumnComboBox();
        /// <summary>
        /// The object code (AR1, AP1 or AK1) the grid was read with, which the write step uses.
        /// </summary>
        private string IngelezenObject;

        public FrmAVCopyContactsEdit()
        {
            InitializeComponent();
        }


        private async Task ContactAccountView()
        {
            Program.ShowMessageBoxes = true;
            gbActief.Visible = false;
            await VulMCBs();

        }
        // EINDE LOAD DE CONTACTEN

        private async Task VulMCBs()
        {
            this.Cursor = Cursors.WaitCursor;


            // When opening fails, none of the combos are built and AVConnectie stays false, so the
            // read button later shows the connect message.
            if (!await clAVApplication.AvOpen())
            {
                this.Cursor = Cursors.Default;
                return;
            }

            this.Cursor = Cursors.Default;





            //*******************************************
            // MCB Van AccountView Administratie vullen
            //*******************************************
            DataTable dtAvAdmin = await clAVApplication.AdministratieLijst();
            // The target combo gets its own copy of the table rather than sharing the DataTable
            // bound to the source combo.
            DataTable dtAvAdmin2 = dtAvAdmin.Copy();
            clAVApplication.AvLogout();
            // The flag records that the list was fetched, not that a session is still open,
            // because AvLogout is called just before it.
            AVConnectie = true;

            // Each row gives the field name, the column caption and the column width as text.
            string[,] Kolommen =
            {
                {"ADM_CODE", "Code", "100"},
                {"ADM_DESC", "Omschrijving", "250"}
            };

            //**************************************
            //Van administratie
            //**************************************

            await Formulieren.MaakMcbAsync(this, tbAdminVan, dtAvAdmin, "mcbAdminVan",
                Kolommen, "ADM_CODE", "ADM_CODE", ttScripta);


            //**************************************
            //Naar administratie
            //**************************************
            await Formulieren.MaakMcbAsync(this, tbAdminNaar, dtAvAdmin2, "mcbAdminNaar",
                Kolommen, "ADM_CODE", "ADM_CODE", ttScripta);

            //Zorgen dat de declaratie ook naar de presentation layer refereerd
            mcbAdminVan = (MultiColumnComboBox) this.Controls["mcbAdminVan"];

            //Zorgen dat de declaratie ook naar de presentation layer refereerd
            mcbAdminNaar = (MultiColumnComboBox) this.Controls["mcbAdminNaar"];

            // *****************************************************************
            // MCB met de betreffende tabel om in te lezen vullen met vaste waarden
            // *****************************************************************
            DataTable dtObjects = new DataTable();
            dtObjects.Columns.Add("Object",typeof(string));
            dtObjects.Columns.Add("Table", typeof(string));
            dtObjects.Columns.Add("KeyField", typeof(string));
            dtObjects.Columns.Add("Omschrijving",typeof(string));

            // The first value of each row is what SelectedValue returns; it is stored in
            // IngelezenObject on read and passed to both AccountView calls.
            dtObjects.Rows.Add("AR1", "ACCT_REC", "SUB_NR", "Debiteuren");
            dtObjects.Rows.Add("AP1", "ACCT_PAY", "SUB_NR", "Crediteuren");
            dtObjects.Rows.Add("AK1", "ARTICLE", "ART_CODE", "Artikelen");

            string[,] Kolommen2 =
            {
                {"Object", "Object", "0"},
                {"Table", "Table", "0"},
                {"KeyField", "KeyField", "0"},
                {"Omschrijving", "Omschrijving", "250"}
            };

            // Object is passed as the value field and Omschrijving as the display field, so the
            // box shows Debiteuren while SelectedValue yields AR1.
            await Formulieren.MaakMcbAsync(this, tbARorAP, dtObjects, "mcbObjects",
                Kolommen2, "Object", "Omschrijving", ttScripta);

            mcbObjects = (MultiColumnComboBox) this.Controls["mcbObjects"];
            // Preselects AR1, so the -1 check in the read handler only fires if the selection was
            // cleared.
            mcbObjects.SelectedIndex = 0;
        }
        // EINDE VUL ADMINISTRATIE MCB


        private async void FrmAVCopyContactsEdit_Load(object sender, EventArgs e)
        {
            //Normal view
            knScriptaNieuw.Visible = false;
            knScriptaVervers.Visible = false;
            
            // The handler is async void, so an exception from loading is not returned to any
            // caller.
            await ContactAccountView();
        }

        private async void knInlezenAV_Click(object sender, EventArgs e)
        {
            // The checks run in this order and each stops the read with a message; the target
            // administration is only checked when writing.
            if (!AVConnectie)
            {
                ScriptaMessageBoxNew.Show("Maak eerst verbinding met AccountView, kies dan een administratie vanaf en een administratie naar", "",
                    MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                return;
            }
            if (mcbObjects.SelectedIndex == -1)
            {
                ScriptaMessageBoxNew.Show("Kies een tabel om te kopieren, bewerking afgebroken", "",
                    MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                return;
            }

            if (mcbAdminVan.SelectedIndex == -1)
            {
                ScriptaMessageBoxNew.Show("Kies nog administratie waarvan de gegevens gekopieerd moeten worden, bewerking afgebroken", "",
                    MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                return;
            }

            this.Cursor = Cursors.WaitCursor;
            // Taken before the fetch so that writing uses the object the grid was read with, even
            // if the combo is changed afterwards.
            IngelezenObject = mcbObjects.SelectedValue.ToString();
            var Contacten = await clAVAdmin.AVKopieerDebiteuren(mcbAdminVan.SelectedValue.ToString(), IngelezenObject);

            //Bestaande velden blijven behouden, hieronder worden een paar extra velden opgevoerd ten behoeve van het beheer
            Contacten.Columns.Add("Overnemen", typeof(bool));

            // Every row starts ticked; the user unticks rows that should not be copied.
            for (int i = 0; i < Contacten.Rows.Count; i++)
            {
                Contacten.Rows[i]["Overnemen"] = true;
            }


            // Old columns are cleared before rebinding, so a second read does not keep the columns
            // from the first; the AddTekstKolom calls then define what is shown.
            this.dgvSelect.Columns.Clear();
            this.dgvSelect.DataSource = Contacten;
            this.dgvSelect.pubSQLDGV = "Contacts tabel uit AccountView " + mcbObjects.SelectedValue.ToString();

            // Edits made in the grid go into the bound DataTable, which the write step reads back
            // through DataSource.
            Formulieren.AddTekstKolom(this.dgvSelect, "Sub_Nr", "Code", "Sub_Nr", 10, 0, "Wijzig indien gewenst de code voordat tot wegschrijven wordt overgegaan", "L", false, true, false, false, "");
            Formulieren.AddTekstKolom(this.dgvSelect, "Acct_Name", "Naam", "Acct_Name", 30, 0, "", "L", false, true, false, false, "");
            Formulieren.AddTekstKolom(this.dgvSelect, "St_Street", "Straat", "St_Street", 30, 0, "", "L", false, true, false, false, "");
            // The column is named PostCode but bound to the POST_CODE field.
            Formulieren.AddTekstKolom(this.dgvSelect, "PostCode", "PC", "POST_CODE", 10, 0, "", "L", false, true, false, false, "");
            Formulieren.AddTekstKolom(this.dgvSelect, "City", "Plaats", "City", 20, 0, "", "L", false, true, false, false, "");
            Formulieren.AddTekstKolom(this.dgvSelect, "PO_BOX", "Postbus", "PO_BOX", 20, 0, "", "L", false, true, false, false, "");
            Formulieren.AddTekstKolom(this.dgvSelect, "PO_CODE", "PC", "PO_CODE", 10, 0, "", "L", false, true, false, false, "");
            Formulieren.AddTekstKolom(this.dgvSelect, "PO_CITY", "Plaats", "PO_CITY", 20, 0, "", "L", false, true, false, false, "");
            Formulieren.AddTekstKolom(this.dgvSelect, "MAIL_BUS", "Email", "MAIL_BUS", 40, 0, "", "L", false, true, false, false, "");
            Formulieren.AddCheckBoxKolom(this.dgvSelect, "EL_SI", "Mail", "EL_SI", 10, "Mailen verkoopfactuur", true);
            // Bound to Overnemen, the column that the write step filters on.
            Formulieren.AddCheckBoxKolom(this.dgvSelect, "cbOvernemen", "Overnemen", "Overnemen", 5, "Moet deze Deb/Cred overgenomen worden", true);


            this.Cursor = Cursors.Default;

        }
        // EINDE KNINLEZEN

        private async void knWegschrijven_Click(object sender, EventArgs e)
        {
            // Controls voordat we de records wegschrijven

            if (mcbAdminNaar.SelectedIndex == -1)
            {
                ScriptaMessageBoxNew.Show("Kies nog een administratie om weg te schrijven", "",
                    MessageBoxButtons.OK, MessageBoxIcon.None, false, "", "formulier");
                mcbAdminNaar.Select();
                return;
            }

            // Only an empty string is rejected; text made of spaces passes.
            if (tbVerzamelrekening.Text == "")
            {
                ScriptaMessageBoxNew.Show($"Vul de verzamelrekening voor {mcbObjects.GetSelectedColumn("Omschrijving")} in administratie {mcbAdminNaar.SelectedValue.ToString()} nog in","",
                    MessageBoxButtons.OK, MessageBoxIcon.None, false, "", "formulier");
                tbVerzamelrekening.Select();
                return;

            }

            // DataSource is null when nothing has been read yet, and the write then stops without
            // a message.
            DataTable dtWegTeSchrijven = (DataTable)this.dgvSelect.DataSource;
            if (dtWegTeSchrijven == null)
            {
                return;
            }
            //We schrijven uitsluitend records weg die zijn geselecteerd
            DataRow[] geselecteerd = dtWegTeSchrijven.Select("Overnemen = true");
            // If no row is ticked, the write stops without a message.
            if (geselecteerd.Length == 0)
            {
                return;
            }
            // Copying into a new table keeps the acct_nr changes below out of the rows shown in
            // the grid; for example, with three rows of which two are ticked, the new table holds
            // two rows.
            dtWegTeSchrijven = geselecteerd.CopyToDataTable();

            for (int i = 0; i < dtWegTeSchrijven.Rows.Count; i++)
            {
                // The fetched table must have an acct_nr column, because setting a DataRow value
                // by a column name that does not exist throws.
                dtWegTeSchrijven.Rows[i]["acct_nr"] = tbVerzamelrekening.Text;
            }



            // The record type sent here is the type the grid was read with, whatever the combo
            // shows now.
            await clAVAdmin.AVAddDebiteuren(dtWegTeSchrijven, mcbAdminNaar.SelectedValue.ToString(),
                IngelezenObject);


        }
    }
}
