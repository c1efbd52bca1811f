// Stand-in for the accounting package's automation server (ProgID avwin.Application), a host
// program that is not on this machine and that Mono could not reach by COM. It answers the calls
// the program makes, from one data file: users (USR), administrations (ADL) and, per object
// code, each administration's records in a table with an ADM_CODE column. The file's path is the
// environment variable AVWIN_DATA, or avwin-data.xml beside this assembly; it is read at first
// use and written back after each successful table_update.
using System;
using System.Data;
using System.IO;
using System.Linq;

namespace avwin
{
    /// <summary>
    /// The application, and also an opened administration (an instance whose admCode is set), as
    /// the package hands both out as objects of one class.
    /// </summary>
    public class Application
    {
        private static DataSet gegevens;
        private static string geladenPad;
        private static string gebruiker;
        private static Application actieveAdmin;
        private static string melding = "";
        private string admCode;

        internal static string Melding
        {
            set { melding = value; }
        }

        private static DataSet Gegevens
        {
            get
            {
                string pad = Environment.GetEnvironmentVariable("AVWIN_DATA");
                if (string.IsNullOrEmpty(pad))
                    pad = Path.Combine(Path.GetDirectoryName(new Uri(typeof(Application).Assembly.CodeBase).LocalPath), "avwin-data.xml");
                if (pad != geladenPad)
                {
                    gegevens = new DataSet();
                    gegevens.ReadXml(pad, XmlReadMode.ReadSchema);
                    geladenPad = pad;
                }
                return gegevens;
            }
        }

        public string msg_last
        {
            get { return melding; }
        }

        public string ver_nr
        {
            get { return typeof(Application).Assembly.GetName().Version.ToString(); }
        }

        /// <summary>
        /// The stand-in has no licence to give: it always refuses.
        /// </summary>
        public object license_manager
        {
            get { return null; }
        }

        public object active_admin
        {
            get { return actieveAdmin; }
        }

        /// <summary>
        /// Starts a new session, with no administration open.
        /// </summary>
        public bool login(string user, string password)
        {
            logout();
            DataRow rij = Gegevens.Tables["USR"].Rows.Cast<DataRow>()
                .FirstOrDefault(r => string.Equals((string)r["USR_NAME"], user, StringComparison.OrdinalIgnoreCase));
            if (rij == null)
                melding = "Gebruiker " + user + " is onbekend";
            else if ((string)rij["USR_PASS"] != password)
                melding = "Het wachtwoord van gebruiker " + user + " is onjuist";
            else
            {
                gebruiker = (string)rij["USR_NAME"];
                melding = "";
            }
            return gebruiker != null;
        }

        public void logout()
        {
            gebruiker = null;
            actieveAdmin = null;
        }

        public bool open_admin(string code)
        {
            actieveAdmin = null;
            DataRow administratie = gebruiker == null ? null : Gegevens.Tables["ADL"].Rows.Find(code);
            if (gebruiker == null)
                melding = "Niet aangemeld";
            else if (administratie == null)
                melding = "Administratie " + code + " bestaat niet";
            else
                actieveAdmin = new Application { admCode = (string)administratie["ADM_CODE"] };
            return actieveAdmin != null;
        }

        /// <summary>
        /// ADL, the administrations, on the application; the tables by object code on an
        /// administration.
        /// </summary>
        public object create_object(string code)
        {
            DataTable tabel = Gegevens.Tables[code];
            if (gebruiker == null)
                melding = "Niet aangemeld";
            else if (tabel == null || code == "USR" || (code == "ADL") != (admCode == null))
                melding = "Object " + code + " is hier niet beschikbaar";
            else
                return new BusinessObject(tabel, admCode, geladenPad);
            return null;
        }

        /// <summary>
        /// Says what a COM object says, which is what the program checks an administration by.
        /// </summary>
        public override string ToString()
        {
            return "System.__ComObject";
        }
    }
}
