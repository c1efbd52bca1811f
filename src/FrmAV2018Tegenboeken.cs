/*
 * Form for booking a counter entry through a chain of dependent dropdowns. On load it builds the
 * administration combo next to tbAdministratie. Choosing an administration builds the source and
 * target journal combos. Choosing a source journal builds its page combo. Choosing a page loads
 * that page's transactions into dgvSelect, and the button posts a memorial booking to the target
 * journal. After each clAV2018MCB create call, the matching field is reassigned to the control
 * found under the same name in Controls, so the name strings passed and looked up must agree.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Edneeis.Controls;
#pragma warning disable CS8600
#pragma warning disable CS8601
#pragma warning disable CS8602
#pragma warning disable CS8603
#pragma warning disable CS8604
#pragma warning disable CS8618
#pragma warning disable CS8625

namespace AlviVex
{
    public class FrmAV2018Tegenboeken : FrmAV2018Standaard
    {
        private System.ComponentModel.IContainer components;
        private ZendatixUtil.ZendatixLabel zendatixLabel1;
        private ZendatixUtil.ZendatixTextBox tbAdministratie;
        private ZendatixUtil.ZendatixLabel zendatixLabel2;
        private ZendatixUtil.ZendatixTextBox tbDagboekVan;
        private ZendatixUtil.ZendatixTextBox tbDagboekNaar;
        private ZendatixUtil.ZendatixLabel zendatixLabel3;
        private ZendatixUtil.ZendatixTextBox tbDagboekbladzijde;
        private ZendatixUtil.ZendatixLabel zendatixLabel4;
        private ZendatixUtil.ZendatixDataGridView dgvSelect;
        private ZendatixUtil.ZendatixButton knTegenboeken;
        /// <summary>
        /// These initial instances are never added to the form. Each one is replaced by the control
        /// its create call registers under the given name.
        /// </summary>
        MultiColumnComboBox mcbAdministratie = new MultiColumnComboBox();
        MultiColumnComboBox mcbDagboekVan = new MultiColumnComboBox();
        MultiColumnComboBox mcbDagboekNaar = new MultiColumnComboBox();
        MultiColumnComboBox mcbBladzijde = new MultiColumnComboBox();
        public FrmAV2018Tegenboeken()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Het laden van het venster via async om de await's uit te kunnen voeren
        /// </summary>
        private async void FrmAV2018Tegenboeken_Load(object sender, EventArgs e)
        {
            // Hides the inherited new-record button.
            knScriptaNieuw.Visible = false;

            await clAV2018MCB.mcbAdministratiesCreate(this, tbAdministratie, ttZendatix, "mcbAdministraties");
            // If no control carries this name, the cast yields null and the subscription on the
            // next line throws.
            mcbAdministratie = (MultiColumnComboBox)Controls["mcbAdministraties"];
            mcbAdministratie.SelectedIndexChanged += McbAdministratie_SelectedIndexChanged;
        }

        private async void McbAdministratie_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both journal combos are built from the chosen administration. Only the source combo
            // gets a handler, because the target is read only when booking.
            await clAV2018MCB.mcbDagboekenCreate(this, tbDagboekVan, ttZendatix, mcbAdministratie.SelectedValue.ToString(), "mcbDagboekVan");
            mcbDagboekVan = (MultiColumnComboBox)Controls["mcbDagboekVan"];
            mcbDagboekVan.SelectedIndexChanged += McbDagboekVan_SelectedIndexChanged;


            await clAV2018MCB.mcbDagboekenCreate(this, tbDagboekNaar, ttZendatix, mcbAdministratie.SelectedValue.ToString(), "mcbDagboekNaar");
            mcbDagboekNaar = (MultiColumnComboBox)Controls["mcbDagboekNaar"];
        }

        private async void McbDagboekVan_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Pages depend on both the chosen administration and the chosen source journal.
            await clAV2018MCB.mcbDagboekBladzijdenCreate(this, tbDagboekbladzijde, ttZendatix, mcbAdministratie.SelectedValue.ToString(), mcbDagboekVan.SelectedValue.ToString(), "mcbDagboekBladzijden");
            mcbBladzijde = (MultiColumnComboBox)Controls["mcbDagboekBladzijden"];
            mcbBladzijde.SelectedIndexChanged += McbBladzijde_SelectedIndexChanged;
        }

        private async void McbBladzijde_SelectedIndexChanged(object sender, EventArgs e)
        {
            // After another administration is chosen, the page list still shows the pages of the
            // previous one until a source journal is chosen again.
            if (mcbDagboekVan.SelectedValue == null)
            {
                // Returning here leaves the grid showing the rows it already had.
                return;
            }
            DataTable dtTbl = await clAVApplication.dtTransactDagboekBladzijde(
                mcbAdministratie.SelectedValue.ToString(), mcbDagboekVan.SelectedValue.ToString(), mcbBladzijde.SelectedValue.ToString()
                );
            // Clearing the columns before enabling auto-generation makes the grid rebuild them
            // from the new table's schema instead of keeping the previous page's columns.
            dgvSelect.Columns.Clear();
            dgvSelect.AutoGenerateColumns = true;
            dgvSelect.DataSource = dtTbl;
        }

        private async void knTegenboeken_Click(object sender, EventArgs e)
        {
            // Both the administration and the target journal must be chosen. The call passes only
            // those two values plus the fixed 1 and "Testboeking 1", not the selected page or the
            // grid rows.
            if (mcbAdministratie.SelectedValue == null || mcbDagboekNaar.SelectedValue == null)
            {
                ZendatixUtil.ZendatixMessageBoxNew.Show("Kies een administratie en een dagboek naar, bewerking afgebroken");
                return;
            }
            await clAVApplication.BoekMemoriaal(mcbAdministratie.SelectedValue.ToString(), mcbDagboekNaar.SelectedValue.ToString(), 1, "Testboeking 1");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each SetChildIndex(…, 0) call moves its control to the front, so the last one,
        /// knTegenboeken, ends up on top of the z-order.
        /// </summary>
        private void InitializeComponent()
        {
            this.zendatixLabel1 = new ZendatixUtil.ZendatixLabel();
            this.tbAdministratie = new ZendatixUtil.ZendatixTextBox();
            this.zendatixLabel2 = new ZendatixUtil.ZendatixLabel();
            this.tbDagboekVan = new ZendatixUtil.ZendatixTextBox();
            this.tbDagboekNaar = new ZendatixUtil.ZendatixTextBox();
            this.zendatixLabel3 = new ZendatixUtil.ZendatixLabel();
            this.tbDagboekbladzijde = new ZendatixUtil.ZendatixTextBox();
            this.zendatixLabel4 = new ZendatixUtil.ZendatixLabel();
            this.dgvSelect = new ZendatixUtil.ZendatixDataGridView();
            this.knTegenboeken = new ZendatixUtil.ZendatixButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSelect)).BeginInit();
            this.SuspendLayout();
            // 
            // zendatixLabel1
            // 
            this.zendatixLabel1.AutoSize = true;
            this.zendatixLabel1.ContextHelpID = "zendatixLabel1";
            this.zendatixLabel1.Location = new System.Drawing.Point(18, 67);
            this.zendatixLabel1.Name = "zendatixLabel1";
            this.zendatixLabel1.ZendatixDatum = new System.DateTime(((long)(0)));
            this.zendatixLabel1.ZendatixTextDUT = null;
            this.zendatixLabel1.ZendatixTextENG = null;
            this.zendatixLabel1.ZendatixTextGER = null;
            this.zendatixLabel1.ZendatixToolTipENG = null;
            this.zendatixLabel1.ZendatixVeld = false;
            this.zendatixLabel1.Size = new System.Drawing.Size(66, 13);
            this.zendatixLabel1.TabIndex = 3;
            this.zendatixLabel1.Text = "Administratie";
            // 
            // tbAdministratie
            // 
            this.tbAdministratie.ContextHelpID = "tbAdministratie";
            this.tbAdministratie.Location = new System.Drawing.Point(113, 64);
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
            this.tbAdministratie.Size = new System.Drawing.Size(211, 20);
            this.tbAdministratie.TabIndex = 4;
            this.tbAdministratie.TextOld = null;
            // 
            // zendatixLabel2
            // 
            this.zendatixLabel2.AutoSize = true;
            this.zendatixLabel2.ContextHelpID = "zendatixLabel2";
            this.zendatixLabel2.Location = new System.Drawing.Point(19, 100);
            this.zendatixLabel2.Name = "zendatixLabel2";
            this.zendatixLabel2.ZendatixDatum = new System.DateTime(((long)(0)));
            this.zendatixLabel2.ZendatixTextDUT = null;
            this.zendatixLabel2.ZendatixTextENG = null;
            this.zendatixLabel2.ZendatixTextGER = null;
            this.zendatixLabel2.ZendatixToolTipENG = null;
            this.zendatixLabel2.ZendatixVeld = false;
            this.zendatixLabel2.Size = new System.Drawing.Size(72, 13);
            this.zendatixLabel2.TabIndex = 5;
            this.zendatixLabel2.Text = "Dagboek van";
            // 
            // tbDagboekVan
            // 
            this.tbDagboekVan.ContextHelpID = "tbDagboekVan";
            this.tbDagboekVan.Location = new System.Drawing.Point(113, 94);
            this.tbDagboekVan.Name = "tbDagboekVan";
            this.tbDagboekVan.ZendatixAnalyeseerVeld = true;
            this.tbDagboekVan.ZendatixAutoTextVeld = true;
            this.tbDagboekVan.ZendatixDatumTijdVeld = false;
            this.tbDagboekVan.ZendatixDatumVeld = false;
            this.tbDagboekVan.ZendatixDbType = null;
            this.tbDagboekVan.ZendatixDoubleVeld = false;
            this.tbDagboekVan.ZendatixHelpNummer = 0;
            this.tbDagboekVan.ZendatixTextDUT = null;
            this.tbDagboekVan.ZendatixTextENG = null;
            this.tbDagboekVan.ZendatixTextGER = null;
            this.tbDagboekVan.ZendatixTijdVeld = false;
            this.tbDagboekVan.ZendatixToolTipENG = null;
            this.tbDagboekVan.ZendatixVeld = false;
            this.tbDagboekVan.Size = new System.Drawing.Size(100, 20);
            this.tbDagboekVan.TabIndex = 6;
            this.tbDagboekVan.TextOld = null;
            // 
            // tbDagboekNaar
            // 
            this.tbDagboekNaar.ContextHelpID = "tbDagboekVan";
            this.tbDagboekNaar.Location = new System.Drawing.Point(338, 93);
            this.tbDagboekNaar.Name = "tbDagboekNaar";
            this.tbDagboekNaar.ZendatixAnalyeseerVeld = true;
            this.tbDagboekNaar.ZendatixAutoTextVeld = true;
            this.tbDagboekNaar.ZendatixDatumTijdVeld = false;
            this.tbDagboekNaar.ZendatixDatumVeld = false;
            this.tbDagboekNaar.ZendatixDbType = null;
            this.tbDagboekNaar.ZendatixDoubleVeld = false;
            this.tbDagboekNaar.ZendatixHelpNummer = 0;
            this.tbDagboekNaar.ZendatixTextDUT = null;
            this.tbDagboekNaar.ZendatixTextENG = null;
            this.tbDagboekNaar.ZendatixTextGER = null;
            this.tbDagboekNaar.ZendatixTijdVeld = false;
            this.tbDagboekNaar.ZendatixToolTipENG = null;
            this.tbDagboekNaar.ZendatixVeld = false;
            this.tbDagboekNaar.Size = new System.Drawing.Size(100, 20);
            this.tbDagboekNaar.TabIndex = 8;
            this.tbDagboekNaar.TextOld = null;
            // 
            // zendatixLabel3
            // 
            this.zendatixLabel3.AutoSize = true;
            this.zendatixLabel3.ContextHelpID = "zendatixLabel2";
            this.zendatixLabel3.Location = new System.Drawing.Point(244, 99);
            this.zendatixLabel3.Name = "zendatixLabel3";
            this.zendatixLabel3.ZendatixDatum = new System.DateTime(((long)(0)));
            this.zendatixLabel3.ZendatixTextDUT = null;
            this.zendatixLabel3.ZendatixTextENG = null;
            this.zendatixLabel3.ZendatixTextGER = null;
            this.zendatixLabel3.ZendatixToolTipENG = null;
            this.zendatixLabel3.ZendatixVeld = false;
            this.zendatixLabel3.Size = new System.Drawing.Size(75, 13);
            this.zendatixLabel3.TabIndex = 7;
            this.zendatixLabel3.Text = "Dagboek naar";
            // 
            // tbDagboekbladzijde
            // 
            this.tbDagboekbladzijde.ContextHelpID = "tbAdministratie";
            this.tbDagboekbladzijde.Location = new System.Drawing.Point(113, 129);
            this.tbDagboekbladzijde.Name = "tbDagboekbladzijde";
            this.tbDagboekbladzijde.ZendatixAnalyeseerVeld = true;
            this.tbDagboekbladzijde.ZendatixAutoTextVeld = true;
            this.tbDagboekbladzijde.ZendatixDatumTijdVeld = false;
            this.tbDagboekbladzijde.ZendatixDatumVeld = false;
            this.tbDagboekbladzijde.ZendatixDbType = null;
            this.tbDagboekbladzijde.ZendatixDoubleVeld = false;
            this.tbDagboekbladzijde.ZendatixHelpNummer = 0;
            this.tbDagboekbladzijde.ZendatixTextDUT = null;
            this.tbDagboekbladzijde.ZendatixTextENG = null;
            this.tbDagboekbladzijde.ZendatixTextGER = null;
            this.tbDagboekbladzijde.ZendatixTijdVeld = false;
            this.tbDagboekbladzijde.ZendatixToolTipENG = null;
            this.tbDagboekbladzijde.ZendatixVeld = false;
            this.tbDagboekbladzijde.Size = new System.Drawing.Size(325, 20);
            this.tbDagboekbladzijde.TabIndex = 10;
            this.tbDagboekbladzijde.TextOld = null;
            // 
            // zendatixLabel4
            // 
            this.zendatixLabel4.AutoSize = true;
            this.zendatixLabel4.ContextHelpID = "zendatixLabel1";
            this.zendatixLabel4.Location = new System.Drawing.Point(18, 132);
            this.zendatixLabel4.Name = "zendatixLabel4";
            this.zendatixLabel4.ZendatixDatum = new System.DateTime(((long)(0)));
            this.zendatixLabel4.ZendatixTextDUT = null;
            this.zendatixLabel4.ZendatixTextENG = null;
            this.zendatixLabel4.ZendatixTextGER = null;
            this.zendatixLabel4.ZendatixToolTipENG = null;
            this.zendatixLabel4.ZendatixVeld = false;
            this.zendatixLabel4.Size = new System.Drawing.Size(49, 13);
            this.zendatixLabel4.TabIndex = 9;
            this.zendatixLabel4.Text = "Bladzijde";
            // 
            // dgvSelect
            // 
            this.dgvSelect.AllowUserToAddRows = false;
            this.dgvSelect.AllowUserToDeleteRows = false;
            this.dgvSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvSelect.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSelect.ContextHelpID = "dgvSelect";
            this.dgvSelect.Location = new System.Drawing.Point(27, 165);
            this.dgvSelect.Name = "dgvSelect";
            this.dgvSelect.ReadOnly = true;
            this.dgvSelect.ZendatixVeld = false;
            this.dgvSelect.Size = new System.Drawing.Size(729, 245);
            this.dgvSelect.TabIndex = 11;
            // 
            // knTegenboeken
            // 
            this.knTegenboeken.ContextHelpID = "FrmAV2018Standaard.knTegenboeken";
            this.knTegenboeken.Location = new System.Drawing.Point(479, 127);
            this.knTegenboeken.Name = "knTegenboeken";
            this.knTegenboeken.pubBijbehorendeTextBox = null;
            this.knTegenboeken.ZendatixTextDUT = null;
            this.knTegenboeken.ZendatixTextENG = null;
            this.knTegenboeken.ZendatixTextGER = null;
            this.knTegenboeken.ZendatixToolTipENG = null;
            this.knTegenboeken.ZendatixVeld = false;
            this.knTegenboeken.Size = new System.Drawing.Size(105, 23);
            this.knTegenboeken.TabIndex = 12;
            this.knTegenboeken.Text = "Tegenboeken";
            this.knTegenboeken.UseVisualStyleBackColor = true;
            this.knTegenboeken.Click += new System.EventHandler(this.knTegenboeken_Click);
            // 
            // FrmAV2018Tegenboeken
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.knTegenboeken);
            this.Controls.Add(this.dgvSelect);
            this.Controls.Add(this.tbDagboekbladzijde);
            this.Controls.Add(this.zendatixLabel4);
            this.Controls.Add(this.tbDagboekNaar);
            this.Controls.Add(this.zendatixLabel3);
            this.Controls.Add(this.tbDagboekVan);
            this.Controls.Add(this.zendatixLabel2);
            this.Controls.Add(this.tbAdministratie);
            this.Controls.Add(this.zendatixLabel1);
            this.Name = "FrmAV2018Tegenboeken";
            this.Text = "FrmAV2018Tegenboeken";
            this.Load += new System.EventHandler(this.FrmAV2018Tegenboeken_Load);
            this.Controls.SetChildIndex(this.knScriptaSluiten, 0);
            this.Controls.SetChildIndex(this.knScriptaVervers, 0);
            this.Controls.SetChildIndex(this.knScriptaNieuw, 0);
            this.Controls.SetChildIndex(this.zendatixLabel1, 0);
            this.Controls.SetChildIndex(this.tbAdministratie, 0);
            this.Controls.SetChildIndex(this.zendatixLabel2, 0);
            this.Controls.SetChildIndex(this.tbDagboekVan, 0);
            this.Controls.SetChildIndex(this.zendatixLabel3, 0);
            this.Controls.SetChildIndex(this.tbDagboekNaar, 0);
            this.Controls.SetChildIndex(this.zendatixLabel4, 0);
            this.Controls.SetChildIndex(this.tbDagboekbladzijde, 0);
            this.Controls.SetChildIndex(this.dgvSelect, 0);
            this.Controls.SetChildIndex(this.knTegenboeken, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSelect)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
