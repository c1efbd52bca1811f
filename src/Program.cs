using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace AlviVex
{
    /// <summary>
    /// Start of the program and the state the screens share: the package's application object,
    /// the login, the debug switches and the names before the MySQL tables.
    /// </summary>
    public static class Program
    {
        public static object AVApplicatie;
        public static string AVGebruiker = "";
        public static string AVWachtwoord = "";
        public static List<string> DebugMessages = new List<string>();
        public static bool ShowDebugMessages;
        public static bool ShowMessageBoxes;
        public static bool ScriptaMedewerker;
        public static string ApplicatiePrefix = Properties.Settings.Default.ApplicatiePrefix;
        public static string VestigingString = Properties.Settings.Default.VestigingString;
        public static int ScriptaBreedte;

        /// <summary>
        /// Runs the screen whose class is named on the command line, for example FrmAVAfletter.
        /// </summary>
        [STAThread]
        public static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.Run((Form)Activator.CreateInstance(Type.GetType("AlviVex." + args[0], true)));
        }
    }
}
