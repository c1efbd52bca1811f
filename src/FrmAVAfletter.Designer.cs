namespace AlviVex
{
    partial class FrmAVAfletter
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
            this.knInlezenAVW = new ScriptaUtil.ScriptaButton();
            this.scriptaLabel1 = new ScriptaUtil.ScriptaLabel();
            this.tbAdministratie = new ScriptaUtil.ScriptaTextBox();
            this.scriptaLabel2 = new ScriptaUtil.ScriptaLabel();
            this.tbRekening = new ScriptaUtil.ScriptaTextBox();
            this.knToon = new ScriptaUtil.ScriptaButton();
            this.knAfletter = new ScriptaUtil.ScriptaButton();
            this.gbBeginbalans = new System.Windows.Forms.GroupBox();
            this.rbBegBalJa = new System.Windows.Forms.RadioButton();
            this.rbBegBalNee = new System.Windows.Forms.RadioButton();
            this.tbBeginBalans = new ScriptaUtil.ScriptaTextBox();
            this.scriptaLabel3 = new ScriptaUtil.ScriptaLabel();
            this.tbSaldo = new ScriptaUtil.ScriptaTextBox();
            this.scriptaLabel4 = new ScriptaUtil.ScriptaLabel();
            this.gbActief.SuspendLayout();
            this.gbBeginbalans.SuspendLayout();
            this.SuspendLayout();
            // 
            // rbActief
            // 
            this.rbActief.CheckedChanged += new System.EventHandler(this.rbActief_CheckedChanged);
            // 
            // knInlezenAVW
            // 
            this.knInlezenAVW.ContextHelpID = "FrmAV2018StandaardSelect.scriptaButton1";
            this.knInlezenAVW.Location = new System.Drawing.Point(703, 56);
            this.knInlezenAVW.Name = "knInlezenAVW";
            this.knInlezenAVW.pubBijbehorendeTextBox = null;
            this.knInlezenAVW.ScriptaTextENG = null;
            this.knInlezenAVW.ScriptaToolTipENG = null;
            this.knInlezenAVW.ScriptaVeld = false;
            this.knInlezenAVW.Size = new System.Drawing.Size(75, 23);
            this.knInlezenAVW.TabIndex = 0;
            this.knInlezenAVW.Text = "Inlezen";
            this.knInlezenAVW.UseVisualStyleBackColor = true;
            this.knInlezenAVW.Click += new System.EventHandler(this.knInlezenAVW_Click);
            // 
            // scriptaLabel1
            // 
            this.scriptaLabel1.AutoSize = true;
            this.scriptaLabel1.ContextHelpID = "scriptaLabel1";
            this.scriptaLabel1.Location = new System.Drawing.Point(403, 41);
            this.scriptaLabel1.Name = "scriptaLabel1";
            this.scriptaLabel1.ScriptaDatum = new System.DateTime(((long)(0)));
            this.scriptaLabel1.ScriptaTextDUT = null;
            this.scriptaLabel1.ScriptaTextENG = null;
            this.scriptaLabel1.ScriptaTextGER = null;
            this.scriptaLabel1.ScriptaToolTipENG = null;
            this.scriptaLabel1.ScriptaVeld = false;
            this.scriptaLabel1.Size = new System.Drawing.Size(66, 13);
            this.scriptaLabel1.TabIndex = 1;
            this.scriptaLabel1.Text = "Administratie";
            // 
            // tbAdministratie
            // 
            this.tbAdministratie.ContextHelpID = "tbAdministratie";
            this.tbAdministratie.Location = new System.Drawing.Point(406, 57);
            this.tbAdministratie.Name = "tbAdministratie";
            this.tbAdministratie.ScriptaAnalyeseerVeld = true;
            this.tbAdministratie.ScriptaDatumVeld = false;
            this.tbAdministratie.ScriptaDbType = null;
            this.tbAdministratie.ScriptaDoubleVeld = false;
            this.tbAdministratie.ScriptaHelpNummer = 0;
            this.tbAdministratie.ScriptaTextDUT = null;
            this.tbAdministratie.ScriptaTextENG = null;
            this.tbAdministratie.ScriptaToolTipENG = null;
            this.tbAdministratie.ScriptaVeld = false;
            this.tbAdministratie.Size = new System.Drawing.Size(100, 20);
            this.tbAdministratie.TabIndex = 2;
            this.tbAdministratie.TextOld = null;
            this.tbAdministratie.Leave += new System.EventHandler(this.tbAdministratie_Leave);
            // 
            // scriptaLabel2
            // 
            this.scriptaLabel2.AutoSize = true;
            this.scriptaLabel2.ContextHelpID = "scriptaLabel2";
            this.scriptaLabel2.Location = new System.Drawing.Point(509, 41);
            this.scriptaLabel2.Name = "scriptaLabel2";
            this.scriptaLabel2.ScriptaDatum = new System.DateTime(((long)(0)));
            this.scriptaLabel2.ScriptaTextDUT = null;
            this.scriptaLabel2.ScriptaTextENG = null;
            this.scriptaLabel2.ScriptaTextGER = null;
            this.scriptaLabel2.ScriptaToolTipENG = null;
            this.scriptaLabel2.ScriptaVeld = false;
            this.scriptaLabel2.Size = new System.Drawing.Size(53, 13);
            this.scriptaLabel2.TabIndex = 3;
            this.scriptaLabel2.Text = "Rekening";
            // 
            // tbRekening
            // 
            this.tbRekening.ContextHelpID = "scriptaTextBox2";
            this.tbRekening.Location = new System.Drawing.Point(512, 57);
            this.tbRekening.Name = "tbRekening";
            this.tbRekening.ScriptaAnalyeseerVeld = true;
            this.tbRekening.ScriptaDatumVeld = false;
            this.tbRekening.ScriptaDbType = null;
            this.tbRekening.ScriptaDoubleVeld = false;
            this.tbRekening.ScriptaHelpNummer = 0;
            this.tbRekening.ScriptaTextDUT = null;
            this.tbRekening.ScriptaTextENG = null;
            this.tbRekening.ScriptaToolTipENG = null;
            this.tbRekening.ScriptaVeld = false;
            this.tbRekening.Size = new System.Drawing.Size(100, 20);
            this.tbRekening.TabIndex = 4;
            this.tbRekening.TextOld = null;
            // 
            // knToon
            // 
            this.knToon.ContextHelpID = "FrmAV2018StandaardSelect.knToon";
            this.knToon.Location = new System.Drawing.Point(618, 57);
            this.knToon.Name = "knToon";
            this.knToon.pubBijbehorendeTextBox = null;
            this.knToon.ScriptaTextENG = null;
            this.knToon.ScriptaToolTipENG = null;
            this.knToon.ScriptaVeld = false;
            this.knToon.Size = new System.Drawing.Size(75, 23);
            this.knToon.TabIndex = 5;
            this.knToon.Text = "Toon";
            this.ttScripta.SetToolTip(this.knToon, "Toon grootboekmutaties");
            this.knToon.UseVisualStyleBackColor = true;
            this.knToon.Click += new System.EventHandler(this.knToon_Click);
            // 
            // knAfletter
            // 
            this.knAfletter.ContextHelpID = "FrmAV2018StandaardSelect.knAfletter";
            this.knAfletter.Location = new System.Drawing.Point(15, 55);
            this.knAfletter.Name = "knAfletter";
            this.knAfletter.pubBijbehorendeTextBox = null;
            this.knAfletter.ScriptaTextENG = null;
            this.knAfletter.ScriptaToolTipENG = null;
            this.knAfletter.ScriptaVeld = false;
            this.knAfletter.Size = new System.Drawing.Size(75, 23);
            this.knAfletter.TabIndex = 6;
            this.knAfletter.Text = "Afletter";
            this.ttScripta.SetToolTip(this.knAfletter, "Afletteren geselecteerde regels");
            this.knAfletter.UseVisualStyleBackColor = true;
            this.knAfletter.Click += new System.EventHandler(this.knAfletter_Click);
            // 
            // gbBeginbalans
            // 
            this.gbBeginbalans.Controls.Add(this.rbBegBalJa);
            this.gbBeginbalans.Controls.Add(this.rbBegBalNee);
            this.gbBeginbalans.Location = new System.Drawing.Point(618, 7);
            this.gbBeginbalans.Name = "gbBeginbalans";
            this.gbBeginbalans.Size = new System.Drawing.Size(150, 30);
            this.gbBeginbalans.TabIndex = 7;
            this.gbBeginbalans.TabStop = false;
            this.gbBeginbalans.Text = "Beginbalans";
            // 
            // rbBegBalJa
            // 
            this.rbBegBalJa.AutoSize = true;
            this.rbBegBalJa.Location = new System.Drawing.Point(92, 13);
            this.rbBegBalJa.Name = "rbBegBalJa";
            this.rbBegBalJa.Size = new System.Drawing.Size(36, 17);
            this.rbBegBalJa.TabIndex = 1;
            this.rbBegBalJa.TabStop = true;
            this.rbBegBalJa.Text = "Ja";
            this.rbBegBalJa.UseVisualStyleBackColor = true;
            // 
            // rbBegBalNee
            // 
            this.rbBegBalNee.AutoSize = true;
            this.rbBegBalNee.Checked = true;
            this.rbBegBalNee.Location = new System.Drawing.Point(18, 13);
            this.rbBegBalNee.Name = "rbBegBalNee";
            this.rbBegBalNee.Size = new System.Drawing.Size(45, 17);
            this.rbBegBalNee.TabIndex = 0;
            this.rbBegBalNee.TabStop = true;
            this.rbBegBalNee.Text = "Nee";
            this.rbBegBalNee.UseVisualStyleBackColor = true;
            // 
            // tbBeginBalans
            // 
            this.tbBeginBalans.ContextHelpID = "scriptaTextBox2";
            this.tbBeginBalans.Location = new System.Drawing.Point(96, 58);
            this.tbBeginBalans.Name = "tbBeginBalans";
            this.tbBeginBalans.ScriptaAnalyeseerVeld = true;
            this.tbBeginBalans.ScriptaDatumVeld = false;
            this.tbBeginBalans.ScriptaDbType = null;
            this.tbBeginBalans.ScriptaDoubleVeld = true;
            this.tbBeginBalans.ScriptaHelpNummer = 0;
            this.tbBeginBalans.ScriptaTextDUT = null;
            this.tbBeginBalans.ScriptaTextENG = null;
            this.tbBeginBalans.ScriptaToolTipENG = null;
            this.tbBeginBalans.ScriptaVeld = false;
            this.tbBeginBalans.Size = new System.Drawing.Size(100, 20);
            this.tbBeginBalans.TabIndex = 9;
            this.tbBeginBalans.TextOld = null;
            this.ttScripta.SetToolTip(this.tbBeginBalans, "Niet afgeletterd bedrag beginbalans");
            // 
            // scriptaLabel3
            // 
            this.scriptaLabel3.AutoSize = true;
            this.scriptaLabel3.ContextHelpID = "scriptaLabel2";
            this.scriptaLabel3.Location = new System.Drawing.Point(93, 42);
            this.scriptaLabel3.Name = "scriptaLabel3";
            this.scriptaLabel3.ScriptaDatum = new System.DateTime(((long)(0)));
            this.scriptaLabel3.ScriptaTextDUT = null;
            this.scriptaLabel3.ScriptaTextENG = null;
            this.scriptaLabel3.ScriptaTextGER = null;
            this.scriptaLabel3.ScriptaToolTipENG = null;
            this.scriptaLabel3.ScriptaVeld = false;
            this.scriptaLabel3.Size = new System.Drawing.Size(65, 13);
            this.scriptaLabel3.TabIndex = 8;
            this.scriptaLabel3.Text = "Beginbalans";
            // 
            // tbSaldo
            // 
            this.tbSaldo.ContextHelpID = "scriptaTextBox2";
            this.tbSaldo.Location = new System.Drawing.Point(202, 58);
            this.tbSaldo.Name = "tbSaldo";
            this.tbSaldo.ScriptaAnalyeseerVeld = true;
            this.tbSaldo.ScriptaDatumVeld = false;
            this.tbSaldo.ScriptaDbType = null;
            this.tbSaldo.ScriptaDoubleVeld = true;
            this.tbSaldo.ScriptaHelpNummer = 0;
            this.tbSaldo.ScriptaTextDUT = null;
            this.tbSaldo.ScriptaTextENG = null;
            this.tbSaldo.ScriptaToolTipENG = null;
            this.tbSaldo.ScriptaVeld = false;
            this.tbSaldo.Size = new System.Drawing.Size(100, 20);
            this.tbSaldo.TabIndex = 11;
            this.tbSaldo.TextOld = null;
            this.ttScripta.SetToolTip(this.tbSaldo, "Saldo AccountView bij laatste inleesactie");
            // 
            // scriptaLabel4
            // 
            this.scriptaLabel4.AutoSize = true;
            this.scriptaLabel4.ContextHelpID = "scriptaLabel2";
            this.scriptaLabel4.Location = new System.Drawing.Point(199, 42);
            this.scriptaLabel4.Name = "scriptaLabel4";
            this.scriptaLabel4.ScriptaDatum = new System.DateTime(((long)(0)));
            this.scriptaLabel4.ScriptaTextDUT = null;
            this.scriptaLabel4.ScriptaTextENG = null;
            this.scriptaLabel4.ScriptaTextGER = null;
            this.scriptaLabel4.ScriptaToolTipENG = null;
            this.scriptaLabel4.ScriptaVeld = false;
            this.scriptaLabel4.Size = new System.Drawing.Size(34, 13);
            this.scriptaLabel4.TabIndex = 10;
            this.scriptaLabel4.Text = "Saldo";
            // 
            // FrmAVAfletter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(806, 480);
            this.Controls.Add(this.tbSaldo);
            this.Controls.Add(this.scriptaLabel4);
            this.Controls.Add(this.tbBeginBalans);
            this.Controls.Add(this.scriptaLabel3);
            this.Controls.Add(this.gbBeginbalans);
            this.Controls.Add(this.knAfletter);
            this.Controls.Add(this.knToon);
            this.Controls.Add(this.tbRekening);
            this.Controls.Add(this.scriptaLabel2);
            this.Controls.Add(this.tbAdministratie);
            this.Controls.Add(this.scriptaLabel1);
            this.Controls.Add(this.knInlezenAVW);
            this.Name = "FrmAVAfletter";
            this.Text = "FrmAVAfletter";
            this.Load += new System.EventHandler(this.FrmAVAfletter_Load);
            this.Controls.SetChildIndex(this.gbActief, 0);
            this.Controls.SetChildIndex(this.knInlezenAVW, 0);
            this.Controls.SetChildIndex(this.scriptaLabel1, 0);
            this.Controls.SetChildIndex(this.tbAdministratie, 0);
            this.Controls.SetChildIndex(this.scriptaLabel2, 0);
            this.Controls.SetChildIndex(this.tbRekening, 0);
            this.Controls.SetChildIndex(this.knToon, 0);
            this.Controls.SetChildIndex(this.knAfletter, 0);
            this.Controls.SetChildIndex(this.gbBeginbalans, 0);
            this.Controls.SetChildIndex(this.scriptaLabel3, 0);
            this.Controls.SetChildIndex(this.tbBeginBalans, 0);
            this.Controls.SetChildIndex(this.scriptaLabel4, 0);
            this.Controls.SetChildIndex(this.tbSaldo, 0);
            this.gbActief.ResumeLayout(false);
            this.gbActief.PerformLayout();
            this.gbBeginbalans.ResumeLayout(false);
            this.gbBeginbalans.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ScriptaUtil.ScriptaButton knInlezenAVW;
        private ScriptaUtil.ScriptaLabel scriptaLabel1;
        private ScriptaUtil.ScriptaTextBox tbAdministratie;
        private ScriptaUtil.ScriptaLabel scriptaLabel2;
        private ScriptaUtil.ScriptaTextBox tbRekening;
        private ScriptaUtil.ScriptaButton knToon;
        private ScriptaUtil.ScriptaButton knAfletter;
        private System.Windows.Forms.GroupBox gbBeginbalans;
        private System.Windows.Forms.RadioButton rbBegBalJa;
        private System.Windows.Forms.RadioButton rbBegBalNee;
        private ScriptaUtil.ScriptaTextBox tbBeginBalans;
        private ScriptaUtil.ScriptaLabel scriptaLabel3;
        private ScriptaUtil.ScriptaTextBox tbSaldo;
        private ScriptaUtil.ScriptaLabel scriptaLabel4;
    }
}
