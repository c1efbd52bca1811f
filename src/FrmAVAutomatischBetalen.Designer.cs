namespace AlviVex
{
    partial class FrmAVAutomatischBetalen
    {
        private System.ComponentModel.IContainer components = null;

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
            this.scriptaLabel1 = new ScriptaUtil.ScriptaLabel();
            this.tbAdminVan = new ScriptaUtil.ScriptaTextBox();
            this.gbActief.SuspendLayout();
            this.SuspendLayout();
            // 
            // scriptaLabel1
            // 
            this.scriptaLabel1.AutoSize = true;
            this.scriptaLabel1.ContextHelpID = "scriptaLabel1";
            this.scriptaLabel1.Location = new System.Drawing.Point(496, 15);
            this.scriptaLabel1.Name = "scriptaLabel1";
            this.scriptaLabel1.ScriptaDatum = new System.DateTime(((long)(0)));
            this.scriptaLabel1.ScriptaTextDUT = null;
            this.scriptaLabel1.ScriptaTextENG = null;
            this.scriptaLabel1.ScriptaTextGER = null;
            this.scriptaLabel1.ScriptaToolTipENG = null;
            this.scriptaLabel1.ScriptaVeld = false;
            this.scriptaLabel1.Size = new System.Drawing.Size(66, 13);
            this.scriptaLabel1.TabIndex = 5;
            this.scriptaLabel1.Text = "Administratie";
            // 
            // tbAdminVan
            // 
            this.tbAdminVan.ContextHelpID = "tbAdmVan";
            this.tbAdminVan.Location = new System.Drawing.Point(583, 13);
            this.tbAdminVan.Name = "tbAdminVan";
            this.tbAdminVan.ScriptaAnalyeseerVeld = true;
            this.tbAdminVan.ScriptaDatumVeld = false;
            this.tbAdminVan.ScriptaDbType = null;
            this.tbAdminVan.ScriptaDoubleVeld = false;
            this.tbAdminVan.ScriptaHelpNummer = 0;
            this.tbAdminVan.ScriptaTextDUT = null;
            this.tbAdminVan.ScriptaTextENG = null;
            this.tbAdminVan.ScriptaTextGER = null;
            this.tbAdminVan.ScriptaToolTipENG = null;
            this.tbAdminVan.ScriptaVeld = false;
            this.tbAdminVan.Size = new System.Drawing.Size(100, 20);
            this.tbAdminVan.TabIndex = 6;
            this.tbAdminVan.TextOld = null;
            // 
            // FrmAVAutomatischBetalen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.tbAdminVan);
            this.Controls.Add(this.scriptaLabel1);
            this.Name = "FrmAVAutomatischBetalen";
            this.Text = "FrmAVAutomatischBetalen";
            this.Controls.SetChildIndex(this.knScriptaSluiten, 0);
            this.Controls.SetChildIndex(this.knScriptaVervers, 0);
            this.Controls.SetChildIndex(this.knScriptaNieuw, 0);
            this.Controls.SetChildIndex(this.gbActief, 0);
            this.Controls.SetChildIndex(this.scriptaLabel1, 0);
            this.Controls.SetChildIndex(this.tbAdminVan, 0);
            this.gbActief.ResumeLayout(false);
            this.gbActief.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ScriptaUtil.ScriptaLabel scriptaLabel1;
        private ScriptaUtil.ScriptaTextBox tbAdminVan;
    }
}
