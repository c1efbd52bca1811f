/*
 * Stores the AccountView user name in uppercase and the password exactly as typed in Program
 * fields, then closes the form.
 */
using System;

using ScriptaUtil;

namespace AlviVex
{
    public partial class FrmAVAanmelden : ScriptaForm
    {

        public FrmAVAanmelden()
        {
            InitializeComponent();
        }

        private void knStart_Click(object sender, EventArgs e)
        {
            Program.AVGebruiker      = tbGebruikersNaam.Text.ToUpper();
            Program.AVWachtwoord     = tbWachtwoord.Text;
            this.Close();
        }
    }
}
