namespace AlviVex
{
    partial class FrmAVWijzigTaalcode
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.scriptaLabel1 = new ScriptaUtil.ScriptaLabel();
            this.scriptaTextBox1 = new ScriptaUtil.ScriptaTextBox();
            this.scriptaTextBox2 = new ScriptaUtil.ScriptaTextBox();
            this.scriptaLabel2 = new ScriptaUtil.ScriptaLabel();
            this.scriptaTextBox3 = new ScriptaUtil.ScriptaTextBox();
            this.scriptaLabel3 = new ScriptaUtil.ScriptaLabel();
            this.SuspendLayout();
            // 
            // scriptaLabel1
            // 
            this.scriptaLabel1.AutoSize = true;
            this.scriptaLabel1.ContextHelpID = "scriptaLabel1";
            this.scriptaLabel1.Location = new System.Drawing.Point(23, 108);
            this.scriptaLabel1.Name = "scriptaLabel1";
            this.scriptaLabel1.ScriptaDatum = new System.DateTime(((long)(0)));
            this.scriptaLabel1.ScriptaTextDUT = null;
            this.scriptaLabel1.ScriptaTextENG = null;
            this.scriptaLabel1.ScriptaTextGER = null;
            this.scriptaLabel1.ScriptaToolTipENG = null;
            this.scriptaLabel1.ScriptaVeld = false;
            this.scriptaLabel1.Size = new System.Drawing.Size(66, 13);
            this.scriptaLabel1.TabIndex = 3;
            this.scriptaLabel1.Text = "Administratie";
            // 
            // scriptaTextBox1
            // 
            this.scriptaTextBox1.ContextHelpID = "scriptaTextBox1";
            this.scriptaTextBox1.Location = new System.Drawing.Point(137, 105);
            this.scriptaTextBox1.Name = "scriptaTextBox1";
            this.scriptaTextBox1.ScriptaAnalyeseerVeld = true;
            this.scriptaTextBox1.ScriptaDatumVeld = false;
            this.scriptaTextBox1.ScriptaDbType = null;
            this.scriptaTextBox1.ScriptaDoubleVeld = false;
            this.scriptaTextBox1.ScriptaHelpNummer = 0;
            this.scriptaTextBox1.ScriptaTextDUT = null;
            this.scriptaTextBox1.ScriptaTextENG = null;
            this.scriptaTextBox1.ScriptaTextGER = null;
            this.scriptaTextBox1.ScriptaToolTipENG = null;
            this.scriptaTextBox1.ScriptaVeld = false;
            this.scriptaTextBox1.Size = new System.Drawing.Size(146, 20);
            this.scriptaTextBox1.TabIndex = 4;
            this.scriptaTextBox1.TextOld = null;
            // 
            // scriptaTextBox2
            // 
            this.scriptaTextBox2.ContextHelpID = "scriptaTextBox1";
            this.scriptaTextBox2.Location = new System.Drawing.Point(137, 131);
            this.scriptaTextBox2.Name = "scriptaTextBox2";
            this.scriptaTextBox2.ScriptaAnalyeseerVeld = true;
            this.scriptaTextBox2.ScriptaDatumVeld = false;
            this.scriptaTextBox2.ScriptaDbType = null;
            this.scriptaTextBox2.ScriptaDoubleVeld = false;
            this.scriptaTextBox2.ScriptaHelpNummer = 0;
            this.scriptaTextBox2.ScriptaTextDUT = null;
            this.scriptaTextBox2.ScriptaTextENG = null;
            this.scriptaTextBox2.ScriptaTextGER = null;
            this.scriptaTextBox2.ScriptaToolTipENG = null;
            this.scriptaTextBox2.ScriptaVeld = false;
            this.scriptaTextBox2.Size = new System.Drawing.Size(146, 20);
            this.scriptaTextBox2.TabIndex = 6;
            this.scriptaTextBox2.TextOld = null;
            // 
            // scriptaLabel2
            // 
            this.scriptaLabel2.AutoSize = true;
            this.scriptaLabel2.ContextHelpID = "scriptaLabel1";
            this.scriptaLabel2.Location = new System.Drawing.Point(23, 134);
            this.scriptaLabel2.Name = "scriptaLabel2";
            this.scriptaLabel2.ScriptaDatum = new System.DateTime(((long)(0)));
            this.scriptaLabel2.ScriptaTextDUT = null;
            this.scriptaLabel2.ScriptaTextENG = null;
            this.scriptaLabel2.ScriptaTextGER = null;
            this.scriptaLabel2.ScriptaToolTipENG = null;
            this.scriptaLabel2.ScriptaVeld = false;
            this.scriptaLabel2.Size = new System.Drawing.Size(77, 13);
            this.scriptaLabel2.TabIndex = 5;
            this.scriptaLabel2.Text = "Oude taalcode";
            this.scriptaLabel2.Click += new System.EventHandler(this.scriptaLabel2_Click);
            // 
            // scriptaTextBox3
            // 
            this.scriptaTextBox3.ContextHelpID = "scriptaTextBox1";
            this.scriptaTextBox3.Location = new System.Drawing.Point(137, 157);
            this.scriptaTextBox3.Name = "scriptaTextBox3";
            this.scriptaTextBox3.ScriptaAnalyeseerVeld = true;
            this.scriptaTextBox3.ScriptaDatumVeld = false;
            this.scriptaTextBox3.ScriptaDbType = null;
            this.scriptaTextBox3.ScriptaDoubleVeld = false;
            this.scriptaTextBox3.ScriptaHelpNummer = 0;
            this.scriptaTextBox3.ScriptaTextDUT = null;
            this.scriptaTextBox3.ScriptaTextENG = null;
            this.scriptaTextBox3.ScriptaTextGER = null;
            this.scriptaTextBox3.ScriptaToolTipENG = null;
            this.scriptaTextBox3.ScriptaVeld = false;
            this.scriptaTextBox3.Size = new System.Drawing.Size(146, 20);
            this.scriptaTextBox3.TabIndex = 8;
            this.scriptaTextBox3.TextOld = null;
            // 
            // scriptaLabel3
            // 
            this.scriptaLabel3.AutoSize = true;
            this.scriptaLabel3.ContextHelpID = "scriptaLabel1";
            this.scriptaLabel3.Location = new System.Drawing.Point(23, 160);
            this.scriptaLabel3.Name = "scriptaLabel3";
            this.scriptaLabel3.ScriptaDatum = new System.DateTime(((long)(0)));
            this.scriptaLabel3.ScriptaTextDUT = null;
            this.scriptaLabel3.ScriptaTextENG = null;
            this.scriptaLabel3.ScriptaTextGER = null;
            this.scriptaLabel3.ScriptaToolTipENG = null;
            this.scriptaLabel3.ScriptaVeld = false;
            this.scriptaLabel3.Size = new System.Drawing.Size(87, 13);
            this.scriptaLabel3.TabIndex = 7;
            this.scriptaLabel3.Text = "Nieuwe taalcode";
            // 
            // FrmAVWijzigTaalcode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.scriptaTextBox3);
            this.Controls.Add(this.scriptaLabel3);
            this.Controls.Add(this.scriptaTextBox2);
            this.Controls.Add(this.scriptaLabel2);
            this.Controls.Add(this.scriptaTextBox1);
            this.Controls.Add(this.scriptaLabel1);
            this.Name = "FrmAVWijzigTaalcode";
            this.Text = "FrmAVWijzigTaalcode";
            this.Controls.SetChildIndex(this.scriptaLabel1, 0);
            this.Controls.SetChildIndex(this.scriptaTextBox1, 0);
            this.Controls.SetChildIndex(this.scriptaLabel2, 0);
            this.Controls.SetChildIndex(this.scriptaTextBox2, 0);
            this.Controls.SetChildIndex(this.scriptaLabel3, 0);
            this.Controls.SetChildIndex(this.scriptaTextBox3, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ScriptaUtil.ScriptaLabel scriptaLabel1;
        private ScriptaUtil.ScriptaTextBox scriptaTextBox1;
        private ScriptaUtil.ScriptaTextBox scriptaTextBox2;
        private ScriptaUtil.ScriptaLabel scriptaLabel2;
        private ScriptaUtil.ScriptaTextBox scriptaTextBox3;
        private ScriptaUtil.ScriptaLabel scriptaLabel3;
    }
}
