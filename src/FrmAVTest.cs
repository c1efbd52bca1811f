/*
 * Lets the user pick an administration and set INV_ANNEX to true for the debtor typed in the
 * panel. The Shown handler loads the administration list, builds a multi-column combo box over
 * tbAdministratie and stores it in mcbAdmin, which the button handler reads.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Edneeis.Controls;
using ZendatixUtil;

namespace AlviVex
{
	public partial class FrmAVTest : FrmAV2018Standaard
	{
		private MultiColumnComboBox mcbAdmin = new MultiColumnComboBox(); 
		public FrmAVTest()
		{
			InitializeComponent();
		}

		private async void FrmAVTest_Shown(object sender, EventArgs e)
		{
			DataTable dtAdministraties = await clAVApplication.AdministratieLijst();
			var Kolommen = new[,]
			{
				{"ADM_CODE","Code","50"},
				{"ADM_DESC","Description","250"}
			};
			await Formulieren.MaakMcbAsync(this, tbAdministratie, dtAdministraties, "mcbAdministraties", Kolommen, "ADM_CODE",
				"ADM_CODE", ttZendatix);
			// Looked up by the name passed to MaakMcbAsync just above, so the two strings must
			// match.
			mcbAdmin = (MultiColumnComboBox)Controls["mcbAdministraties"];
		}

		private void knInvAnnexAan_Click(object sender, EventArgs e)
		{
			if (mcbAdmin.SelectedValue == null)
			{
				ZendatixMessageBoxNew.Show("Kies een administratie, bewerking afgebroken", "", MessageBoxButtons.OK,
					MessageBoxIcon.None, true, "", "n/a");
				return;
			}
			clAVAdmin.SetINV_ANNEX(mcbAdmin.SelectedValue.ToString(),
				tbINVDebiteur.Text, true);
		}
	}
}
