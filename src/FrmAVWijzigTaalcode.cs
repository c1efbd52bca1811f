/*
 * Builds a form, derived from FrmAV2018Standaard, showing three labelled text boxes laid out in
 * the designer part.
 */
using System;
using System.Windows.Forms;

namespace AlviVex
{
    public partial class FrmAVWijzigTaalcode : FrmAV2018Standaard
    {
        public FrmAVWijzigTaalcode()
        {
            // Creates and positions the controls and wires the second label's click handler.
            InitializeComponent();
        }

        private void scriptaLabel2_Click(object sender, EventArgs e)
        {

        }
    }
}
