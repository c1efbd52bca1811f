namespace AlviVex
{
    partial class FrmAV2018Standaard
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAV2018Standaard));
            this.knScriptaSluiten = new ScriptaUtil.ScriptaButton();
            this.knScriptaVervers = new ScriptaUtil.ScriptaButton();
            this.knScriptaNieuw = new ScriptaUtil.ScriptaButton();
            this.SuspendLayout();
            // 
            // knScriptaSluiten
            // 
            this.knScriptaSluiten.ContextHelpID = "FrmAV2018Standaard.scriptaButton1";
            this.knScriptaSluiten.Location = new System.Drawing.Point(15, 14);
            this.knScriptaSluiten.Name = "knScriptaSluiten";
            this.knScriptaSluiten.pubBijbehorendeTextBox = null;
            this.knScriptaSluiten.ScriptaTextDUT = null;
            this.knScriptaSluiten.ScriptaTextENG = null;
            this.knScriptaSluiten.ScriptaTextGER = null;
            this.knScriptaSluiten.ScriptaToolTipENG = null;
            this.knScriptaSluiten.ScriptaVeld = false;
            this.knScriptaSluiten.Size = new System.Drawing.Size(75, 23);
            this.knScriptaSluiten.TabIndex = 0;
            this.knScriptaSluiten.Text = "Sluiten";
            this.knScriptaSluiten.UseVisualStyleBackColor = true;
            this.knScriptaSluiten.Click += new System.EventHandler(this.knScriptaSluiten_Click);
            // 
            // knScriptaVervers
            // 
            this.knScriptaVervers.ContextHelpID = "FrmAV2018Standaard.scriptaButton2";
            this.knScriptaVervers.Location = new System.Drawing.Point(96, 14);
            this.knScriptaVervers.Name = "knScriptaVervers";
            this.knScriptaVervers.pubBijbehorendeTextBox = null;
            this.knScriptaVervers.ScriptaTextDUT = null;
            this.knScriptaVervers.ScriptaTextENG = null;
            this.knScriptaVervers.ScriptaTextGER = null;
            this.knScriptaVervers.ScriptaToolTipENG = null;
            this.knScriptaVervers.ScriptaVeld = false;
            this.knScriptaVervers.Size = new System.Drawing.Size(75, 23);
            this.knScriptaVervers.TabIndex = 1;
            this.knScriptaVervers.Text = "Ververs";
            this.knScriptaVervers.UseVisualStyleBackColor = true;
            this.knScriptaVervers.Click += new System.EventHandler(this.knScriptaVervers_Click);
            // 
            // knScriptaNieuw
            // 
            this.knScriptaNieuw.ContextHelpID = "FrmAV2018Standaard.scriptaButton3";
            this.knScriptaNieuw.Location = new System.Drawing.Point(177, 14);
            this.knScriptaNieuw.Name = "knScriptaNieuw";
            this.knScriptaNieuw.pubBijbehorendeTextBox = null;
            this.knScriptaNieuw.ScriptaTextDUT = null;
            this.knScriptaNieuw.ScriptaTextENG = null;
            this.knScriptaNieuw.ScriptaTextGER = null;
            this.knScriptaNieuw.ScriptaToolTipENG = null;
            this.knScriptaNieuw.ScriptaVeld = false;
            this.knScriptaNieuw.Size = new System.Drawing.Size(75, 23);
            this.knScriptaNieuw.TabIndex = 2;
            this.knScriptaNieuw.Text = "Nieuw";
            this.knScriptaNieuw.UseVisualStyleBackColor = true;
            this.knScriptaNieuw.Click += new System.EventHandler(this.knScriptaNieuw_Click);
            // 
            // FrmAV2018Standaard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.knScriptaNieuw);
            this.Controls.Add(this.knScriptaVervers);
            this.Controls.Add(this.knScriptaSluiten);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmAV2018Standaard";
            this.Text = "FrmAVWStandaard";
            this.Load += new System.EventHandler(this.FrmAV2018Standaard_Load);
            this.ResumeLayout(false);

        }

        protected ScriptaUtil.ScriptaButton knScriptaSluiten;
        protected ScriptaUtil.ScriptaButton knScriptaVervers;
        protected ScriptaUtil.ScriptaButton knScriptaNieuw;
    }
}
