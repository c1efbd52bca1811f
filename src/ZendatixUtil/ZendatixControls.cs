/*
 * Each screen control subclasses its Windows Forms namesake and adds designer-settable properties
 * that only store values for other code to read. None of these properties changes how a control
 * looks or behaves; the grid's constructor is the one place that changes a default. Every
 * ZendatixForm gets its own ZendatixToolTip instance.
 */
using System;
using System.Windows.Forms;

namespace ZendatixUtil
{
    /// <summary>
    /// Base of every screen, with the tool tip that the designer files fill.
    /// </summary>
    public class ZendatixForm : Form
    {
        /// <summary>
        /// Created with each form rather than by the designer, so a screen's designer code can use
        /// it at once. It is protected so that ScriptaForm can hand it out as ttScripta.
        /// </summary>
        protected ZendatixToolTip ttZendatix = new ZendatixToolTip();
    }

    public class ZendatixToolTip : ToolTip
    {
    }

    public class ZendatixButton : Button
    {
        public string ContextHelpID { get; set; }
        public ZendatixTextBox pubBijbehorendeTextBox { get; set; }
        public string ZendatixTextDUT { get; set; }
        public string ZendatixTextENG { get; set; }
        public string ZendatixTextGER { get; set; }
        public string ZendatixToolTipENG { get; set; }
        public bool ZendatixVeld { get; set; }
    }

    public class ZendatixLabel : Label
    {
        public string ContextHelpID { get; set; }
        public DateTime ZendatixDatum { get; set; }
        public string ZendatixTextDUT { get; set; }
        public string ZendatixTextENG { get; set; }
        public string ZendatixTextGER { get; set; }
        public string ZendatixToolTipENG { get; set; }
        public bool ZendatixVeld { get; set; }
    }

    public class ZendatixTextBox : TextBox
    {
        public string ContextHelpID { get; set; }
        /// <summary>
        /// A plain stored string: the text box does not update it when Text changes.
        /// </summary>
        public string TextOld { get; set; }
        public bool ZendatixAnalyeseerVeld { get; set; }
        public bool ZendatixAutoTextVeld { get; set; }
        public bool ZendatixDatumTijdVeld { get; set; }
        public bool ZendatixDatumVeld { get; set; }
        public string ZendatixDbType { get; set; }
        public bool ZendatixDoubleVeld { get; set; }
        public int ZendatixHelpNummer { get; set; }
        public string ZendatixTextDUT { get; set; }
        public string ZendatixTextENG { get; set; }
        public string ZendatixTextGER { get; set; }
        public bool ZendatixTijdVeld { get; set; }
        public string ZendatixToolTipENG { get; set; }
        public bool ZendatixVeld { get; set; }
    }

    public class ZendatixPanel : Panel
    {
        public string ContextHelpID { get; set; }
        public int PanelArts { get; set; }
        public int PanelBeschikbaarLocatie { get; set; }
        public DateTime PanelDate { get; set; }
        public string PanelString { get; set; }
        public string PanelType { get; set; }
        public string ZendatixEventClick { get; set; }
        public string ZendatixEventDoubleClick { get; set; }
        public string ZendatixEventMouseDown { get; set; }
        public string ZendatixEventMouseHover { get; set; }
        public string ZendatixTextDUT { get; set; }
        public string ZendatixTextENG { get; set; }
        public string ZendatixTextGER { get; set; }
        public string ZendatixToolTipENG { get; set; }
        public bool ZendatixVeld { get; set; }
    }

    /// <summary>
    /// Grid of the screens; pubSQLDGV holds the query or text the rows came from. It shows the
    /// columns a screen adds, unless the screen asks for generated ones.
    /// </summary>
    public class ZendatixDataGridView : DataGridView
    {
        public ZendatixDataGridView()
        {
            // With generation off, binding a DataSource shows only the columns the screen added,
            // such as those from Formulieren.AddTekstKolom, each matched to its field by
            // DataPropertyName. A screen that wants generated columns must set AutoGenerateColumns
            // back to true.
            AutoGenerateColumns = false;
        }

        public string ContextHelpID { get; set; }
        public bool ZendatixVeld { get; set; }
        /// <summary>
        /// Only stored here; the grid itself neither runs nor reads this text.
        /// </summary>
        public string pubSQLDGV { get; set; }
    }
}
