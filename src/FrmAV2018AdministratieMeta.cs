/*
 * Lists the administrations returned by clAVApplication.AdministratieLijst in the grid inherited
 * from FrmAV2018StandaardSelect, and lets the user rewrite the directory of the ticked ones. Load
 * opens the connection, reads the list into dtAVAdmin, logs out and then fills the grid.
 * vulDGVAsync adds a boolean ADM_SELECT field to that same table, so the checkbox column has a
 * field to bind to. knUpdateMap_Click opens the connection again, asks for confirmation of the new
 * path for each ticked row, and logs out after the loop.
 */
#region Namespaces

using System;
using System.ComponentModel;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;
using ZendatixUtil;

#endregion // Namespaces

namespace AlviVex
{
    public class FrmAV2018AdministratieMeta : FrmAV2018StandaardSelect
    {
        
        #region Click en Show records

        private bool AVConnectie = false;
        /// <summary>
        /// Stays false until Load has read the list, so a fill before that returns quietly on the
        /// empty table instead of warning.
        /// </summary>
        private bool MeldingConnectieTonen = false;
        /// <summary>
        /// Holds the administration list and is the grid's DataSource, so the ticks in the
        /// AdminSelect column are stored in its ADM_SELECT field.
        /// </summary>
        private DataTable dtAVAdmin = new DataTable();

        #endregion // Click

        #region Constructor

        public FrmAV2018AdministratieMeta()
        {
            InitializeComponent();
            // The rbActief/rbAlles group of the base form is not used by this list and is hidden.
            gbActief.Visible = false;
        }

        #endregion // Constructor

        #region Form events

        private async void FrmAV2018AdministratieMeta_Load(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            // When the connection cannot be opened, the table stays empty and
            // MeldingConnectieTonen stays false, so no grid columns are built and no warning is
            // shown.
            if (! await clAVApplication.AvOpen())
            {
                Cursor = Cursors.Default;
                return;
            }
            Cursor = Cursors.Default;

            dtAVAdmin = await clAVApplication.AdministratieLijst();
            // The session is closed right after reading; knUpdateMap_Click opens its own session
            // for the updates.
            clAVApplication.AvLogout();
            AVConnectie = true;
            MeldingConnectieTonen = true;

            await vulDGVAsync();
        }

        protected async override Task vulDGVAsync()
        {
            // An empty list means nothing could be read; the warning appears only once Load has
            // set MeldingConnectieTonen.
            if (dtAVAdmin.Rows.Count == 0)
            {
                if (MeldingConnectieTonen == true)
                    MessageBox.Show("Er is geen verbinding met AccountView. " +
                        "De administratie lijst is niet beschikbaar.",
                        "Geen verbinding", MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);

                return;
            }

            try
            {
                // Adding the column a second time throws because the name already exists; the
                // empty catch lets later fills keep the column added by the first fill.
                dtAVAdmin.Columns.Add("ADM_SELECT", typeof(bool));
            }
            catch { }

            // Overschrijf de columns
            dgvSelect.AutoGenerateColumns = false;
            dgvSelect.pubSQLDGV = "Administratie lijst uit AccountView";
            dgvSelect.DataSource = dtAVAdmin;

            // Columns bind to table fields through DataPropertyName. AdminCode, AdminDir and
            // AdminSelect are the names knUpdateMap_Click uses to look up cells.
            Formulieren.AddTekstKolom(dgvSelect, "AdminCode", "Administratie Code", "Adm_Code", 15, 0,
                "Code van de administratie in AccountView", "L", true, true, false, false);
            Formulieren.AddTekstKolom(dgvSelect, "AdminNaam", "Administratie Naam", "ADM_DESC", 50, 0,
                "Naam van de administratie in AccountView", "L", true, true, false, false);
            Formulieren.AddTekstKolom(dgvSelect, "AdminDir", "Administratie Directory", "ADM_DIR", 100, 0,
                "Directory waar de administratiebestanden staan", "L", true, true, false, false);
            Formulieren.AddCheckBoxKolom(dgvSelect, "AdminSelect", "Select", "ADM_SELECT",
                10, "Selecteer deze administratie");
        }

        private void KnSelectAll_Click(object sender, EventArgs e)
        {
            // Each assignment writes true into ADM_SELECT of the bound row.
            for (int rij = 0; rij < dgvSelect.Rows.Count; rij++)
            {
                dgvSelect.Rows[rij].Cells["AdminSelect"].Value = true;
            }
        }

        private async void knUpdateMap_Click(object sender, System.EventArgs e)
        {
            if (! await clAVApplication.AvOpen())
            {
                Cursor = Cursors.Default;
                return;
            }

            for (int rij = 0; rij < dgvSelect.Rows.Count; rij++)
            {
                try
                {
                    // A row that was never ticked holds DBNull, so the cast throws and the catch
                    // below skips that row. An empty old pattern makes Replace throw, which skips
                    // every row the same way.
                    if ((bool)dgvSelect.Rows[rij].Cells["AdminSelect"].Value == true)
                    {
                        string oudepad = dgvSelect.Rows[rij].Cells["AdminDir"].Value.ToString();
                        // Replace changes every occurrence: with old pattern D:\AV and new
                        // E:\Data, the path D:\AV\ADM1 becomes E:\Data\ADM1.
                        string nieuwepad = oudepad.Replace(tbPatroonOud.Text, tbPatroonNieuw.Text);
                        oudepad = "Oude mapnaam: " + oudepad + "\r\nNieuwe mapnaam: " + nieuwepad +
                            Environment.NewLine + Environment.NewLine;

                        // Cancel leaves this administration unchanged and moves on to the next
                        // ticked row.
                        if (ZendatixMessageBoxNew.Show(oudepad, "", MessageBoxButtons.OKCancel,
                            MessageBoxIcon.None, true, "", "n/a") == DialogResult.OK)
                        {
                                // A failed update has shown why; the administrations after it are
                                // left as they are.
                                if (!clAVApplication.AVUpdateAdministratieDirectory(
                                    dgvSelect.Rows[rij].Cells["AdminCode"].Value.ToString(), nieuwepad))
                                {
                                    break;
                                }
                        }
                    }
                }
                catch { }
            }
            // Reached both when the loop ends and when it breaks, so the session opened above is
            // closed in either case.
            clAVApplication.AvLogout();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAV2018AdministratieMeta));
            this.KnSelectAll = new ZendatixUtil.ZendatixButton();
            this.zendatixTextBox1 = new ZendatixUtil.ZendatixTextBox();
            this.tbPatroonOud = new ZendatixUtil.ZendatixTextBox();
            this.tbPatroonNieuw = new ZendatixUtil.ZendatixTextBox();
            this.knUpdateMap = new ZendatixUtil.ZendatixButton();
            this.gbActief.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbActief
            // 
            this.gbActief.Controls.Add(this.zendatixTextBox1);
            this.gbActief.Controls.SetChildIndex(this.rbActief, 0);
            this.gbActief.Controls.SetChildIndex(this.rbAlles, 0);
            this.gbActief.Controls.SetChildIndex(this.zendatixTextBox1, 0);
            // 
            // KnSelectAll
            // 
            this.KnSelectAll.ContextHelpID = "gbActief.KnSelectAll";
            this.KnSelectAll.Location = new System.Drawing.Point(96, 40);
            this.KnSelectAll.Name = "KnSelectAll";
            this.KnSelectAll.pubBijbehorendeTextBox = null;
            this.KnSelectAll.ZendatixTextDUT = null;
            this.KnSelectAll.ZendatixTextENG = null;
            this.KnSelectAll.ZendatixTextGER = null;
            this.KnSelectAll.ZendatixToolTipENG = null;
            this.KnSelectAll.ZendatixVeld = false;
            this.KnSelectAll.Size = new System.Drawing.Size(75, 23);
            this.KnSelectAll.TabIndex = 5;
            this.KnSelectAll.Text = "Alles";
            this.ttZendatix.SetToolTip(this.KnSelectAll, "Selecteer alle administraties");
            this.KnSelectAll.UseVisualStyleBackColor = true;
            this.KnSelectAll.Click += new System.EventHandler(this.KnSelectAll_Click);
            // 
            // zendatixTextBox1
            // 
            this.zendatixTextBox1.ContextHelpID = "zendatixTextBox1";
            this.zendatixTextBox1.Location = new System.Drawing.Point(123, 16);
            this.zendatixTextBox1.Name = "zendatixTextBox1";
            this.zendatixTextBox1.ZendatixAnalyeseerVeld = true;
            this.zendatixTextBox1.ZendatixAutoTextVeld = true;
            this.zendatixTextBox1.ZendatixDatumTijdVeld = false;
            this.zendatixTextBox1.ZendatixDatumVeld = false;
            this.zendatixTextBox1.ZendatixDbType = null;
            this.zendatixTextBox1.ZendatixDoubleVeld = false;
            this.zendatixTextBox1.ZendatixHelpNummer = 0;
            this.zendatixTextBox1.ZendatixTextDUT = null;
            this.zendatixTextBox1.ZendatixTextENG = null;
            this.zendatixTextBox1.ZendatixTextGER = null;
            this.zendatixTextBox1.ZendatixTijdVeld = false;
            this.zendatixTextBox1.ZendatixToolTipENG = null;
            this.zendatixTextBox1.ZendatixVeld = false;
            this.zendatixTextBox1.Size = new System.Drawing.Size(100, 20);
            this.zendatixTextBox1.TabIndex = 6;
            this.zendatixTextBox1.TextOld = null;
            // 
            // tbPatroonOud
            // 
            this.tbPatroonOud.ContextHelpID = "tbPatroonOud";
            this.tbPatroonOud.Location = new System.Drawing.Point(177, 43);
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
            this.tbPatroonOud.Size = new System.Drawing.Size(142, 20);
            this.tbPatroonOud.TabIndex = 5;
            this.tbPatroonOud.TextOld = null;
            this.ttZendatix.SetToolTip(this.tbPatroonOud, "Vul hier het gedeelte van de mapnaam in dat moet worden vervangen");
            // 
            // tbPatroonNieuw
            // 
            this.tbPatroonNieuw.ContextHelpID = "tbPatroonNieuw";
            this.tbPatroonNieuw.Location = new System.Drawing.Point(325, 43);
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
            this.tbPatroonNieuw.Size = new System.Drawing.Size(305, 20);
            this.tbPatroonNieuw.TabIndex = 5;
            this.tbPatroonNieuw.TextOld = null;
            this.ttZendatix.SetToolTip(this.tbPatroonNieuw, "Vul hier het mappad in dat het oude patroon moet vervangen");
            // 
            // knUpdateMap
            // 
            this.knUpdateMap.ContextHelpID = "FrmAV2018StandaardSelect.knUpdateMap";
            this.knUpdateMap.Location = new System.Drawing.Point(636, 41);
            this.knUpdateMap.Name = "knUpdateMap";
            this.knUpdateMap.pubBijbehorendeTextBox = null;
            this.knUpdateMap.ZendatixTextDUT = null;
            this.knUpdateMap.ZendatixTextENG = null;
            this.knUpdateMap.ZendatixTextGER = null;
            this.knUpdateMap.ZendatixToolTipENG = null;
            this.knUpdateMap.ZendatixVeld = false;
            this.knUpdateMap.Size = new System.Drawing.Size(75, 23);
            this.knUpdateMap.TabIndex = 6;
            this.knUpdateMap.Text = "Mapnaam";
            this.ttZendatix.SetToolTip(this.knUpdateMap, "Update bestandendirectory in AccountView van de geselecteerde administraties");
            this.knUpdateMap.UseVisualStyleBackColor = true;
            this.knUpdateMap.Click += new System.EventHandler(this.knUpdateMap_Click);
            // 
            // FrmAV2018AdministratieMeta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.tbPatroonOud);
            this.Controls.Add(this.KnSelectAll);
            this.Controls.Add(this.knUpdateMap);
            this.Controls.Add(this.tbPatroonNieuw);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmAV2018AdministratieMeta";
            this.Text = "FrmAV2018AdministratieMeta";
            this.Load += new System.EventHandler(this.FrmAV2018AdministratieMeta_Load);
            this.Controls.SetChildIndex(this.knScriptaSluiten, 0);
            this.Controls.SetChildIndex(this.knScriptaVervers, 0);
            this.Controls.SetChildIndex(this.knScriptaNieuw, 0);
            this.Controls.SetChildIndex(this.gbActief, 0);
            this.Controls.SetChildIndex(this.tbPatroonNieuw, 0);
            this.Controls.SetChildIndex(this.knUpdateMap, 0);
            this.Controls.SetChildIndex(this.KnSelectAll, 0);
            this.Controls.SetChildIndex(this.tbPatroonOud, 0);
            this.gbActief.ResumeLayout(false);
            this.gbActief.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion // Windows Form Designer generated code

        #endregion // Standard Code

        private ZendatixUtil.ZendatixButton KnSelectAll;
        private ZendatixUtil.ZendatixTextBox zendatixTextBox1;
        /// <summary>
        /// Its text is the part of each directory that Replace looks for; tbPatroonNieuw holds what
        /// replaces it.
        /// </summary>
        private ZendatixUtil.ZendatixTextBox tbPatroonOud;
        private ZendatixUtil.ZendatixTextBox tbPatroonNieuw;
        private System.ComponentModel.IContainer components;
        private ZendatixUtil.ZendatixButton knUpdateMap;
    }
}
