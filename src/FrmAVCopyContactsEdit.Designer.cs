namespace AlviVex
{
    partial class FrmAVCopyContactsEdit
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
            this.knInlezenAV = new ScriptaUtil.ScriptaButton();
            this.knWegschrijven = new ScriptaUtil.ScriptaButton();
            this.tbAdminNaar = new ScriptaUtil.ScriptaTextBox();
            this.scriptaLabel2 = new ScriptaUtil.ScriptaLabel();
            this.tbARorAP = new ScriptaUtil.ScriptaTextBox();
            this.scriptaLabel3 = new ScriptaUtil.ScriptaLabel();
            this.tbVerzamelrekening = new ScriptaUtil.ScriptaTextBox();
            this.gbActief.SuspendLayout();
            this.SuspendLayout();
            // 
            // scriptaLabel1
            // 
            this.scriptaLabel1.AutoSize = true;
            this.scriptaLabel1.ContextHelpID = "scriptaLabel1";
            this.scriptaLabel1.Location = new System.Drawing.Point(158, 53);
            this.scriptaLabel1.Name = "scriptaLabel1";
            this.scriptaLabel1.ScriptaDatum = new System.DateTime(((long)(0)));
            this.scriptaLabel1.ScriptaTextDUT = null;
            this.scriptaLabel1.ScriptaTextENG = null;
            this.scriptaLabel1.ScriptaTextGER = null;
            this.scriptaLabel1.ScriptaToolTipENG = null;
            this.scriptaLabel1.ScriptaVeld = false;
            this.scriptaLabel1.Size = new System.Drawing.Size(88, 13);
            this.scriptaLabel1.TabIndex = 5;
            this.scriptaLabel1.Text = "Administratie Van";
            // 
            // tbAdminVan
            // 
            this.tbAdminVan.ContextHelpID = "tbAdminVan";
            this.tbAdminVan.Location = new System.Drawing.Point(247, 50);
            this.tbAdminVan.Name = "tbAdminVan";
            this.tbAdminVan.ScriptaAnalyeseerVeld = true;
            this.tbAdminVan.ScriptaAutoTextVeld = true;
            this.tbAdminVan.ScriptaDatumTijdVeld = false;
            this.tbAdminVan.ScriptaDatumVeld = false;
            this.tbAdminVan.ScriptaDbType = null;
            this.tbAdminVan.ScriptaDoubleVeld = false;
            this.tbAdminVan.ScriptaHelpNummer = 0;
            this.tbAdminVan.ScriptaTextDUT = null;
            this.tbAdminVan.ScriptaTextENG = null;
            this.tbAdminVan.ScriptaTextGER = null;
            this.tbAdminVan.ScriptaTijdVeld = false;
            this.tbAdminVan.ScriptaToolTipENG = null;
            this.tbAdminVan.ScriptaVeld = false;
            this.tbAdminVan.Size = new System.Drawing.Size(100, 20);
            this.tbAdminVan.TabIndex = 6;
            this.tbAdminVan.TextOld = null;
            // 
            // knInlezenAV
            // 
            this.knInlezenAV.ContextHelpID = "FrmAV2018StandaardSelect.knInlezenAV";
            this.knInlezenAV.Location = new System.Drawing.Point(363, 48);
            this.knInlezenAV.Name = "knInlezenAV";
            this.knInlezenAV.pubBijbehorendeTextBox = null;
            this.knInlezenAV.ScriptaTextDUT = null;
            this.knInlezenAV.ScriptaTextENG = null;
            this.knInlezenAV.ScriptaTextGER = null;
            this.knInlezenAV.ScriptaToolTipENG = null;
            this.knInlezenAV.ScriptaVeld = false;
            this.knInlezenAV.Size = new System.Drawing.Size(75, 23);
            this.knInlezenAV.TabIndex = 7;
            this.knInlezenAV.Text = "Inlezen";
            this.knInlezenAV.UseVisualStyleBackColor = true;
            this.knInlezenAV.Click += new System.EventHandler(this.knInlezenAV_Click);
            // 
            // knWegschrijven
            // 
            this.knWegschrijven.ContextHelpID = "FrmAV2018StandaardSelect.scriptaButton1";
            this.knWegschrijven.Location = new System.Drawing.Point(714, 48);
            this.knWegschrijven.Name = "knWegschrijven";
            this.knWegschrijven.pubBijbehorendeTextBox = null;
            this.knWegschrijven.ScriptaTextDUT = null;
            this.knWegschrijven.ScriptaTextENG = null;
            this.knWegschrijven.ScriptaTextGER = null;
            this.knWegschrijven.ScriptaToolTipENG = null;
            this.knWegschrijven.ScriptaVeld = false;
            this.knWegschrijven.Size = new System.Drawing.Size(75, 23);
            this.knWegschrijven.TabIndex = 10;
            this.knWegschrijven.Text = "Wegschrijven";
            this.knWegschrijven.UseVisualStyleBackColor = true;
            this.knWegschrijven.Click += new System.EventHandler(this.knWegschrijven_Click);
            // 
            // tbAdminNaar
            // 
            this.tbAdminNaar.ContextHelpID = "tbAdminVan";
            this.tbAdminNaar.Location = new System.Drawing.Point(598, 50);
            this.tbAdminNaar.Name = "tbAdminNaar";
            this.tbAdminNaar.ScriptaAnalyeseerVeld = true;
            this.tbAdminNaar.ScriptaAutoTextVeld = true;
            this.tbAdminNaar.ScriptaDatumTijdVeld = false;
            this.tbAdminNaar.ScriptaDatumVeld = false;
            this.tbAdminNaar.ScriptaDbType = null;
            this.tbAdminNaar.ScriptaDoubleVeld = false;
            this.tbAdminNaar.ScriptaHelpNummer = 0;
            this.tbAdminNaar.ScriptaTextDUT = null;
            this.tbAdminNaar.ScriptaTextENG = null;
            this.tbAdminNaar.ScriptaTextGER = null;
            this.tbAdminNaar.ScriptaTijdVeld = false;
            this.tbAdminNaar.ScriptaToolTipENG = null;
            this.tbAdminNaar.ScriptaVeld = false;
            this.tbAdminNaar.Size = new System.Drawing.Size(100, 20);
            this.tbAdminNaar.TabIndex = 9;
            this.tbAdminNaar.TextOld = null;
            // 
            // scriptaLabel2
            // 
            this.scriptaLabel2.AutoSize = true;
            this.scriptaLabel2.ContextHelpID = "scriptaLabel1";
            this.scriptaLabel2.Location = new System.Drawing.Point(500, 53);
            this.scriptaLabel2.Name = "scriptaLabel2";
            this.scriptaLabel2.ScriptaDatum = new System.DateTime(((long)(0)));
            this.scriptaLabel2.ScriptaTextDUT = null;
            this.scriptaLabel2.ScriptaTextENG = null;
            this.scriptaLabel2.ScriptaTextGER = null;
            this.scriptaLabel2.ScriptaToolTipENG = null;
            this.scriptaLabel2.ScriptaVeld = false;
            this.scriptaLabel2.Size = new System.Drawing.Size(92, 13);
            this.scriptaLabel2.TabIndex = 8;
            this.scriptaLabel2.Text = "Administratie Naar";
            // 
            // tbARorAP
            // 
            this.tbARorAP.ContextHelpID = "scriptaTextBox1";
            this.tbARorAP.Location = new System.Drawing.Point(22, 50);
            this.tbARorAP.Name = "tbARorAP";
            this.tbARorAP.ScriptaAnalyeseerVeld = true;
            this.tbARorAP.ScriptaAutoTextVeld = true;
            this.tbARorAP.ScriptaDatumTijdVeld = false;
            this.tbARorAP.ScriptaDatumVeld = false;
            this.tbARorAP.ScriptaDbType = null;
            this.tbARorAP.ScriptaDoubleVeld = false;
            this.tbARorAP.ScriptaHelpNummer = 0;
            this.tbARorAP.ScriptaTextDUT = null;
            this.tbARorAP.ScriptaTextENG = null;
            this.tbARorAP.ScriptaTextGER = null;
            this.tbARorAP.ScriptaTijdVeld = false;
            this.tbARorAP.ScriptaToolTipENG = null;
            this.tbARorAP.ScriptaVeld = false;
            this.tbARorAP.Size = new System.Drawing.Size(100, 20);
            this.tbARorAP.TabIndex = 11;
            this.tbARorAP.TextOld = null;
            // 
            // scriptaLabel3
            // 
            this.scriptaLabel3.AutoSize = true;
            this.scriptaLabel3.ContextHelpID = "scriptaLabel3";
            this.scriptaLabel3.Location = new System.Drawing.Point(500, 22);
            this.scriptaLabel3.Name = "scriptaLabel3";
            this.scriptaLabel3.ScriptaDatum = new System.DateTime(((long)(0)));
            this.scriptaLabel3.ScriptaTextDUT = null;
            this.scriptaLabel3.ScriptaTextENG = null;
            this.scriptaLabel3.ScriptaTextGER = null;
            this.scriptaLabel3.ScriptaToolTipENG = null;
            this.scriptaLabel3.ScriptaVeld = false;
            this.scriptaLabel3.Size = new System.Drawing.Size(91, 13);
            this.scriptaLabel3.TabIndex = 12;
            this.scriptaLabel3.Text = "Verzamelrekening";
            // 
            // tbVerzamelrekening
            // 
            this.tbVerzamelrekening.ContextHelpID = "tbVerzamelrekening";
            this.tbVerzamelrekening.Location = new System.Drawing.Point(598, 22);
            this.tbVerzamelrekening.Name = "tbVerzamelrekening";
            this.tbVerzamelrekening.ScriptaAnalyeseerVeld = true;
            this.tbVerzamelrekening.ScriptaAutoTextVeld = true;
            this.tbVerzamelrekening.ScriptaDatumTijdVeld = false;
            this.tbVerzamelrekening.ScriptaDatumVeld = false;
            this.tbVerzamelrekening.ScriptaDbType = null;
            this.tbVerzamelrekening.ScriptaDoubleVeld = false;
            this.tbVerzamelrekening.ScriptaHelpNummer = 0;
            this.tbVerzamelrekening.ScriptaTextDUT = null;
            this.tbVerzamelrekening.ScriptaTextENG = null;
            this.tbVerzamelrekening.ScriptaTextGER = null;
            this.tbVerzamelrekening.ScriptaTijdVeld = false;
            this.tbVerzamelrekening.ScriptaToolTipENG = null;
            this.tbVerzamelrekening.ScriptaVeld = false;
            this.tbVerzamelrekening.Size = new System.Drawing.Size(100, 20);
            this.tbVerzamelrekening.TabIndex = 13;
            this.tbVerzamelrekening.TextOld = null;
            this.ttScripta.SetToolTip(this.tbVerzamelrekening, "Verzamelrekening Deb/Cred in nieuwe administratie");
            // 
            // FrmAVCopyContactsEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.tbVerzamelrekening);
            this.Controls.Add(this.scriptaLabel3);
            this.Controls.Add(this.tbARorAP);
            this.Controls.Add(this.knWegschrijven);
            this.Controls.Add(this.tbAdminNaar);
            this.Controls.Add(this.scriptaLabel2);
            this.Controls.Add(this.knInlezenAV);
            this.Controls.Add(this.tbAdminVan);
            this.Controls.Add(this.scriptaLabel1);
            this.Name = "FrmAVCopyContactsEdit";
            this.Text = "FrmAVCopyContactsEdit";
            this.Load += new System.EventHandler(this.FrmAVCopyContactsEdit_Load);
            this.Controls.SetChildIndex(this.knScriptaSluiten, 0);
            this.Controls.SetChildIndex(this.knScriptaVervers, 0);
            this.Controls.SetChildIndex(this.knScriptaNieuw, 0);
            this.Controls.SetChildIndex(this.gbActief, 0);
            this.Controls.SetChildIndex(this.scriptaLabel1, 0);
            this.Controls.SetChildIndex(this.tbAdminVan, 0);
            this.Controls.SetChildIndex(this.knInlezenAV, 0);
            this.Controls.SetChildIndex(this.scriptaLabel2, 0);
            this.Controls.SetChildIndex(this.tbAdminNaar, 0);
            this.Controls.SetChildIndex(this.knWegschrijven, 0);
            this.Controls.SetChildIndex(this.tbARorAP, 0);
            this.Controls.SetChildIndex(this.scriptaLabel3, 0);
            this.Controls.SetChildIndex(this.tbVerzamelrekening, 0);
            this.gbActief.ResumeLayout(false);
            this.gbActief.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private ScriptaUtil.ScriptaLabel scriptaLabel1;
        private ScriptaUtil.ScriptaTextBox tbAdminVan;
        private ScriptaUtil.ScriptaButton knInlezenAV;
        private ScriptaUtil.ScriptaButton knWegschrijven;
        private ScriptaUtil.ScriptaTextBox tbAdminNaar;
        private ScriptaUtil.ScriptaLabel scriptaLabel2;
        private ScriptaUtil.ScriptaTextBox tbARorAP;
        private ScriptaUtil.ScriptaLabel scriptaLabel3;
        private ScriptaUtil.ScriptaTextBox tbVerzamelrekening;
    }
}
