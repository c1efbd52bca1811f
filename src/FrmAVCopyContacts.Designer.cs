namespace AlviVex
{
    partial class FrmAVCopyContacts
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
            this.scriptaLabel2 = new ScriptaUtil.ScriptaLabel();
            this.tbARorAP = new ScriptaUtil.ScriptaTextBox();
            this.tbAdminVan = new ScriptaUtil.ScriptaTextBox();
            this.scriptaLabel3 = new ScriptaUtil.ScriptaLabel();
            this.tbAdminNaar = new ScriptaUtil.ScriptaTextBox();
            this.scriptaLabel4 = new ScriptaUtil.ScriptaLabel();
            this.tbUitleg = new ScriptaUtil.ScriptaTextBox();
            this.SuspendLayout();
            // 
            // scriptaLabel1
            // 
            this.scriptaLabel1.AutoSize = true;
            this.scriptaLabel1.ContextHelpID = "scriptaLabel1";
            this.scriptaLabel1.Location = new System.Drawing.Point(322, 17);
            this.scriptaLabel1.Name = "scriptaLabel1";
            this.scriptaLabel1.ScriptaDatum = new System.DateTime(((long)(0)));
            this.scriptaLabel1.ScriptaTextDUT = null;
            this.scriptaLabel1.ScriptaTextENG = null;
            this.scriptaLabel1.ScriptaTextGER = null;
            this.scriptaLabel1.ScriptaToolTipENG = null;
            this.scriptaLabel1.ScriptaVeld = false;
            this.scriptaLabel1.Size = new System.Drawing.Size(173, 13);
            this.scriptaLabel1.TabIndex = 3;
            this.scriptaLabel1.Text = "Overnemen debiteuren/crediteuren";
            // 
            // scriptaLabel2
            // 
            this.scriptaLabel2.AutoSize = true;
            this.scriptaLabel2.ContextHelpID = "scriptaLabel2";
            this.scriptaLabel2.Location = new System.Drawing.Point(53, 68);
            this.scriptaLabel2.Name = "scriptaLabel2";
            this.scriptaLabel2.ScriptaDatum = new System.DateTime(((long)(0)));
            this.scriptaLabel2.ScriptaTextDUT = null;
            this.scriptaLabel2.ScriptaTextENG = null;
            this.scriptaLabel2.ScriptaTextGER = null;
            this.scriptaLabel2.ScriptaToolTipENG = null;
            this.scriptaLabel2.ScriptaVeld = false;
            this.scriptaLabel2.Size = new System.Drawing.Size(54, 13);
            this.scriptaLabel2.TabIndex = 4;
            this.scriptaLabel2.Text = "Deb/Cred";
            // 
            // tbARorAP
            // 
            this.tbARorAP.ContextHelpID = "tbARorAP";
            this.tbARorAP.Enabled = false;
            this.tbARorAP.Location = new System.Drawing.Point(152, 65);
            this.tbARorAP.Name = "tbARorAP";
            this.tbARorAP.ScriptaAnalyeseerVeld = true;
            this.tbARorAP.ScriptaDatumVeld = false;
            this.tbARorAP.ScriptaDbType = null;
            this.tbARorAP.ScriptaDoubleVeld = false;
            this.tbARorAP.ScriptaHelpNummer = 0;
            this.tbARorAP.ScriptaTextDUT = null;
            this.tbARorAP.ScriptaTextENG = null;
            this.tbARorAP.ScriptaTextGER = null;
            this.tbARorAP.ScriptaToolTipENG = null;
            this.tbARorAP.ScriptaVeld = false;
            this.tbARorAP.Size = new System.Drawing.Size(100, 20);
            this.tbARorAP.TabIndex = 5;
            this.tbARorAP.TextOld = null;
            // 
            // tbAdminVan
            // 
            this.tbAdminVan.ContextHelpID = "tbAdminVan";
            this.tbAdminVan.Enabled = false;
            this.tbAdminVan.Location = new System.Drawing.Point(152, 100);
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
            this.tbAdminVan.TabIndex = 7;
            this.tbAdminVan.TextOld = null;
            // 
            // scriptaLabel3
            // 
            this.scriptaLabel3.AutoSize = true;
            this.scriptaLabel3.ContextHelpID = "scriptaLabel2";
            this.scriptaLabel3.Location = new System.Drawing.Point(53, 103);
            this.scriptaLabel3.Name = "scriptaLabel3";
            this.scriptaLabel3.ScriptaDatum = new System.DateTime(((long)(0)));
            this.scriptaLabel3.ScriptaTextDUT = null;
            this.scriptaLabel3.ScriptaTextENG = null;
            this.scriptaLabel3.ScriptaTextGER = null;
            this.scriptaLabel3.ScriptaToolTipENG = null;
            this.scriptaLabel3.ScriptaVeld = false;
            this.scriptaLabel3.Size = new System.Drawing.Size(87, 13);
            this.scriptaLabel3.TabIndex = 6;
            this.scriptaLabel3.Text = "Administratie van";
            // 
            // tbAdminNaar
            // 
            this.tbAdminNaar.ContextHelpID = "tbAdminNaar";
            this.tbAdminNaar.Enabled = false;
            this.tbAdminNaar.Location = new System.Drawing.Point(152, 135);
            this.tbAdminNaar.Name = "tbAdminNaar";
            this.tbAdminNaar.ScriptaAnalyeseerVeld = true;
            this.tbAdminNaar.ScriptaDatumVeld = false;
            this.tbAdminNaar.ScriptaDbType = null;
            this.tbAdminNaar.ScriptaDoubleVeld = false;
            this.tbAdminNaar.ScriptaHelpNummer = 0;
            this.tbAdminNaar.ScriptaTextDUT = null;
            this.tbAdminNaar.ScriptaTextENG = null;
            this.tbAdminNaar.ScriptaTextGER = null;
            this.tbAdminNaar.ScriptaToolTipENG = null;
            this.tbAdminNaar.ScriptaVeld = false;
            this.tbAdminNaar.Size = new System.Drawing.Size(100, 20);
            this.tbAdminNaar.TabIndex = 9;
            this.tbAdminNaar.TextOld = null;
            // 
            // scriptaLabel4
            // 
            this.scriptaLabel4.AutoSize = true;
            this.scriptaLabel4.ContextHelpID = "scriptaLabel2";
            this.scriptaLabel4.Location = new System.Drawing.Point(53, 138);
            this.scriptaLabel4.Name = "scriptaLabel4";
            this.scriptaLabel4.ScriptaDatum = new System.DateTime(((long)(0)));
            this.scriptaLabel4.ScriptaTextDUT = null;
            this.scriptaLabel4.ScriptaTextENG = null;
            this.scriptaLabel4.ScriptaTextGER = null;
            this.scriptaLabel4.ScriptaToolTipENG = null;
            this.scriptaLabel4.ScriptaVeld = false;
            this.scriptaLabel4.Size = new System.Drawing.Size(90, 13);
            this.scriptaLabel4.TabIndex = 8;
            this.scriptaLabel4.Text = "Administratie naar";
            // 
            // tbUitleg
            // 
            this.tbUitleg.ContextHelpID = "tbUitleg";
            this.tbUitleg.Enabled = false;
            this.tbUitleg.Location = new System.Drawing.Point(320, 74);
            this.tbUitleg.Multiline = true;
            this.tbUitleg.Name = "tbUitleg";
            this.tbUitleg.ScriptaAnalyeseerVeld = true;
            this.tbUitleg.ScriptaDatumVeld = false;
            this.tbUitleg.ScriptaDbType = null;
            this.tbUitleg.ScriptaDoubleVeld = false;
            this.tbUitleg.ScriptaHelpNummer = 0;
            this.tbUitleg.ScriptaTextDUT = null;
            this.tbUitleg.ScriptaTextENG = null;
            this.tbUitleg.ScriptaTextGER = null;
            this.tbUitleg.ScriptaToolTipENG = null;
            this.tbUitleg.ScriptaVeld = false;
            this.tbUitleg.Size = new System.Drawing.Size(418, 261);
            this.tbUitleg.TabIndex = 10;
            this.tbUitleg.TextOld = null;
            // 
            // FrmAVCopyContacts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.tbUitleg);
            this.Controls.Add(this.tbAdminNaar);
            this.Controls.Add(this.scriptaLabel4);
            this.Controls.Add(this.tbAdminVan);
            this.Controls.Add(this.scriptaLabel3);
            this.Controls.Add(this.tbARorAP);
            this.Controls.Add(this.scriptaLabel2);
            this.Controls.Add(this.scriptaLabel1);
            this.Name = "FrmAVCopyContacts";
            this.Text = "FrmAVCopyContacts";
            this.Load += new System.EventHandler(this.FrmAVCopyContacts_Load);
            this.Controls.SetChildIndex(this.scriptaLabel1, 0);
            this.Controls.SetChildIndex(this.scriptaLabel2, 0);
            this.Controls.SetChildIndex(this.tbARorAP, 0);
            this.Controls.SetChildIndex(this.scriptaLabel3, 0);
            this.Controls.SetChildIndex(this.tbAdminVan, 0);
            this.Controls.SetChildIndex(this.scriptaLabel4, 0);
            this.Controls.SetChildIndex(this.tbAdminNaar, 0);
            this.Controls.SetChildIndex(this.tbUitleg, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ScriptaUtil.ScriptaLabel scriptaLabel1;
        private ScriptaUtil.ScriptaLabel scriptaLabel2;
        private ScriptaUtil.ScriptaTextBox tbARorAP;
        private ScriptaUtil.ScriptaTextBox tbAdminVan;
        private ScriptaUtil.ScriptaLabel scriptaLabel3;
        private ScriptaUtil.ScriptaTextBox tbAdminNaar;
        private ScriptaUtil.ScriptaLabel scriptaLabel4;
        private ScriptaUtil.ScriptaTextBox tbUitleg;
    }
}
