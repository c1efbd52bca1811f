using ZendatixUtil;

namespace AlviVex
{
    partial class FrmAVTest
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.zendatixLabel1 = new ZendatixUtil.ZendatixLabel();
            this.tbAdministratie = new ZendatixUtil.ZendatixTextBox();
            this.pnlINV_ANNEX = new ZendatixUtil.ZendatixPanel();
            this.knInvAnnexAan = new ZendatixUtil.ZendatixButton();
            this.tbINVDebiteur = new ZendatixUtil.ZendatixTextBox();
            this.zendatixLabel2 = new ZendatixUtil.ZendatixLabel();
            this.pnlINV_ANNEX.SuspendLayout();
            this.SuspendLayout();
            // 
            // zendatixLabel1
            // 
            this.zendatixLabel1.AutoSize = true;
            this.zendatixLabel1.ContextHelpID = "zendatixLabel1";
            this.zendatixLabel1.Location = new System.Drawing.Point(26, 59);
            this.zendatixLabel1.Name = "zendatixLabel1";
            this.zendatixLabel1.ZendatixDatum = new System.DateTime(((long)(0)));
            this.zendatixLabel1.ZendatixTextDUT = null;
            this.zendatixLabel1.ZendatixTextENG = null;
            this.zendatixLabel1.ZendatixTextGER = null;
            this.zendatixLabel1.ZendatixToolTipENG = null;
            this.zendatixLabel1.ZendatixVeld = false;
            this.zendatixLabel1.Size = new System.Drawing.Size(89, 17);
            this.zendatixLabel1.TabIndex = 3;
            this.zendatixLabel1.Text = "Administratie";
            // 
            // tbAdministratie
            // 
            this.tbAdministratie.ContextHelpID = "tbAdministratie";
            this.tbAdministratie.Location = new System.Drawing.Point(151, 57);
            this.tbAdministratie.Name = "tbAdministratie";
            this.tbAdministratie.ZendatixAnalyeseerVeld = true;
            this.tbAdministratie.ZendatixAutoTextVeld = true;
            this.tbAdministratie.ZendatixDatumVeld = false;
            this.tbAdministratie.ZendatixDbType = null;
            this.tbAdministratie.ZendatixDoubleVeld = false;
            this.tbAdministratie.ZendatixHelpNummer = 0;
            this.tbAdministratie.ZendatixTextDUT = null;
            this.tbAdministratie.ZendatixTextENG = null;
            this.tbAdministratie.ZendatixTextGER = null;
            this.tbAdministratie.ZendatixToolTipENG = null;
            this.tbAdministratie.ZendatixVeld = false;
            this.tbAdministratie.Size = new System.Drawing.Size(185, 22);
            this.tbAdministratie.TabIndex = 4;
            this.tbAdministratie.TextOld = null;
            // 
            // pnlINV_ANNEX
            // 
            this.pnlINV_ANNEX.ContextHelpID = "pnlINV_ANNEX";
            this.pnlINV_ANNEX.Controls.Add(this.knInvAnnexAan);
            this.pnlINV_ANNEX.Controls.Add(this.tbINVDebiteur);
            this.pnlINV_ANNEX.Controls.Add(this.zendatixLabel2);
            this.pnlINV_ANNEX.Location = new System.Drawing.Point(25, 116);
            this.pnlINV_ANNEX.Name = "pnlINV_ANNEX";
            this.pnlINV_ANNEX.PanelArts = 0;
            this.pnlINV_ANNEX.PanelBeschikbaarLocatie = 0;
            this.pnlINV_ANNEX.PanelDate = new System.DateTime(((long)(0)));
            this.pnlINV_ANNEX.PanelString = null;
            this.pnlINV_ANNEX.PanelType = null;
            this.pnlINV_ANNEX.ZendatixEventClick = "";
            this.pnlINV_ANNEX.ZendatixEventDoubleClick = "";
            this.pnlINV_ANNEX.ZendatixEventMouseDown = "";
            this.pnlINV_ANNEX.ZendatixEventMouseHover = "";
            this.pnlINV_ANNEX.ZendatixTextDUT = null;
            this.pnlINV_ANNEX.ZendatixTextENG = null;
            this.pnlINV_ANNEX.ZendatixTextGER = null;
            this.pnlINV_ANNEX.ZendatixToolTipENG = null;
            this.pnlINV_ANNEX.ZendatixVeld = false;
            this.pnlINV_ANNEX.Size = new System.Drawing.Size(288, 116);
            this.pnlINV_ANNEX.TabIndex = 5;
            // 
            // knInvAnnexAan
            // 
            this.knInvAnnexAan.ContextHelpID = "pnlINV_ANNEX.knInvAnnexAan";
            this.knInvAnnexAan.Location = new System.Drawing.Point(26, 65);
            this.knInvAnnexAan.Name = "knInvAnnexAan";
            this.knInvAnnexAan.pubBijbehorendeTextBox = null;
            this.knInvAnnexAan.ZendatixTextDUT = null;
            this.knInvAnnexAan.ZendatixTextENG = null;
            this.knInvAnnexAan.ZendatixTextGER = null;
            this.knInvAnnexAan.ZendatixToolTipENG = null;
            this.knInvAnnexAan.ZendatixVeld = false;
            this.knInvAnnexAan.Size = new System.Drawing.Size(75, 23);
            this.knInvAnnexAan.TabIndex = 2;
            this.knInvAnnexAan.Text = "Aan";
            this.ttZendatix.SetToolTip(this.knInvAnnexAan, "set property INV_ANNEX op true voor deze debiteur");
            this.knInvAnnexAan.UseVisualStyleBackColor = true;
            this.knInvAnnexAan.Click += new System.EventHandler(this.knInvAnnexAan_Click);
            // 
            // tbINVDebiteur
            // 
            this.tbINVDebiteur.ContextHelpID = "tbINVDebiteur";
            this.tbINVDebiteur.Location = new System.Drawing.Point(136, 18);
            this.tbINVDebiteur.Name = "tbINVDebiteur";
            this.tbINVDebiteur.ZendatixAnalyeseerVeld = true;
            this.tbINVDebiteur.ZendatixAutoTextVeld = true;
            this.tbINVDebiteur.ZendatixDatumVeld = false;
            this.tbINVDebiteur.ZendatixDbType = null;
            this.tbINVDebiteur.ZendatixDoubleVeld = false;
            this.tbINVDebiteur.ZendatixHelpNummer = 0;
            this.tbINVDebiteur.ZendatixTextDUT = null;
            this.tbINVDebiteur.ZendatixTextENG = null;
            this.tbINVDebiteur.ZendatixTextGER = null;
            this.tbINVDebiteur.ZendatixToolTipENG = null;
            this.tbINVDebiteur.ZendatixVeld = false;
            this.tbINVDebiteur.Size = new System.Drawing.Size(100, 22);
            this.tbINVDebiteur.TabIndex = 1;
            this.tbINVDebiteur.TextOld = null;
            // 
            // zendatixLabel2
            // 
            this.zendatixLabel2.AutoSize = true;
            this.zendatixLabel2.ContextHelpID = "zendatixLabel2";
            this.zendatixLabel2.Location = new System.Drawing.Point(22, 21);
            this.zendatixLabel2.Name = "zendatixLabel2";
            this.zendatixLabel2.ZendatixDatum = new System.DateTime(((long)(0)));
            this.zendatixLabel2.ZendatixTextDUT = null;
            this.zendatixLabel2.ZendatixTextENG = null;
            this.zendatixLabel2.ZendatixTextGER = null;
            this.zendatixLabel2.ZendatixToolTipENG = null;
            this.zendatixLabel2.ZendatixVeld = false;
            this.zendatixLabel2.Size = new System.Drawing.Size(62, 17);
            this.zendatixLabel2.TabIndex = 0;
            this.zendatixLabel2.Text = "Debiteur";
            // 
            // FrmAVTest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.pnlINV_ANNEX);
            this.Controls.Add(this.tbAdministratie);
            this.Controls.Add(this.zendatixLabel1);
            this.Name = "FrmAVTest";
            this.Text = "FrmAVTest";
            this.Shown += new System.EventHandler(this.FrmAVTest_Shown);
            this.Controls.SetChildIndex(this.knScriptaSluiten, 0);
            this.Controls.SetChildIndex(this.knScriptaVervers, 0);
            this.Controls.SetChildIndex(this.knScriptaNieuw, 0);
            this.Controls.SetChildIndex(this.zendatixLabel1, 0);
            this.Controls.SetChildIndex(this.tbAdministratie, 0);
            this.Controls.SetChildIndex(this.pnlINV_ANNEX, 0);
            this.pnlINV_ANNEX.ResumeLayout(false);
            this.pnlINV_ANNEX.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ZendatixLabel zendatixLabel1;
        private ZendatixTextBox tbAdministratie;
        private ZendatixPanel pnlINV_ANNEX;
        private ZendatixButton knInvAnnexAan;
        private ZendatixTextBox tbINVDebiteur;
        private ZendatixLabel zendatixLabel2;
    }
}
