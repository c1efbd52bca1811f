// Stand-in for Edneeis.Controls.MultiColumnComboBox, a third-party control that no package
// registry serves: a combo that lists the rows of its data source in several columns.
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Edneeis.Controls
{
    public class MultiColumnComboBox : ComboBox
    {
        private int[] columnWidths = new int[0];

        public MultiColumnComboBox()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            DrawMode = DrawMode.OwnerDrawFixed;
        }

        /// <summary>
        /// The fields of a row shown in the list, each in the width of ColumnWidths; a width of 0
        /// leaves the field out.
        /// </summary>
        public string[] ColumnNames { get; set; } = new string[0];

        public int[] ColumnWidths
        {
            get { return columnWidths; }
            set
            {
                columnWidths = value;
                DropDownWidth = Math.Max(Width, value.Sum());
            }
        }

        /// <summary>
        /// The value of the named field in the selected row, or "" when no row is selected.
        /// </summary>
        public string GetSelectedColumn(string columnName)
        {
            DataRowView row = SelectedItem as DataRowView;
            return row == null ? "" : Convert.ToString(row[columnName]);
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0)
            {
                DataRowView row = Items[e.Index] as DataRowView;
                if (row == null || (e.State & DrawItemState.ComboBoxEdit) != 0)
                    TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), e.Font, e.Bounds, e.ForeColor, TextFormatFlags.Left);
                else
                {
                    int x = e.Bounds.X;
                    for (int i = 0; i < ColumnNames.Length; i++)
                    {
                        if (columnWidths[i] <= 0)
                            continue;
                        Rectangle cell = new Rectangle(x, e.Bounds.Y, columnWidths[i], e.Bounds.Height);
                        TextRenderer.DrawText(e.Graphics, Convert.ToString(row[ColumnNames[i]]), e.Font, cell, e.ForeColor,
                            TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
                        x += columnWidths[i];
                    }
                }
            }
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }
}
