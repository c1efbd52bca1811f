/*
 * Base selection form with a grid, dgvSelect, and an Actief/Alles radio pair in which Actief
 * starts checked. Loading the form and pressing the refresh button both await vulDGVAsync. That
 * method is virtual and does nothing here, so a derived form can override it to fill the grid.
 * Clicking a column header updates the sort direction kept in GesorteerdeKolomOrder.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.ComponentModel;
#pragma warning disable CS8600
#pragma warning disable CS8601
#pragma warning disable CS8602
#pragma warning disable CS8603
#pragma warning disable CS8604
#pragma warning disable CS8618
#pragma warning disable CS8625

namespace AlviVex
{
    public class FrmAV2018StandaardSelect : FrmAV2018Standaard
    {

        /// <summary>
        /// Starts as Ascending, the enum's default value, until a header click changes it.
        /// </summary>
        protected ListSortDirection GesorteerdeKolomOrder;
        private System.ComponentModel.IContainer components;
        protected ZendatixUtil.ZendatixDataGridView dgvSelect;
        protected System.Windows.Forms.GroupBox gbActief;
        protected System.Windows.Forms.RadioButton rbAlles;
        protected System.Windows.Forms.RadioButton rbActief;
        protected int pubFirstDisplayScrollingRowIndex = -1;
        protected int RegelNummerGemarkeerd = -1;
        /// <summary>
        /// Compared with the Name of the clicked header's column to decide whether to flip the
        /// direction or reset it.
        /// </summary>
        protected string GesorteerdeKolom = "";


        public FrmAV2018StandaardSelect()
        {
            InitializeComponent();
        }

        private async void FrmAV2018StandaardSelect_Load(object sender, EventArgs e)
        {
            await vulDGVAsync();
        }



        protected override async void knScriptaVervers_Click(object sender, EventArgs e)
        {
            await vulDGVAsync();
        }

        /// <summary>
        /// Only yields for about a millisecond, so awaiting it completes without touching the grid.
        /// </summary>
        protected virtual async Task vulDGVAsync()
        {
            await Task.Delay(1);
        }

        protected virtual void dgvSelect_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the column header row, so clicks on data cells leave the sort state
            // alone. Clicking the same named column repeatedly alternates Descending, Ascending,
            // Descending. Clicking any other column resets to Ascending.
            if (e.RowIndex == -1)
            {
                if (dgvSelect.Columns[e.ColumnIndex].Name == GesorteerdeKolom)
                {
                    GesorteerdeKolomOrder = (GesorteerdeKolomOrder==ListSortDirection.Descending)? ListSortDirection.Ascending : ListSortDirection.Descending;
                }
                else
                {
                    GesorteerdeKolomOrder = ListSortDirection.Ascending;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.dgvSelect = new ZendatixUtil.ZendatixDataGridView();
            this.gbActief = new System.Windows.Forms.GroupBox();
            this.rbAlles = new System.Windows.Forms.RadioButton();
            this.rbActief = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSelect)).BeginInit();
            this.gbActief.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvSelect
            // 
            this.dgvSelect.AllowUserToAddRows = false;
            this.dgvSelect.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSelect.ContextHelpID = "dgvSelect";
            this.dgvSelect.Location = new System.Drawing.Point(22, 85);
            this.dgvSelect.Name = "dgvSelect";
            this.dgvSelect.ZendatixVeld = false;
            this.dgvSelect.Size = new System.Drawing.Size(1493, 589);
            this.dgvSelect.TabIndex = 3;
            this.dgvSelect.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSelect_CellClick);
            // 
            // gbActief
            // 
            this.gbActief.Controls.Add(this.rbAlles);
            this.gbActief.Controls.Add(this.rbActief);
            this.gbActief.Location = new System.Drawing.Point(318, 7);
            this.gbActief.Name = "gbActief";
            this.gbActief.Size = new System.Drawing.Size(150, 30);
            this.gbActief.TabIndex = 4;
            this.gbActief.TabStop = false;
            this.gbActief.Text = "Actief";
            // 
            // rbAlles
            // 
            this.rbAlles.AutoSize = true;
            this.rbAlles.Location = new System.Drawing.Point(92, 13);
            this.rbAlles.Name = "rbAlles";
            this.rbAlles.Size = new System.Drawing.Size(47, 17);
            this.rbAlles.TabIndex = 1;
            this.rbAlles.TabStop = true;
            this.rbAlles.Text = "Alles";
            this.rbAlles.UseVisualStyleBackColor = true;
            // 
            // rbActief
            // 
            this.rbActief.AutoSize = true;
            this.rbActief.Checked = true;
            this.rbActief.Location = new System.Drawing.Point(18, 13);
            this.rbActief.Name = "rbActief";
            this.rbActief.Size = new System.Drawing.Size(52, 17);
            this.rbActief.TabIndex = 0;
            this.rbActief.TabStop = true;
            this.rbActief.Text = "Actief";
            this.rbActief.UseVisualStyleBackColor = true;
            // 
            // FrmAV2018StandaardSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1538, 686);
            this.Controls.Add(this.gbActief);
            this.Controls.Add(this.dgvSelect);
            this.Name = "FrmAV2018StandaardSelect";
            this.Text = "FrmAV2018StandaardSelect";
            this.Load += new System.EventHandler(this.FrmAV2018StandaardSelect_Load);
            this.Controls.SetChildIndex(this.dgvSelect, 0);
            this.Controls.SetChildIndex(this.gbActief, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSelect)).EndInit();
            this.gbActief.ResumeLayout(false);
            this.gbActief.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
