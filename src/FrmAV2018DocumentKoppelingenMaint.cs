/*
 * Lets the user pick an administration, load its document links into the inherited grid and
 * replace part of each stored file location. Load reads the administration list, logs out, builds
 * the cmbAdministraties picker next to tbAdministratie, then looks that control up by name and
 * stores it in the field the other methods read. vulDGVAsync loads the links of the chosen
 * administration with clAVAdmin.AVKopieerDocumentKoppelingen and lets the grid generate its
 * columns from them. knVervangPatroon_Click updates each matching row through
 * clAVAdmin.AVUpdateDocumentLocation, then reloads the grid so it shows the stored result.
 */
using Edneeis.Controls;
#region Namespaces

using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using ZendatixUtil;

#endregion // Namespaces

namespace AlviVex
{
    public class FrmAV2018DocumentKoppelingenMaint : FrmAV2018StandaardSelect
    {

        #region Click en Show records

        private bool AVConnectie = false;
        /// <summary>
        /// Gates the no-connection warning in vulDGVAsync; it becomes true only after Load has read
        /// the list.
        /// </summary>
        private bool MeldingConnectieTonen = false;
        /// <summary>
        /// Only its row count is used here, as the sign that the list could be read.
        /// </summary>
        private DataTable dtAVAdmin = new DataTable();
        /// <summary>
        /// Replaced on each fill and used as the grid's DataSource, so the generated columns follow
        /// whatever fields that call returns.
        /// </summary>
        private DataTable dtAVDocumentKoppelingen = new DataTable();
        /// <summary>
        /// Replaced in Load by the combo box that mcbAdministratiesCreate adds to the form; its
        /// SelectedValue is passed on as the administration key.
        /// </summary>
        private MultiColumnComboBox cmbAdministraties = new MultiColumnComboBox();

        #endregion // Click en show record

        #region Constructor

        public FrmAV2018DocumentKoppelingenMaint()
        {
            InitializeComponent();
            gbActief.Visible = false;
        }

        #endregion // Constructor

        #region Form events

        private async void FrmAV2018DocumentKoppelingenMaint_Load(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            // On failure the administration list stays empty and both flags stay false, so later
            // fills return quietly.
            if (!await clAVApplication.AvOpen())
            {
                Cursor = Cursors.Default;
                return;
            }
            Cursor = Cursors.Default;

            dtAVAdmin = await clAVApplication.AdministratieLijst();
            clAVApplication.AvLogout();

            // Gebruiker kan nu een administratie kiezen.
            // Dit is onafhankelijk van de koppeling AccountView <=> Zendatix
            await clAV2018MCB.mcbAdministratiesCreate(this, tbAdministratie, ttZendatix, "cmbAdministraties");
            // Find is called with searchAllChildren set to true, so the combo box is found even
            // inside a container control.
            cmbAdministraties = this.Controls.Find("cmbAdministraties", true).FirstOrDefault() as MultiColumnComboBox;
            AVConnectie = true;
            MeldingConnectieTonen = true;
        }

        protected async override Task vulDGVAsync()
        {
            // Clearing first leaves the grid without columns when one of the early returns below
            // is taken, and drops the columns of an earlier load.
            dgvSelect.Columns.Clear();

            if (dtAVAdmin.Rows.Count == 0)
            {
                if (MeldingConnectieTonen == true)
                    MessageBox.Show("Er is geen verbinding met AccountView. " +
                        "De administratie lijst is niet beschikbaar.",
                        "Geen verbinding", MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);

                return;
            }

            // Ververs and Vervang can come before an administration is chosen; nothing is read then.
            if (cmbAdministraties.SelectedIndex == -1)
            {
                return;
            }
            // The chosen administration's SelectedValue is passed as text to select which links
            // are read.
            dtAVDocumentKoppelingen = await clAVAdmin.AVKopieerDocumentKoppelingen(cmbAdministraties.SelectedValue.ToString());
            // Overschrijf de columns
            dgvSelect.AutoGenerateColumns = true;
            dgvSelect.DataSource = dtAVDocumentKoppelingen;
        }

        private async void knInlezen_Click(object sender, EventArgs e)
        {
            // Checked here as well, so the user gets a message and focus instead of the silent
            // return in vulDGVAsync.
            if (cmbAdministraties.SelectedIndex == -1)
            {
                MessageBox.Show("Selecteer een administratie.", "Geen administratie geselecteerd",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cmbAdministraties.Focus();
                return;
            }

            await vulDGVAsync();
        }

        private async void knVervangPatroon_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            // Runs over the rows currently shown, which are the links of the administration loaded
            // last by vulDGVAsync.
            for (int rij=0; rij < dgvSelect.Rows.Count; rij++)
            {
                // The columns LINK_FILE and REC_ID are generated from the loaded table, so these
                // names must match it. An empty old pattern matches no row.
                if (tbPatroonOud.Text != "" && dgvSelect.Rows[rij].Cells["LINK_FILE"].Value.ToString().IndexOf(tbPatroonOud.Text) > -1)
                {
                    string origineel = dgvSelect.Rows[rij].Cells["LINK_FILE"].Value.ToString();
                    string nieuw = origineel.Replace(tbPatroonOud.Text, tbPatroonNieuw.Text);
                    // Each update is sent immediately; answering No later stops the loop but does
                    // not undo rows already changed.
                    clAVAdmin.AVUpdateDocumentLocation(cmbAdministraties.SelectedValue.ToString(),
                        dgvSelect.Rows[rij].Cells["REC_ID"].Value.ToString(), nieuw);
                    // Only grid rows 0 to 4 can prompt, counted over all rows rather than over
                    // matches. A match at row 2 asks, a match at row 7 is updated without asking,
                    // and if rows 0 to 4 hold no match nothing is asked at all.
                    if (rij < 5)
                    {
                        // Read right after the update, so the dialog shows the message left by
                        // that call.
                        string avMessage = clAVApplication.AVLastMessage();
                        if (ZendatixMessageBoxNew.Show("Origineel: " + origineel + Environment.NewLine +
                            "Nieuw: " + nieuw + Environment.NewLine + "AV Message: " + avMessage +
                            Environment.NewLine + "Doorgaan? ", "",
                            MessageBoxButtons.YesNo, MessageBoxIcon.None, false, "", "formulier") ==
                            DialogResult.No)
                            break;
                    }
                }
            }
            Cursor = Cursors.Default;
            // Reloading reads the locations back, so the grid shows what was actually stored.
            await vulDGVAsync();
        }

        #endregion // Click en show records

        #region Standaard code

        #region Dispose

        /// <summary>
        /// Verwijder alle gebruikte resources.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion // Dispose

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAV2018DocumentKoppelingenMaint));
            this.zendatixLabel1 = new ZendatixUtil.ZendatixLabel();
            this.tbAdministratie = new ZendatixUtil.ZendatixTextBox();
            this.knInlezen = new ZendatixUtil.ZendatixButton();
            this.tbPatroonOud = new ZendatixUtil.ZendatixTextBox();
            this.tbPatroonNieuw = new ZendatixUtil.ZendatixTextBox();
            this.knVervangPatroon = new ZendatixUtil.ZendatixButton();
            this.gbActief.SuspendLayout();
            this.SuspendLayout();
            // 
            // zendatixLabel1
            // 
            this.zendatixLabel1.AutoSize = true;
            this.zendatixLabel1.ContextHelpID = "zendatixLabel1";
            this.zendatixLabel1.Location = new System.Drawing.Point(24, 55);
            this.zendatixLabel1.Name = "zendatixLabel1";
            this.zendatixLabel1.ZendatixDatum = new System.DateTime(((long)(0)));
            this.zendatixLabel1.ZendatixTextDUT = null;
            this.zendatixLabel1.ZendatixTextENG = null;
            this.zendatixLabel1.ZendatixTextGER = null;
            this.zendatixLabel1.ZendatixToolTipENG = null;
            this.zendatixLabel1.ZendatixVeld = false;
            this.zendatixLabel1.Size = new System.Drawing.Size(66, 13);
            this.zendatixLabel1.TabIndex = 5;
            this.zendatixLabel1.Text = "Administratie";
            // 
            // tbAdministratie
            // 
            this.tbAdministratie.ContextHelpID = "tbAdministratie";
            this.tbAdministratie.Location = new System.Drawing.Point(96, 52);
            this.tbAdministratie.Name = "tbAdministratie";
            this.tbAdministratie.ZendatixAnalyeseerVeld = true;
            this.tbAdministratie.ZendatixAutoTextVeld = true;
            this.tbAdministratie.ZendatixDatumTijdVeld = false;
            this.tbAdministratie.ZendatixDatumVeld = false;
            this.tbAdministratie.ZendatixDbType = null;
            this.tbAdministratie.ZendatixDoubleVeld = false;
            this.tbAdministratie.ZendatixHelpNummer = 0;
            this.tbAdministratie.ZendatixTextDUT = null;
            this.tbAdministratie.ZendatixTextENG = null;
            this.tbAdministratie.ZendatixTextGER = null;
            this.tbAdministratie.ZendatixTijdVeld = false;
            this.tbAdministratie.ZendatixToolTipENG = null;
            this.tbAdministratie.ZendatixVeld = false;
            this.tbAdministratie.Size = new System.Drawing.Size(156, 20);
            this.tbAdministratie.TabIndex = 6;
            this.tbAdministratie.TextOld = null;
            // 
            // knInlezen
            // 
            this.knInlezen.ContextHelpID = "FrmAV2018StandaardSelect.knInlezen";
            this.knInlezen.Location = new System.Drawing.Point(270, 50);
            this.knInlezen.Name = "knInlezen";
            this.knInlezen.pubBijbehorendeTextBox = null;
            this.knInlezen.ZendatixTextDUT = null;
            this.knInlezen.ZendatixTextENG = null;
            this.knInlezen.ZendatixTextGER = null;
            this.knInlezen.ZendatixToolTipENG = null;
            this.knInlezen.ZendatixVeld = false;
            this.knInlezen.Size = new System.Drawing.Size(75, 23);
            this.knInlezen.TabIndex = 7;
            this.knInlezen.Text = "Inlezen";
            this.ttZendatix.SetToolTip(this.knInlezen, "Inlezen documentkoppelingen");
            this.knInlezen.UseVisualStyleBackColor = true;
            this.knInlezen.Click += new System.EventHandler(this.knInlezen_Click);
            // 
            // tbPatroonOud
            // 
            this.tbPatroonOud.ContextHelpID = "tbPatroonOud";
            this.tbPatroonOud.Location = new System.Drawing.Point(357, 50);
            this.tbPatroonOud.Name = "tbPatroonOud";
            this.tbPatroonOud.ZendatixAnalyeseerVeld = true;
            this.tbPatroonOud.ZendatixAutoTextVeld = true;
            this.tbPatroonOud.ZendatixDatumTijdVeld = false;
            this.tbPatroonOud.ZendatixDatumVeld = false;
            this.tbPatroonOud.ZendatixDbType = null;
            this.tbPatroonOud.ZendatixDoubleVeld = false;
            this.tbPatroonOud.ZendatixHelpNummer = 0;
            this.tbPatroonOud.ZendatixTextDUT = null;
            this.tbPatroonOud.ZendatixTextENG = null;
            this.tbPatroonOud.ZendatixTextGER = null;
            this.tbPatroonOud.ZendatixTijdVeld = false;
            this.tbPatroonOud.ZendatixToolTipENG = null;
            this.tbPatroonOud.ZendatixVeld = false;
            this.tbPatroonOud.Size = new System.Drawing.Size(100, 20);
            this.tbPatroonOud.TabIndex = 8;
            this.tbPatroonOud.TextOld = null;
            this.ttZendatix.SetToolTip(this.tbPatroonOud, "Patroon te vervangen");
            // 
            // tbPatroonNieuw
            // 
            this.tbPatroonNieuw.ContextHelpID = "tbPatroonNieuw";
            this.tbPatroonNieuw.Location = new System.Drawing.Point(476, 49);
            this.tbPatroonNieuw.Name = "tbPatroonNieuw";
            this.tbPatroonNieuw.ZendatixAnalyeseerVeld = true;
            this.tbPatroonNieuw.ZendatixAutoTextVeld = true;
            this.tbPatroonNieuw.ZendatixDatumTijdVeld = false;
            this.tbPatroonNieuw.ZendatixDatumVeld = false;
            this.tbPatroonNieuw.ZendatixDbType = null;
            this.tbPatroonNieuw.ZendatixDoubleVeld = false;
            this.tbPatroonNieuw.ZendatixHelpNummer = 0;
            this.tbPatroonNieuw.ZendatixTextDUT = null;
            this.tbPatroonNieuw.ZendatixTextENG = null;
            this.tbPatroonNieuw.ZendatixTextGER = null;
            this.tbPatroonNieuw.ZendatixTijdVeld = false;
            this.tbPatroonNieuw.ZendatixToolTipENG = null;
            this.tbPatroonNieuw.ZendatixVeld = false;
            this.tbPatroonNieuw.Size = new System.Drawing.Size(100, 20);
            this.tbPatroonNieuw.TabIndex = 9;
            this.tbPatroonNieuw.TextOld = null;
            this.ttZendatix.SetToolTip(this.tbPatroonNieuw, "Nieuw patroon");
            // 
            // knVervangPatroon
            // 
            this.knVervangPatroon.ContextHelpID = "FrmAV2018StandaardSelect.knVervangPatroon";
            this.knVervangPatroon.Location = new System.Drawing.Point(601, 46);
            this.knVervangPatroon.Name = "knVervangPatroon";
            this.knVervangPatroon.pubBijbehorendeTextBox = null;
            this.knVervangPatroon.ZendatixTextDUT = null;
            this.knVervangPatroon.ZendatixTextENG = null;
            this.knVervangPatroon.ZendatixTextGER = null;
            this.knVervangPatroon.ZendatixToolTipENG = null;
            this.knVervangPatroon.ZendatixVeld = false;
            this.knVervangPatroon.Size = new System.Drawing.Size(75, 23);
            this.knVervangPatroon.TabIndex = 10;
            this.knVervangPatroon.Text = "Vervang";
            this.knVervangPatroon.UseVisualStyleBackColor = true;
            this.knVervangPatroon.Click += new System.EventHandler(this.knVervangPatroon_Click);
            // 
            // FrmAV2018DocumentKoppelingenMaint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.knVervangPatroon);
            this.Controls.Add(this.tbPatroonNieuw);
            this.Controls.Add(this.tbPatroonOud);
            this.Controls.Add(this.knInlezen);
            this.Controls.Add(this.tbAdministratie);
            this.Controls.Add(this.zendatixLabel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmAV2018DocumentKoppelingenMaint";
            this.Text = "FrmAV2018DocumentKoppelingenMaint";
            this.Load += new System.EventHandler(this.FrmAV2018DocumentKoppelingenMaint_Load);
            this.Controls.SetChildIndex(this.knScriptaSluiten, 0);
            this.Controls.SetChildIndex(this.knScriptaVervers, 0);
            this.Controls.SetChildIndex(this.knScriptaNieuw, 0);
            this.Controls.SetChildIndex(this.gbActief, 0);
            this.Controls.SetChildIndex(this.zendatixLabel1, 0);
            this.Controls.SetChildIndex(this.tbAdministratie, 0);
            this.Controls.SetChildIndex(this.knInlezen, 0);
            this.Controls.SetChildIndex(this.tbPatroonOud, 0);
            this.Controls.SetChildIndex(this.tbPatroonNieuw, 0);
            this.Controls.SetChildIndex(this.knVervangPatroon, 0);
            this.gbActief.ResumeLayout(false);
            this.gbActief.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion // Windows Form Designer generated code

        #endregion // Standard Code

        private ZendatixUtil.ZendatixLabel zendatixLabel1;
        private ZendatixUtil.ZendatixTextBox tbAdministratie;
        private ZendatixUtil.ZendatixButton knInlezen;
        /// <summary>
        /// Its text is searched for in each LINK_FILE value; tbPatroonNieuw holds the replacement.
        /// </summary>
        private ZendatixUtil.ZendatixTextBox tbPatroonOud;
        private ZendatixUtil.ZendatixTextBox tbPatroonNieuw;
        private System.ComponentModel.IContainer components;
        private ZendatixUtil.ZendatixButton knVervangPatroon;
    }
}
