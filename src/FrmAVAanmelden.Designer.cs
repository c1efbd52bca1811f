namespace AlviVex
{
    partial class FrmAVAanmelden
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
            this.tbGebruikersNaam = new ScriptaUtil.ScriptaTextBox();
            this.tbWachtwoord = new ScriptaUtil.ScriptaTextBox();
            this.scriptaLabel2 = new ScriptaUtil.ScriptaLabel();
            this.knStart = new ScriptaUtil.ScriptaButton();
            this.scriptaLabel3 = new ScriptaUtil.ScriptaLabel();
            this.SuspendLayout();
            // 
            // scriptaLabel1
            // 
            this.scriptaLabel1.AutoSize = true;
            this.scriptaLabel1.ContextHelpID = "scriptaLabel1";
            this.scriptaLabel1.Location = new System.Drawing.Point(116, 101);
            this.scriptaLabel1.Name = "scriptaLabel1";
            this.scriptaLabel1.ScriptaDatum = new System.DateTime(((long)(0)));
            this.scriptaLabel1.ScriptaTextDUT = null;
            this.scriptaLabel1.ScriptaTextENG = null;
            this.scriptaLabel1.ScriptaTextGER = null;
            this.scriptaLabel1.ScriptaToolTipENG = null;
            this.scriptaLabel1.ScriptaVeld = false;
            this.scriptaLabel1.Size = new System.Drawing.Size(84, 13);
            this.scriptaLabel1.TabIndex = 0;
            this.scriptaLabel1.Text = "Gebruikersnaam";
            // 
            // tbGebruikersNaam
            // 
            this.tbGebruikersNaam.ContextHelpID = "tbGebruikersNaam";
            this.tbGebruikersNaam.Location = new System.Drawing.Point(268, 97);
            this.tbGebruikersNaam.Name = "tbGebruikersNaam";
            this.tbGebruikersNaam.ScriptaAnalyeseerVeld = true;
            this.tbGebruikersNaam.ScriptaDatumVeld = false;
            this.tbGebruikersNaam.ScriptaDbType = null;
            this.tbGebruikersNaam.ScriptaDoubleVeld = false;
            this.tbGebruikersNaam.ScriptaHelpNummer = 0;
            this.tbGebruikersNaam.ScriptaTextDUT = null;
            this.tbGebruikersNaam.ScriptaTextENG = null;
            this.tbGebruikersNaam.ScriptaTextGER = null;
            this.tbGebruikersNaam.ScriptaToolTipENG = null;
            this.tbGebruikersNaam.ScriptaVeld = false;
            this.tbGebruikersNaam.Size = new System.Drawing.Size(100, 20);
            this.tbGebruikersNaam.TabIndex = 1;
            this.tbGebruikersNaam.TextOld = null;
            // 
            // tbWachtwoord
            // 
            this.tbWachtwoord.ContextHelpID = "tbGebruikersNaam";
            this.tbWachtwoord.Location = new System.Drawing.Point(268, 123);
            this.tbWachtwoord.Name = "tbWachtwoord";
            this.tbWachtwoord.PasswordChar = '*';
            this.tbWachtwoord.ScriptaAnalyeseerVeld = true;
            this.tbWachtwoord.ScriptaDatumVeld = false;
            this.tbWachtwoord.ScriptaDbType = null;
            this.tbWachtwoord.ScriptaDoubleVeld = false;
            this.tbWachtwoord.ScriptaHelpNummer = 0;
            this.tbWachtwoord.ScriptaTextDUT = null;
            this.tbWachtwoord.ScriptaTextENG = null;
            this.tbWachtwoord.ScriptaTextGER = null;
            this.tbWachtwoord.ScriptaToolTipENG = null;
            this.tbWachtwoord.ScriptaVeld = false;
            this.tbWachtwoord.Size = new System.Drawing.Size(100, 20);
            this.tbWachtwoord.TabIndex = 3;
            this.tbWachtwoord.TextOld = null;
            // 
            // scriptaLabel2
            // 
            this.scriptaLabel2.AutoSize = true;
            this.scriptaLabel2.ContextHelpID = "scriptaLabel1";
            this.scriptaLabel2.Location = new System.Drawing.Point(116, 127);
            this.scriptaLabel2.Name = "scriptaLabel2";
            this.scriptaLabel2.ScriptaDatum = new System.DateTime(((long)(0)));
            this.scriptaLabel2.ScriptaTextDUT = null;
            this.scriptaLabel2.ScriptaTextENG = null;
            this.scriptaLabel2.ScriptaTextGER = null;
            this.scriptaLabel2.ScriptaToolTipENG = null;
            this.scriptaLabel2.ScriptaVeld = false;
            this.scriptaLabel2.Size = new System.Drawing.Size(68, 13);
            this.scriptaLabel2.TabIndex = 2;
            this.scriptaLabel2.Text = "Wachtwoord";
            // 
            // knStart
            // 
            this.knStart.ContextHelpID = "FrmAVAanmelden.knStart";
            this.knStart.Location = new System.Drawing.Point(293, 163);
            this.knStart.Name = "knStart";
            this.knStart.pubBijbehorendeTextBox = null;
            this.knStart.ScriptaTextDUT = null;
            this.knStart.ScriptaTextENG = null;
            this.knStart.ScriptaTextGER = null;
            this.knStart.ScriptaToolTipENG = null;
            this.knStart.ScriptaVeld = false;
            this.knStart.Size = new System.Drawing.Size(75, 23);
            this.knStart.TabIndex = 4;
            this.knStart.Text = "OK";
            this.knStart.UseVisualStyleBackColor = true;
            this.knStart.Click += new System.EventHandler(this.knStart_Click);
            // 
            // scriptaLabel3
            // 
            this.scriptaLabel3.AutoSize = true;
            this.scriptaLabel3.ContextHelpID = "scriptaLabel3";
            this.scriptaLabel3.Location = new System.Drawing.Point(116, 67);
            this.scriptaLabel3.Name = "scriptaLabel3";
            this.scriptaLabel3.ScriptaDatum = new System.DateTime(((long)(0)));
            this.scriptaLabel3.ScriptaTextDUT = null;
            this.scriptaLabel3.ScriptaTextENG = null;
            this.scriptaLabel3.ScriptaTextGER = null;
            this.scriptaLabel3.ScriptaToolTipENG = null;
            this.scriptaLabel3.ScriptaVeld = false;
            this.scriptaLabel3.Size = new System.Drawing.Size(180, 13);
            this.scriptaLabel3.TabIndex = 5;
            this.scriptaLabel3.Text = "Aanmeldingsgegevens AccountView";
            // 
            // FrmAVAanmelden
            // 
            this.AcceptButton = this.knStart;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.scriptaLabel3);
            this.Controls.Add(this.knStart);
            this.Controls.Add(this.tbWachtwoord);
            this.Controls.Add(this.scriptaLabel2);
            this.Controls.Add(this.tbGebruikersNaam);
            this.Controls.Add(this.scriptaLabel1);
            this.Name = "FrmAVAanmelden";
            this.Text = "AccountView aanmelden";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private ScriptaUtil.ScriptaLabel scriptaLabel1;
        private ScriptaUtil.ScriptaTextBox tbGebruikersNaam;
        private ScriptaUtil.ScriptaTextBox tbWachtwoord;
        private ScriptaUtil.ScriptaLabel scriptaLabel2;
        private ScriptaUtil.ScriptaButton knStart;
        private ScriptaUtil.ScriptaLabel scriptaLabel3;
    }
}
