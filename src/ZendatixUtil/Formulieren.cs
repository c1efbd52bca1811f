using System;
using System.Data;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using Edneeis.Controls;

namespace ZendatixUtil
{
    /// <summary>
    /// Helpers that build the screens' combos and grid columns.
    /// </summary>
    public class Formulieren
    {
        public static Task<bool> MaakMcbAsync(ZendatixForm Formulier, ZendatixTextBox tbVoorbeeld, DataTable dt, string mcbNaam,
            string[,] kol, string tb, string opgemaaktEerste, ZendatixToolTip tt)
        {
            return Task.FromResult(MaakMcb(Formulier, tbVoorbeeld, dt, mcbNaam, kol, tb, opgemaaktEerste, tt));
        }

        /// <summary>
        /// Puts a multi-column combo named mcbNaam on the form in the place of tbVoorbeeld, replacing
        /// an earlier one of that name. Each row of kol is field, header and width in pixels; tb is
        /// the value field, which also fills the text box, and opgemaaktEerste the shown field.
        /// Returns false when there is no table to show.
        /// </summary>
        public static bool MaakMcb(ZendatixForm Formulier, ZendatixTextBox tbVoorbeeld, DataTable dt, string mcbNaam,
            string[,] kol, string tb, string opgemaaktEerste, ZendatixToolTip tt)
        {
            Control oud = Formulier.Controls[mcbNaam];
            if (oud != null)
            {
                Formulier.Controls.Remove(oud);
                oud.Dispose();
            }
            var velden = new string[kol.GetLength(0)];
            var breedtes = new int[kol.GetLength(0)];
            for (int i = 0; i < kol.GetLength(0); i++)
            {
                velden[i] = kol[i, 0];
                breedtes[i] = Convert.ToInt32(kol[i, 2]);
            }
            var mcb = new MultiColumnComboBox
            {
                Name = mcbNaam,
                Location = tbVoorbeeld.Location,
                Width = tbVoorbeeld.Width,
                TabIndex = tbVoorbeeld.TabIndex,
                ColumnNames = velden,
                ColumnWidths = breedtes
            };
            Formulier.Controls.Add(mcb);
            mcb.BringToFront();
            tt.SetToolTip(mcb, tt.GetToolTip(tbVoorbeeld));
            if (dt == null)
                return false;
            mcb.DisplayMember = opgemaaktEerste;
            mcb.ValueMember = tb;
            mcb.DataSource = dt;
            mcb.SelectedIndex = -1;
            mcb.SelectedIndexChanged += (sender, e) => tbVoorbeeld.Text = Convert.ToString(mcb.SelectedValue);
            return true;
        }

        /// <summary>
        /// Adds a text column bound to veld; breedte is in characters and 0 hides the column,
        /// decimalen above 0 formats a number and -1 a date.
        /// </summary>
        public static void AddTekstKolom(DataGridView dgv, string naam, string kop, string veld, int breedte, int decimalen = 0,
            string toolTip = "", string uitlijning = "L", bool alleenLezen = false, bool sorteren = true, bool extra1 = false,
            bool extra2 = false, string opmaak = "")
        {
            var kolom = new ScriptaUtil.ScriptaDataGridViewColumn { ReadOnly = alleenLezen };
            VoegKolomToe(dgv, kolom, naam, kop, veld, breedte, toolTip);
            if (decimalen != 0)
                kolom.DefaultCellStyle.Format = decimalen < 0 ? "d" : "N" + decimalen;
            if (decimalen > 0 || uitlijning == "R")
                kolom.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }

        public static void AddCheckBoxKolom(DataGridView dgv, string naam, string kop, string veld, int breedte, string toolTip,
            bool aanpasbaar = true)
        {
            VoegKolomToe(dgv, new DataGridViewCheckBoxColumn { ReadOnly = !aanpasbaar }, naam, kop, veld, breedte, toolTip);
        }

        public static void AddButtonKolom(DataGridView dgv, string naam, string kop, int breedte, string toolTip)
        {
            VoegKolomToe(dgv, new DataGridViewButtonColumn { Text = kop, UseColumnTextForButtonValue = true }, naam, kop, null,
                breedte, toolTip);
        }

        private static void VoegKolomToe(DataGridView dgv, DataGridViewColumn kolom, string naam, string kop, string veld,
            int breedte, string toolTip)
        {
            kolom.Name = naam;
            kolom.HeaderText = kop;
            kolom.DataPropertyName = veld;
            kolom.ToolTipText = toolTip;
            kolom.Visible = breedte > 0;
            kolom.Width = Math.Max(breedte * 7, 20);
            dgv.Columns.Add(kolom);
        }

        /// <summary>
        /// Highlights a row, or takes the highlight off again.
        /// </summary>
        public static void DGVMarkeerRegel(DataGridView dgv, int regel, bool markeer)
        {
            if (regel < dgv.Rows.Count)
                dgv.Rows[regel].DefaultCellStyle.BackColor = markeer ? Color.Yellow : Color.Empty;
        }

        /// <summary>
        /// Gives the grid its alternating row colours.
        /// </summary>
        public static Task VulKleurtjesAlgemeen(DataGridView dgv)
        {
            dgv.AlternatingRowsDefaultCellStyle.BackColor = Color.AliceBlue;
            return Task.CompletedTask;
        }
    }
}
