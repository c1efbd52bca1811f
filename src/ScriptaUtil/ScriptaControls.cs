/*
 * The Scripta properties are plain stored values with no link to their Zendatix counterparts:
 * setting ScriptaTextDUT leaves ZendatixTextDUT and Text as they were. Only ttScripta and
 * Program.ScriptaMedewerker pass through to base members, so for those two both names read and
 * write one value.
 */
using System;
using System.Windows.Forms;
using ZendatixUtil;

namespace ScriptaUtil
{
    // The older name of the maker's UI library: each class takes its code from its ZendatixUtil
    // namesake and adds only the designer properties that carry the older name.

    public class ScriptaForm : ZendatixForm
    {
        /// <summary>
        /// Returns the form's own ttZendatix object, so tips set through either name land in the
        /// same tool tip.
        /// </summary>
        protected ZendatixToolTip ttScripta { get { return ttZendatix; } }
    }

    public class ScriptaButton : ZendatixButton
    {
        public string ScriptaTextDUT { get; set; }
        public string ScriptaTextENG { get; set; }
        public string ScriptaTextGER { get; set; }
        public string ScriptaToolTipENG { get; set; }
        public bool ScriptaVeld { get; set; }
    }

    public class ScriptaLabel : ZendatixLabel
    {
        public DateTime ScriptaDatum { get; set; }
        public string ScriptaTextDUT { get; set; }
        public string ScriptaTextENG { get; set; }
        public string ScriptaTextGER { get; set; }
        public string ScriptaToolTipENG { get; set; }
        public bool ScriptaVeld { get; set; }
    }

    public class ScriptaTextBox : ZendatixTextBox
    {
        public bool ScriptaAnalyeseerVeld { get; set; }
        public bool ScriptaAutoTextVeld { get; set; }
        public bool ScriptaDatumTijdVeld { get; set; }
        public bool ScriptaDatumVeld { get; set; }
        public string ScriptaDbType { get; set; }
        public bool ScriptaDoubleVeld { get; set; }
        public int ScriptaHelpNummer { get; set; }
        public string ScriptaTextDUT { get; set; }
        public string ScriptaTextENG { get; set; }
        public string ScriptaTextGER { get; set; }
        public bool ScriptaTijdVeld { get; set; }
        public string ScriptaToolTipENG { get; set; }
        public bool ScriptaVeld { get; set; }
    }

    /// <summary>
    /// The text column that Formulieren.AddTekstKolom adds.
    /// </summary>
    public class ScriptaDataGridViewColumn : DataGridViewTextBoxColumn
    {
    }

    /// <summary>
    /// Empty, so MaakMcb, AddTekstKolom and the other helpers reached through this name are the
    /// static methods of ZendatixUtil.Formulieren.
    /// </summary>
    public class Formulieren : ZendatixUtil.Formulieren
    {
    }

    public class ScriptaMessageBoxNew : ZendatixMessageBoxNew
    {
    }

    public class Program : ZendatixUtil.Program
    {
        /// <summary>
        /// Reads and writes ZendatixUtil.Program.ZendatixMedewerker, so both names share one flag;
        /// that flag is separate from AlviVex.Program.ScriptaMedewerker, which is a field of its
        /// own.
        /// </summary>
        public static bool ScriptaMedewerker
        {
            get { return ZendatixMedewerker; }
            set { ZendatixMedewerker = value; }
        }
        public static string pubNaamContainerFormulierApplicatie;
        public static string pubNaamTabcontrolContainerformulier;
    }
}
