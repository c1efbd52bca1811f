/*
 * Wraps AccountView, reached as a late-bound object in Program.AVApplicatie, behind static methods
 * that call its members by name through reflection. AVApplicatie is the entry point: it creates
 * the object and logs in through AvOpen on first use, and after an AvLogout it logs in again with
 * the stored credentials. Most readers then open an administration through clAVAdmin.OpenAdmin,
 * create a business object, walk it with move_first/move_next into a DataTable, and log out.
 * Transactions of one administration are cached in dtTransact, and journal-page lookups are
 * filtered from that cache in memory.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;
using ScriptaUtil;

namespace AlviVex
{
    /// <summary>
    /// Holds all of its state in static fields and in Program, so every caller in the process
    /// shares one AccountView session and one transaction cache.
    /// </summary>
    public static class clAVApplication
    {
        /// <summary>
        /// Collects each non-empty AccountView message that AVLastMessage sees, in arrival order.
        /// This class never removes entries, so the list grows for the life of the process.
        /// </summary>
        public static List<string> AVMeldingen = new List<string>();
        /// <summary>
        /// Transaction cache for a single administration. Its columns are added once by
        /// dtTransactCreate, and its rows are replaced whenever another administration is asked
        /// for.
        /// </summary>
        private static DataTable dtTransact = new DataTable();
        /// <summary>
        /// Administration code that the rows in dtTransact belong to. It only counts as a cache key
        /// while dtTransact has rows.
        /// </summary>
        private static string dtTransactAdmin = "";

        /// <summary>
        /// Reads the last AccountView message through the msg_last property. A non-empty message is
        /// stored in AVMeldingen and shown to the user. The text is returned in either case, so an
        /// empty string means AccountView had nothing to report.
        /// </summary>
        public static string AVLastMessage()
        {
            string VraagLaatsteMelding = Program.AVApplicatie.GetType().InvokeMember("msg_last", System.Reflection.BindingFlags.GetProperty, null, Program.AVApplicatie, null).ToString();
            if (VraagLaatsteMelding != "")
            {
                AVMeldingen.Add(VraagLaatsteMelding);
                ScriptaMessageBoxNew.Show(VraagLaatsteMelding, "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
            }
            return VraagLaatsteMelding;
        }

        /// <summary>
        /// Makes sure a logged-in session exists before any AccountView call, and returns whether
        /// it does. A missing object is created and logged in by AvOpen. An existing object is
        /// logged in again with Program.AVGebruiker and Program.AVWachtwoord.
        /// </summary>
        public static async Task<Boolean> AVApplicatie()
        {
            // A login form appears here only when no user name is known. AvOpen shows the form
            // again if the password is empty.
            if (AlviVex.Program.AVApplicatie == null)
            {
                if (AlviVex.Program.AVGebruiker == "")
                {
                    FrmAVAanmelden f = new FrmAVAanmelden();
                    f.ShowDialog();
                }
                // If object creation failed, Program.AVApplicatie is still null, so the msg_last
                // call below throws and the generic text in the catch is shown instead.
                if (!await AvOpen())
                {
                    try
                    {
                        string AVMelding = AlviVex.Program.AVApplicatie.GetType().InvokeMember("msg_last", System.Reflection.BindingFlags.GetProperty, null, Program.AVApplicatie, null).ToString();
                        ScriptaMessageBoxNew.Show("Mededeling vanuit AccountView:\r\n\r\n" + AVMelding, "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                    }
                    catch
                    {
                        ScriptaMessageBoxNew.Show("Aanmelden AccountView niet gelukt, reden onbekend (aanmaken object AVApplicatie niet gelukt)", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                    }

                    // Clearing both the user and the object makes the next call start from the
                    // login form and a fresh object.
                    AlviVex.Program.AVGebruiker = "";
                    AlviVex.Program.AVApplicatie = null;
                    return false;
                }
                // After a successful first login, any pending AccountView notice is shown and
                // recorded in AVMeldingen.
                AVLastMessage();
            }
            else
            {
                // inloggen nadat reeds is aangemeld (bijvoorbeeld na AvLogout)
                Boolean bLogin = (Boolean)AlviVex.Program.AVApplicatie.GetType().InvokeMember("login", System.Reflection.BindingFlags.InvokeMethod, null, AlviVex.Program.AVApplicatie, new object[] { AlviVex.Program.AVGebruiker, AlviVex.Program.AVWachtwoord });
                if (ScriptaUtil.Program.ScriptaMedewerker == true)
                {
                    if (bLogin == false)
                    {
                        string sMelding = AlviVex.Program.AVApplicatie.GetType().InvokeMember("msg_last", System.Reflection.BindingFlags.GetProperty, null, AlviVex.Program.AVApplicatie, null).ToString();
                    }
                }
                // On this re-login path the result of login is returned as is; no message is shown
                // to the user.
                return bLogin;
            }
            return true;
        }

        /// <summary>
        /// Returns the licence name, or a Dutch explanatory text when there is no session or no
        /// licence manager. Callers therefore always get a string and cannot tell an error text
        /// from a name by type.
        /// </summary>
        public static async Task<string> AVLicenceName()
        {
            if (!await AVApplicatie()) { return "Geen AV Licentie gevonden"; }
            // license_manager is a property of the application object; the licence name is read
            // from it on the next line.
            object AVLicentieManager = Program.AVApplicatie.GetType().InvokeMember("license_manager", System.Reflection.BindingFlags.GetProperty, null, AlviVex.Program.AVApplicatie, null);
            if (AVLicentieManager == null) { return "Inloggen niet gelukt, geen licentienaam op kunnen halen"; }
            string AVLicenceName = AVLicentieManager.GetType().InvokeMember("get_lic_name", System.Reflection.BindingFlags.GetProperty, null, AVLicentieManager, null).ToString();
            // The session is closed once the name is read. The early returns above leave it as it
            // was.
            AvLogout();
            return AVLicenceName;
        }

        /// <summary>
        /// Returns "niets" when no session can be made. Otherwise it returns the ver_nr property
        /// cast to string, and the session stays logged in.
        /// </summary>
        public static async Task<string> AVVersieNummer()
        {
            if (!await AVApplicatie()) { return "niets"; }
            return (string)Program.AVApplicatie.GetType().InvokeMember("ver_nr", System.Reflection.BindingFlags.GetProperty, null, AlviVex.Program.AVApplicatie, null);
        }

        /// <summary>
        /// Adds a new memorial journal page header with the given journal code, period and
        /// description to administration ADM_CODE. It returns the outcome of the save, and the
        /// session stays logged in afterwards.
        /// </summary>
        public static async Task<Boolean> BoekMemoriaal(string ADM_CODE, string DJ_CODE, int Periode, string Omschrijving)
        {
            if (!await AVApplicatie()) { return false; }
            if (!await clAVAdmin.OpenAdmin(ADM_CODE)) { return false; }
            // create_object is called on the open administration object clAVAdmin.AVAdmin, the
            // target passed here. The reflection type only supplies the call mechanism.
            object AVBoek = AlviVex.Program.AVApplicatie.GetType().InvokeMember("create_object", System.Reflection.BindingFlags.InvokeMethod, null, clAVAdmin.AVAdmin, new object[] { "DJ2" });
            // record_insert starts a new record, and the set_field calls that follow fill it.
            // Nothing is stored until table_update.
            AVBoek.GetType().InvokeMember("record_insert", System.Reflection.BindingFlags.InvokeMethod, null, AVBoek, null);
            AvSetField(AVBoek, "dj_page.dj_code", DJ_CODE);
            AvSetField(AVBoek, "dj_page.period", Periode);
            AvSetField(AVBoek, "dj_page.hdr_desc", Omschrijving);
            // When the save fails, AVLastMessage shows and records the reason before false is
            // returned.
            Boolean bReturn = (Boolean)AVBoek.GetType().InvokeMember("table_update", System.Reflection.BindingFlags.InvokeMethod, null, AVBoek, null);
            if (!bReturn) { AVLastMessage(); }
            return bReturn;
        }


        /// <summary>
        /// Returns the transaction lines of one journal page from the cached administration. The
        /// cache is filled first if needed, so the first call for an administration reads all of
        /// its transactions. PAGE_NR is compared as text, so "03" does not match a stored "3".
        /// </summary>
        public static async Task<DataTable> dtTransactDagboekBladzijde(String Adm_Code, string DJ_CODE, string PAGE_NR)
        {
            await dtTransactCreate(Adm_Code);
            // Single quotes are doubled so a code such as O'Brien stays a literal in the
            // DataTable.Select filter; a page without lines gives an empty table with the columns.
            DataRow[] regels = dtTransact.Select("DJ_CODE = '" + (DJ_CODE ?? "").Replace("'", "''") + "' and PAGE_NR = '" + (PAGE_NR ?? "").Replace("'", "''") + "'");
            // CopyToDataTable throws on an empty row set, so the Clone branch returns the schema
            // with no rows instead.
            return regels.Length == 0 ? dtTransact.Clone() : regels.CopyToDataTable();
        }


        /// <summary>
        /// Returns true when the cache holds the administration's transactions, and false when no
        /// session, administration or GJ1 object is available or the read fails.
        /// </summary>
        public static async Task<Boolean> dtTransactCreate(String Adm_Code)
        {
            // The transaction cache holds one administration: columns are added on the first call
            // only, and once rows of Adm_Code exist the method returns true without contacting
            // AccountView again; another Adm_Code empties the cache and reads afresh.
            if (dtTransact.Columns.Count == 0)
            {
                dtTransact.Columns.Add("DJ_CODE", System.Type.GetType("System.String"));
                dtTransact.Columns.Add("PAGE_NR", System.Type.GetType("System.String"));
                dtTransact.Columns.Add("ACCT_NR", System.Type.GetType("System.String"));
                dtTransact.Columns.Add("TRN_DESC", System.Type.GetType("System.String"));
                dtTransact.Columns.Add("PERIOD", System.Type.GetType("System.Int32"));
                dtTransact.Columns.Add("AMOUNT", System.Type.GetType("System.Double"));
            }
            // Rows.Count is part of the test, so an administration that has no transactions, or
            // whose read failed and was cleared, is read again on every call.
            if (dtTransact.Rows.Count > 0 && dtTransactAdmin == Adm_Code) { return true; }
            // The old rows go before the new code is stored. A failure further down therefore
            // leaves an empty cache, never rows labelled with the wrong administration.
            dtTransact.Clear();
            dtTransactAdmin = Adm_Code;

            // These early returns leave the cache empty with dtTransactAdmin already set. Because
            // the cache is empty, the next call reads again.
            if (!await AVApplicatie()) { return false; }
            if (!await clAVAdmin.OpenAdmin(Adm_Code)) { return false; }
            // GJ1 is the business object walked for transaction lines, one row per record.
            object AVTransact = AlviVex.Program.AVApplicatie.GetType().InvokeMember("create_object", System.Reflection.BindingFlags.InvokeMethod, null, clAVAdmin.AVAdmin, new object[] { "GJ1" });
            if (AVTransact == null) { return false; }
            Boolean bNext = false;
            try
            {
                bNext = (Boolean)AVTransact.GetType().InvokeMember("move_first", System.Reflection.BindingFlags.InvokeMethod, null, AVTransact, null);
                // An empty table, where move_first returned false, adds no row.
                while (bNext)
                {
                    DataRow row = dtTransact.NewRow();
                    row["DJ_CODE"] = AvGetField(AVTransact, "DJ_CODE");
                    row["PAGE_NR"] = AvGetField(AVTransact, "PAGE_NR");
                    row["ACCT_NR"] = AvGetField(AVTransact, "ACCT_NR");
                    row["TRN_DESC"] = AvGetField(AVTransact, "TRN_DESC");
                    // PERIOD and AMOUNT are typed columns. A field value that does not convert to
                    // Int32 or Double throws here, and the catch below handles it.
                    row["PERIOD"] = AvGetField(AVTransact, "PERIOD");
                    row["AMOUNT"] = AvGetField(AVTransact, "AMOUNT");
                    dtTransact.Rows.Add(row);
                    bNext = (Boolean)AVTransact.GetType().InvokeMember("move_next", System.Reflection.BindingFlags.InvokeMethod, null, AVTransact, null);
                }
            }
            catch
            {
                string VraagLaatsteMelding = AlviVex.Program.AVApplicatie.GetType().InvokeMember("msg_last", System.Reflection.BindingFlags.GetProperty, null, AlviVex.Program.AVApplicatie, null).ToString();
                // A read that fails partway is not kept as the cache.
                dtTransact.Clear();
                // Logout also runs on the failure path, so a broken read does not leave the
                // session logged in.
                AvLogout();
                return false;
            }
            AvLogout();
            return true;
        }

        /// <summary>
        /// Reads all pages of the DJ2 object in the administration and returns only those of
        /// journal DJ_CODE. It returns null when no session, administration or object is available.
        /// </summary>
        public static async Task<DataTable> dtDagboekBladzijdes(string Adm_Code, string DJ_CODE)
        {
            if (!await AVApplicatie()) { return null; }
            if (!await clAVAdmin.OpenAdmin(Adm_Code)) { return null; }

            // DJ2 is the same object type that BoekMemoriaal inserts page headers into.
            object AVDagboekBladzijde = AlviVex.Program.AVApplicatie.GetType().InvokeMember("create_object", System.Reflection.BindingFlags.InvokeMethod, null, clAVAdmin.AVAdmin, new object[] { "DJ2" });
            if (AVDagboekBladzijde == null) { return null; }
            DataTable dtDagboekBladzijde = new DataTable();
            dtDagboekBladzijde.Columns.Add("DJ_CODE", System.Type.GetType("System.String"));
            DataColumn colPAGE_NR = new DataColumn("PAGE_NR", System.Type.GetType("System.String"));
            dtDagboekBladzijde.Columns.Add(colPAGE_NR);
            DataColumn colHDR_DESC = new DataColumn("HDR_DESC", System.Type.GetType("System.String"));
            dtDagboekBladzijde.Columns.Add(colHDR_DESC);
            Boolean bNext = false;
            try
            {
                bNext = (Boolean)AVDagboekBladzijde.GetType().InvokeMember("move_first", System.Reflection.BindingFlags.InvokeMethod, null, AVDagboekBladzijde, null);
                while (bNext)
                {
                    DataRow row = dtDagboekBladzijde.NewRow();
                    row["DJ_CODE"] = AvGetField(AVDagboekBladzijde, "DJ_CODE");
                    row["PAGE_NR"] = AvGetField(AVDagboekBladzijde, "PAGE_NR");
                    row["HDR_DESC"] = AvGetField(AVDagboekBladzijde, "HDR_DESC");
                    dtDagboekBladzijde.Rows.Add(row);
                    bNext = (Boolean)AVDagboekBladzijde.GetType().InvokeMember("move_next", System.Reflection.BindingFlags.InvokeMethod, null, AVDagboekBladzijde, null);
                }
            }
            catch
            {
                string VraagLaatsteMelding = AlviVex.Program.AVApplicatie.GetType().InvokeMember("msg_last", System.Reflection.BindingFlags.GetProperty, null, AlviVex.Program.AVApplicatie, null).ToString();
            }
            // Logout runs whether or not the loop completed. Rows read before an exception are
            // kept and still filtered below.
            AvLogout();
            // The same quote doubling applies here, and a journal without pages gives an empty
            // table; the whole page list is read first and filtered in memory afterwards.
            DataRow[] bladzijden = dtDagboekBladzijde.Select("DJ_CODE = '" + (DJ_CODE ?? "").Replace("'", "''") + "'");
            return bladzijden.Length == 0 ? dtDagboekBladzijde.Clone() : bladzijden.CopyToDataTable();
        }


        /// <summary>
        /// Lists every journal of the administration as DJ_CODE and DJ_NAME. It returns null when
        /// no session, administration or DJ1 object is available. After a failure partway, it
        /// returns the rows read so far.
        /// </summary>
        public static async Task<DataTable> dtDagboeken(String Adm_Code)
        {
            if (!await AVApplicatie()) { return null; }
            if (!await clAVAdmin.OpenAdmin(Adm_Code)) { return null; }

            // DJ1 yields one record per journal. Each record becomes one row in the loop below.
            object AVDagboek = Program.AVApplicatie.GetType().InvokeMember("create_object", System.Reflection.BindingFlags.InvokeMethod, null, clAVAdmin.AVAdmin, new object[] { "DJ1" });
            if (AVDagboek == null) { return null; }
            DataTable dtDagboek = new DataTable();
            DataColumn colCode = new DataColumn("DJ_CODE", System.Type.GetType("System.String"));
            dtDagboek.Columns.Add(colCode);
            DataColumn colDesc = new DataColumn("DJ_NAME", System.Type.GetType("System.String"));
            dtDagboek.Columns.Add(colDesc);
            Boolean bNext = false;
            try
            {
                bNext = (Boolean)AVDagboek.GetType().InvokeMember("move_first", System.Reflection.BindingFlags.InvokeMethod, null, AVDagboek, null);
                while (bNext)
                {
                    DataRow row = dtDagboek.NewRow();
                    row["DJ_CODE"] = AvGetField(AVDagboek, "DJ_CODE");
                    row["DJ_NAME"] = AvGetField(AVDagboek, "DJ_NAME");
                    dtDagboek.Rows.Add(row);
                    bNext = (Boolean)AVDagboek.GetType().InvokeMember("move_next", System.Reflection.BindingFlags.InvokeMethod, null, AVDagboek, null);
                }
            }
            catch
            {
                string VraagLaatsteMelding = Program.AVApplicatie.GetType().InvokeMember("msg_last", System.Reflection.BindingFlags.GetProperty, null, AlviVex.Program.AVApplicatie, null).ToString();
            }
            AvLogout();
            // The table is returned after logout, so reading it needs no AccountView session.
            return dtDagboek;
        }

        /// <summary>
        /// Lists the administrations known to AccountView with code, description and directory. It
        /// returns null without a session or ADL object, and returns the rows read so far after a
        /// failure partway.
        /// </summary>
        public static async Task<DataTable> AdministratieLijst()
        {
            if (!await AVApplicatie()) { return null; }
            // Unlike the journal readers, ADL is created on the application object itself, so no
            // administration has to be opened first.
            object AVAdmLst = Program.AVApplicatie.GetType().InvokeMember("create_object", System.Reflection.BindingFlags.InvokeMethod, null, Program.AVApplicatie, new object[] { "ADL" });

            if (AVAdmLst == null) { return null; }
            DataTable dtAdminLijst = new DataTable();
            DataColumn colCode = new DataColumn("ADM_CODE", System.Type.GetType("System.String"));
            dtAdminLijst.Columns.Add(colCode);
            DataColumn colDesc = new DataColumn("ADM_DESC", System.Type.GetType("System.String"));
            dtAdminLijst.Columns.Add(colDesc);
            DataColumn colDir = new DataColumn("ADM_DIR", System.Type.GetType("System.String"));
            dtAdminLijst.Columns.Add(colDir);
            Boolean bNext = false;
            try
            {
                bNext = (Boolean)AVAdmLst.GetType().InvokeMember("move_first", System.Reflection.BindingFlags.InvokeMethod, null, AVAdmLst, null);
                while (bNext)
                {
                    DataRow row = dtAdminLijst.NewRow();
                    row["ADM_CODE"] = AvGetField(AVAdmLst, "ADM_CODE");
                    row["ADM_DESC"] = AvGetField(AVAdmLst, "ADM_DESC");
                    row["ADM_DIR"] = AvGetField(AVAdmLst, "ADM_DIR");

                    dtAdminLijst.Rows.Add(row);
                    bNext = (Boolean)AVAdmLst.GetType().InvokeMember("move_next", System.Reflection.BindingFlags.InvokeMethod, null, AVAdmLst, null);
                }
            }
            catch
            {
                string VraagLaatsteMelding = AlviVex.Program.AVApplicatie.GetType().InvokeMember("msg_last", System.Reflection.BindingFlags.GetProperty, null, AlviVex.Program.AVApplicatie, null).ToString();
            }
            AvLogout();
            return dtAdminLijst;
        }

        /// <summary>
        /// Runs on the current session without calling AVApplicatie first, so the caller must make
        /// sure Program.AVApplicatie is set and logged in. Returns false, after showing why, when
        /// the directory was not stored.
        /// </summary>
        public static Boolean AVUpdateAdministratieDirectory(string ADM_CODE, string NewDirectory)
        {
            // Wijzig administratie directory in het administraties bestand van AccountView

            object AVAdmLst;
            // ADL is the administrations file, the same list that AdministratieLijst reads.
            AVAdmLst = Program.AVApplicatie.GetType().InvokeMember("create_object", System.Reflection.BindingFlags.InvokeMethod, null, AlviVex.Program.AVApplicatie, new object[] { "ADL" });
            if (AVAdmLst == null)
            {
                ScriptaMessageBoxNew.Show("Object ADL niet aan kunnen maken", "", MessageBoxButtons.OK, MessageBoxIcon.None, false, "", "formulier");
                return false;
            }
            else
            {
                try
                {
                    // locate positions the ADL object on the first record matching the filter text
                    // and returns false when none matches. For ADM_CODE "01" the filter reads
                    // ADM_CODE = '01'.
                    if (!(bool)AVAdmLst.GetType().InvokeMember("locate", System.Reflection.BindingFlags.InvokeMethod, null, AVAdmLst, new object[] { "ADM_CODE = '" + ADM_CODE + "'" }))
                    {
                        ScriptaMessageBoxNew.Show("Administratie " + ADM_CODE + " niet gevonden", "", MessageBoxButtons.OK, MessageBoxIcon.None, false, "", "formulier");
                        return false;
                    }
                    else
                    {
                        // A false from AvSetField covers both a rejected value and an exception
                        // inside set_field.
                        if (!AvSetField(AVAdmLst, "ADM_DIR", NewDirectory))
                        {
                            ScriptaMessageBoxNew.Show("Veld ADM_DIR niet kunnen updaten", "", MessageBoxButtons.OK, MessageBoxIcon.None, false, "", "formulier");
                            return false;
                        }
                        // Like BoekMemoriaal, the change is kept only once table_update returns
                        // true.
                        Boolean bReturn = (Boolean)AVAdmLst.GetType().InvokeMember("table_update", System.Reflection.BindingFlags.InvokeMethod, null, AVAdmLst, null);
                        // A rejected save shows and records the AccountView reason.
                        if (!bReturn) { AVLastMessage(); }
                        return bReturn;
                    }
                }
                catch (Exception err)
                {
                    string VraagLaatsteMelding = AlviVex.Program.AVApplicatie.GetType().InvokeMember("msg_last", System.Reflection.BindingFlags.GetProperty, null, AlviVex.Program.AVApplicatie, null).ToString();
                    ScriptaMessageBoxNew.Show("Foutmelding bij updaten administratie directory:\r\n" + err.Message + "\r\nAccountView melding:\r\n" + VraagLaatsteMelding, "", MessageBoxButtons.OK, MessageBoxIcon.None, false, "", "formulier");
                    return false;
                }
            }
        }

        /// <summary>
        /// Only logs out. The object stays in Program.AVApplicatie, so the next AVApplicatie call
        /// takes the re-login branch instead of creating a new object.
        /// </summary>
        public static void AvLogout()
        {
            if (Program.AVApplicatie != null)
            {
                Program.AVApplicatie.GetType().InvokeMember("logout", System.Reflection.BindingFlags.InvokeMethod, null, Program.AVApplicatie, null);
            }
        }

        /// <summary>
        /// Reads one field of a business object by name. Any exception, such as an unknown field
        /// name, turns into an empty string, so callers cannot tell a failed read from an empty
        /// text field.
        /// </summary>
        public static object AvGetField(object BusObj, string fieldname)
        {
            object retValue;

            try
            {
                retValue = BusObj.GetType().InvokeMember("get_field", System.Reflection.BindingFlags.InvokeMethod, null, BusObj, new object[] { fieldname });
            }
            catch
            {
                retValue = "";
            }

            return retValue;
        }

        /// <summary>
        /// Writes one field by name. It returns true only when set_field itself returns true
        /// without throwing.
        /// </summary>
        public static Boolean AvSetField(object BusObj, string fieldname, object oValue)
        {
            try
            {
                Boolean bSetOK = (Boolean)BusObj.GetType().InvokeMember("set_field", System.Reflection.BindingFlags.InvokeMethod, null, BusObj, new object[2] { fieldname, oValue });
                if (!bSetOK) { return false; }
            }
            catch { return false; }
            return true;
        }

        /// <summary>
        /// Creates the AccountView object, asks for credentials when either is missing, and logs
        /// in. It returns true only on a successful login.
        /// </summary>
        public static async Task<Boolean> AvOpen()
        {
            // The delay makes the method yield once before its synchronous COM work.
            await Task.Delay(1);

            // The debug list is replaced on each open, so it only holds the messages of the latest
            // attempt.
            Program.DebugMessages = new List<string>();
            if (ScriptaUtil.Program.ScriptaMedewerker || Program.ShowDebugMessages) { Program.DebugMessages.Add("AVOpen in AlviVex.clAVApplication wordt aangeroepen"); }

            if (ScriptaUtil.Program.ScriptaMedewerker || Program.ShowDebugMessages) { Program.DebugMessages.Add("AvOpen, ScriptaCode is geaccepteerd"); }

            // When the AVWIN_APPLICATION environment variable is set, its value is resolved as a
            // .NET type name. Otherwise the avwin.Application COM ProgID is looked up; either
            // lookup gives null when nothing is found.
            Type objClassType = Environment.GetEnvironmentVariable("AVWIN_APPLICATION") is string standIn ? Type.GetType(standIn) : Type.GetTypeFromProgID("avwin.Application");
            if (objClassType == null)
            {
                if (Program.ShowDebugMessages || Program.ScriptaMedewerker) { Program.DebugMessages.Add("AvOpen, Er is geen ProgID avwin.Application aangetroffen, waarschijnlijk is AccountView niet als COM server geregistreerd op deze computer"); }
                if (Program.ShowMessageBoxes) { ScriptaMessageBoxNew.Show("AvOpen, Er is geen ProgID avwin.Application aangetroffen", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a"); }
                return false;
            }
            else
            {
                if (Program.ShowDebugMessages || Program.ScriptaMedewerker) { Program.DebugMessages.Add("objClassType = Type.GetTypeFromProgID( avwin.Application ); succesvol uitgevoerd "); }
                try
                {
                    Program.AVApplicatie = Activator.CreateInstance(objClassType);
                }
                catch (Exception err)
                {
                    if (Program.ShowDebugMessages)
                    {
                        Program.DebugMessages.Add("AvOpen, Aanmaken nieuwe instantie AccountView niet gelukt, bewerking afgebroken");
                        Program.DebugMessages.Add("Foutmelding: " + err.Message);
                    }
                    if (Program.ShowMessageBoxes) { ScriptaMessageBoxNew.Show("Aanmaken nieuwe instantie AccountView niet gelukt, bewerking afgebroken", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a"); }
                    return false;
                }
            }

            // The form is expected to fill Program.AVGebruiker and Program.AVWachtwoord. The login
            // below uses whatever values they hold afterwards.
            if (Program.AVGebruiker == "" || Program.AVWachtwoord == "")
            {
                FrmAVAanmelden f = new FrmAVAanmelden();
                f.Cursor = Cursors.Default;
                f.ShowDialog();
            }

            object[] oaAvApplicatieLogin;

            // The array is built after the form closes, so it carries the values the user just
            // entered.
            oaAvApplicatieLogin = new object[2] { Program.AVGebruiker, Program.AVWachtwoord };

            if (Program.ShowDebugMessages) { Program.DebugMessages.Add("AvOpen, Nu wordt geprobeerd het object aan te maken"); }
            try
            {
                // login returns a Boolean. A false result is explained by msg_last in the else
                // branch.
                Boolean bOpenOK = (Boolean)Program.AVApplicatie.GetType().InvokeMember("login", System.Reflection.BindingFlags.InvokeMethod, null, Program.AVApplicatie, oaAvApplicatieLogin);
                if (Program.ShowDebugMessages) { Program.DebugMessages.Add("AvOpen, Het object is zonder foutmelding aangemaakt"); }
                if (bOpenOK)
                {
                    if (Program.ShowDebugMessages) { Program.DebugMessages.Add("AvOpen, Het object oAv is correct aangemaakt"); }
                    return true;
                }
                else
                {
                    string VraagLaatsteMelding = Program.AVApplicatie.GetType().InvokeMember("msg_last", System.Reflection.BindingFlags.GetProperty, null, Program.AVApplicatie, null).ToString();
                    if (Program.ShowDebugMessages) { Program.DebugMessages.Add("AvOpen, foutmelding: " + VraagLaatsteMelding); }
                    if (Program.ShowMessageBoxes) { ScriptaMessageBoxNew.Show(VraagLaatsteMelding, "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a"); }
                    // Clearing the password after a rejected login makes the next AvOpen show the
                    // login form again. The user name is kept.
                    Program.AVWachtwoord = "";
                    return false;
                }
            }
            catch
            {
                if (Program.ShowDebugMessages) { Program.DebugMessages.Add("AvOpen, Het aanmaken van het oAv object is niet gelukt"); }
                // An exception during login is handled like a rejected login. No AccountView
                // message is read in that case.
                Program.AVWachtwoord = "";
                return false;
            }
        }
    }
}
