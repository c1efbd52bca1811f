/*
 * Changes BB_TYPE for projects in a chosen administration. The connect button opens the login
 * dialog, then builds mcbAdministratie from the administration list. The execute button needs that
 * selection and two whole numbers. It keeps projects whose PROJ_CODE matches the pattern and whose
 * BB_TYPE equals the old value, then updates each one in turn.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Edneeis.Controls;
using ZendatixUtil;

namespace AlviVex
{
	public partial class FrmAVWijzigBBType : FrmAV2018Standaard
	{
		private MultiColumnComboBox mcbAdministratie;

		public FrmAVWijzigBBType()
		{
			InitializeComponent();
		}

		private async void knConnect_Click(object sender, EventArgs e)
		{
			var frm = new FrmAVAanmelden();
			frm.ShowDialog();
			frm.Dispose();
			var dt = await clAVApplication.AdministratieLijst();
			var Kolommen =
				new[,]
				{
					{"ADM_CODE", "CODE", "50"},
					{"ADM_DESC", "Omschrijving", "250"},
					{"ADM_DIR", "Locatie", "250"}
				};
			Formulieren.MaakMcb(this, tbAdministratie, dt, "mcbAdministratie", Kolommen, "ADM_CODE",
				"ADM_DESC", ttZendatix);
			// Searches nested controls too. FirstOrDefault leaves the field null when nothing is
			// found, which knExecute_Click checks.
			mcbAdministratie = (MultiColumnComboBox) Controls.Find("mcbAdministratie", true).FirstOrDefault();
		}

		private async void knExecute_Click(object sender, EventArgs e)
		{
			int BBOud, BBNieuw;
			if (mcbAdministratie == null || mcbAdministratie.SelectedValue == null)
			{
				ZendatixMessageBoxNew.Show("Maak eerst verbinding met AccountView en kies een administratie", "",
					MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
				return;
			}
			if (!int.TryParse(tbBBOud.Text, out BBOud) || !int.TryParse(tbBBNieuw.Text, out BBNieuw))
			{
				ZendatixMessageBoxNew.Show("Vul bij BB_Type oud en BB_Type nieuw een getal in", "",
					MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
				return;
			}
			DataTable dt = await clAVAdmin.AvKopieerProjects7(mcbAdministratie.SelectedValue.ToString());
			// Single quotes are doubled so one in the pattern cannot end the LIKE literal. For
			// example, P1* with old type 3 gives PROJ_CODE like 'P1*' and BB_TYPE = 3.
			string criterium = "PROJ_CODE like '" + tbPattern.Text.Replace("'", "''") + "' and BB_TYPE = " +
				BBOud;
			DataRow[] rows = dt.Select(criterium);
			if (rows.Length == 0)
				return;
			dt = rows.CopyToDataTable();
			foreach (DataRow dr in dt.Rows)
			{
				await clAVAdmin.AVUpdateBBType(mcbAdministratie.SelectedValue.ToString(), dr["PROJ_CODE"].ToString(),
					BBNieuw);
			}
		}
	}
}
