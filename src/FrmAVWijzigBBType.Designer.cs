using ZendatixUtil;

namespace AlviVex
{
    partial class FrmAVWijzigBBType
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAVWijzigBBType));
            this.knConnect = new ZendatixUtil.ZendatixButton();
            this.zendatixLabel1 = new ZendatixUtil.ZendatixLabel();
            this.zendatixLabel2 = new ZendatixUtil.ZendatixLabel();
            this.zendatixLabel3 = new ZendatixUtil.ZendatixLabel();
            this.zendatixLabel4 = new ZendatixUtil.ZendatixLabel();
            this.tbAdministratie = new ZendatixUtil.ZendatixTextBox();
            this.tbPattern = new ZendatixUtil.ZendatixTextBox();
            this.tbBBOud = new ZendatixUtil.ZendatixTextBox();
            this.tbBBNieuw = new ZendatixUtil.ZendatixTextBox();
            this.knExecute = new ZendatixUtil.ZendatixButton();
            this.SuspendLayout();
            // 
            // knConnect
            // 
            this.knConnect.ContextHelpID = "FrmAV2018Standaard.knConnect";
            this.knConnect.Location = new System.Drawing.Point(15, 73);
            this.knConnect.Name = "knConnect";
            this.knConnect.pubBijbehorendeTextBox = null;
            this.knConnect.ZendatixTextDUT = null;
            this.knConnect.ZendatixTextENG = null;
            this.knConnect.ZendatixTextGER = null;
            this.knConnect.ZendatixToolTipENG = null;
            this.knConnect.ZendatixVeld = false;
            this.knConnect.Size = new System.Drawing.Size(237, 23);
            this.knConnect.TabIndex = 3;
            this.knConnect.Text = "Connect AccountView";
            this.knConnect.UseVisualStyleBackColor = true;
            this.knConnect.Click += new System.EventHandler(this.knConnect_Click);
            // 
            // zendatixLabel1
            // 
            this.zendatixLabel1.AutoSize = true;
            this.zendatixLabel1.ContextHelpID = "zendatixLabel1";
            this.zendatixLabel1.Location = new System.Drawing.Point(12, 125);
            this.zendatixLabel1.Name = "zendatixLabel1";
            this.zendatixLabel1.ZendatixDatum = new System.DateTime(((long)(0)));
            this.zendatixLabel1.ZendatixTextDUT = null;
            this.zendatixLabel1.ZendatixTextENG = null;
            this.zendatixLabel1.ZendatixTextGER = null;
            this.zendatixLabel1.ZendatixToolTipENG = null;
            this.zendatixLabel1.ZendatixVeld = false;
            this.zendatixLabel1.Size = new System.Drawing.Size(66, 13);
            this.zendatixLabel1.TabIndex = 4;
            this.zendatixLabel1.Text = "Administratie";
            // 
            // zendatixLabel2
            // 
            this.zendatixLabel2.AutoSize = true;
            this.zendatixLabel2.ContextHelpID = "zendatixLabel2";
            this.zendatixLabel2.Location = new System.Drawing.Point(12, 151);
            this.zendatixLabel2.Name = "zendatixLabel2";
            this.zendatixLabel2.ZendatixDatum = new System.DateTime(((long)(0)));
            this.zendatixLabel2.ZendatixTextDUT = null;
            this.zendatixLabel2.ZendatixTextENG = null;
            this.zendatixLabel2.ZendatixTextGER = null;
            this.zendatixLabel2.ZendatixToolTipENG = null;
            this.zendatixLabel2.ZendatixVeld = false;
            this.zendatixLabel2.Size = new System.Drawing.Size(41, 13);
            this.zendatixLabel2.TabIndex = 5;
            this.zendatixLabel2.Text = "Pattern";
            // 
            // zendatixLabel3
            // 
            this.zendatixLabel3.AutoSize = true;
            this.zendatixLabel3.ContextHelpID = "zendatixLabel3";
            this.zendatixLabel3.Location = new System.Drawing.Point(12, 179);
            this.zendatixLabel3.Name = "zendatixLabel3";
            this.zendatixLabel3.ZendatixDatum = new System.DateTime(((long)(0)));
            this.zendatixLabel3.ZendatixTextDUT = null;
            this.zendatixLabel3.ZendatixTextENG = null;
            this.zendatixLabel3.ZendatixTextGER = null;
            this.zendatixLabel3.ZendatixToolTipENG = null;
            this.zendatixLabel3.ZendatixVeld = false;
            this.zendatixLabel3.Size = new System.Drawing.Size(72, 13);
            this.zendatixLabel3.TabIndex = 6;
            this.zendatixLabel3.Text = "BB_Type oud";
            // 
            // zendatixLabel4
            // 
            this.zendatixLabel4.AutoSize = true;
            this.zendatixLabel4.ContextHelpID = "zendatixLabel4";
            this.zendatixLabel4.Location = new System.Drawing.Point(12, 210);
            this.zendatixLabel4.Name = "zendatixLabel4";
            this.zendatixLabel4.ZendatixDatum = new System.DateTime(((long)(0)));
            this.zendatixLabel4.ZendatixTextDUT = null;
            this.zendatixLabel4.ZendatixTextENG = null;
            this.zendatixLabel4.ZendatixTextGER = null;
            this.zendatixLabel4.ZendatixToolTipENG = null;
            this.zendatixLabel4.ZendatixVeld = false;
            this.zendatixLabel4.Size = new System.Drawing.Size(82, 13);
            this.zendatixLabel4.TabIndex = 7;
            this.zendatixLabel4.Text = "BB_Type nieuw";
            // 
            // tbAdministratie
            // 
            this.tbAdministratie.ContextHelpID = "tbAdministratie";
            this.tbAdministratie.Location = new System.Drawing.Point(122, 122);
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
            this.tbAdministratie.Size = new System.Drawing.Size(130, 20);
            this.tbAdministratie.TabIndex = 8;
            this.tbAdministratie.TextOld = null;
            // 
            // tbPattern
            // 
            this.tbPattern.ContextHelpID = "zendatixTextBox1";
            this.tbPattern.Location = new System.Drawing.Point(122, 148);
            this.tbPattern.Name = "tbPattern";
            this.tbPattern.ZendatixAnalyeseerVeld = true;
            this.tbPattern.ZendatixAutoTextVeld = true;
            this.tbPattern.ZendatixDatumTijdVeld = false;
            this.tbPattern.ZendatixDatumVeld = false;
            this.tbPattern.ZendatixDbType = null;
            this.tbPattern.ZendatixDoubleVeld = false;
            this.tbPattern.ZendatixHelpNummer = 0;
            this.tbPattern.ZendatixTextDUT = null;
            this.tbPattern.ZendatixTextENG = null;
            this.tbPattern.ZendatixTextGER = null;
            this.tbPattern.ZendatixTijdVeld = false;
            this.tbPattern.ZendatixToolTipENG = null;
            this.tbPattern.ZendatixVeld = false;
            this.tbPattern.Size = new System.Drawing.Size(130, 20);
            this.tbPattern.TabIndex = 9;
            this.tbPattern.TextOld = null;
            // 
            // tbBBOud
            // 
            this.tbBBOud.ContextHelpID = "zendatixTextBox1";
            this.tbBBOud.Location = new System.Drawing.Point(209, 176);
            this.tbBBOud.Name = "tbBBOud";
            this.tbBBOud.ZendatixAnalyeseerVeld = true;
            this.tbBBOud.ZendatixAutoTextVeld = true;
            this.tbBBOud.ZendatixDatumTijdVeld = false;
            this.tbBBOud.ZendatixDatumVeld = false;
            this.tbBBOud.ZendatixDbType = null;
            this.tbBBOud.ZendatixDoubleVeld = false;
            this.tbBBOud.ZendatixHelpNummer = 0;
            this.tbBBOud.ZendatixTextDUT = null;
            this.tbBBOud.ZendatixTextENG = null;
            this.tbBBOud.ZendatixTextGER = null;
            this.tbBBOud.ZendatixTijdVeld = false;
            this.tbBBOud.ZendatixToolTipENG = null;
            this.tbBBOud.ZendatixVeld = false;
            this.tbBBOud.Size = new System.Drawing.Size(43, 20);
            this.tbBBOud.TabIndex = 10;
            this.tbBBOud.TextOld = null;
            // 
            // tbBBNieuw
            // 
            this.tbBBNieuw.ContextHelpID = "zendatixTextBox1";
            this.tbBBNieuw.Location = new System.Drawing.Point(209, 207);
            this.tbBBNieuw.Name = "tbBBNieuw";
            this.tbBBNieuw.ZendatixAnalyeseerVeld = true;
            this.tbBBNieuw.ZendatixAutoTextVeld = true;
            this.tbBBNieuw.ZendatixDatumTijdVeld = false;
            this.tbBBNieuw.ZendatixDatumVeld = false;
            this.tbBBNieuw.ZendatixDbType = null;
            this.tbBBNieuw.ZendatixDoubleVeld = false;
            this.tbBBNieuw.ZendatixHelpNummer = 0;
            this.tbBBNieuw.ZendatixTextDUT = null;
            this.tbBBNieuw.ZendatixTextENG = null;
            this.tbBBNieuw.ZendatixTextGER = null;
            this.tbBBNieuw.ZendatixTijdVeld = false;
            this.tbBBNieuw.ZendatixToolTipENG = null;
            this.tbBBNieuw.ZendatixVeld = false;
            this.tbBBNieuw.Size = new System.Drawing.Size(43, 20);
            this.tbBBNieuw.TabIndex = 11;
            this.tbBBNieuw.TextOld = null;
            // 
            // knExecute
            // 
            this.knExecute.ContextHelpID = "FrmAV2018Standaard.knExecute";
            this.knExecute.Location = new System.Drawing.Point(177, 233);
            this.knExecute.Name = "knExecute";
            this.knExecute.pubBijbehorendeTextBox = null;
            this.knExecute.ZendatixTextDUT = null;
            this.knExecute.ZendatixTextENG = null;
            this.knExecute.ZendatixTextGER = null;
            this.knExecute.ZendatixToolTipENG = null;
            this.knExecute.ZendatixVeld = false;
            this.knExecute.Size = new System.Drawing.Size(75, 23);
            this.knExecute.TabIndex = 12;
            this.knExecute.Text = "Uitvoeren";
            this.knExecute.UseVisualStyleBackColor = true;
            this.knExecute.Click += new System.EventHandler(this.knExecute_Click);
            // 
            // FrmAVWijzigBBType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.knExecute);
            this.Controls.Add(this.tbBBNieuw);
            this.Controls.Add(this.tbBBOud);
            this.Controls.Add(this.tbPattern);
            this.Controls.Add(this.tbAdministratie);
            this.Controls.Add(this.zendatixLabel4);
            this.Controls.Add(this.zendatixLabel3);
            this.Controls.Add(this.zendatixLabel2);
            this.Controls.Add(this.zendatixLabel1);
            this.Controls.Add(this.knConnect);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmAVWijzigBBType";
            this.Text = "FrmAVWijzigBBType";
            this.Controls.SetChildIndex(this.knScriptaSluiten, 0);
            this.Controls.SetChildIndex(this.knScriptaVervers, 0);
            this.Controls.SetChildIndex(this.knScriptaNieuw, 0);
            this.Controls.SetChildIndex(this.knConnect, 0);
            this.Controls.SetChildIndex(this.zendatixLabel1, 0);
            this.Controls.SetChildIndex(this.zendatixLabel2, 0);
            this.Controls.SetChildIndex(this.zendatixLabel3, 0);
            this.Controls.SetChildIndex(this.zendatixLabel4, 0);
            this.Controls.SetChildIndex(this.tbAdministratie, 0);
            this.Controls.SetChildIndex(this.tbPattern, 0);
            this.Controls.SetChildIndex(this.tbBBOud, 0);
            this.Controls.SetChildIndex(this.tbBBNieuw, 0);
            this.Controls.SetChildIndex(this.knExecute, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ZendatixButton knConnect;
        private ZendatixLabel zendatixLabel1;
        private ZendatixLabel zendatixLabel2;
        private ZendatixLabel zendatixLabel3;
        private ZendatixLabel zendatixLabel4;
        private ZendatixTextBox tbAdministratie;
        private ZendatixTextBox tbPattern;
        private ZendatixTextBox tbBBOud;
        private ZendatixTextBox tbBBNieuw;
        private ZendatixButton knExecute;
    }
}
