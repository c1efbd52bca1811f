/*
 * Drives a late-bound COM application, held in Program.AVApplicatie and called through reflection
 * InvokeMember, to open an administration and read or write records of its business objects.
 * OpenAdmin has to succeed first: it stores the active administration in the shared AVAdmin field,
 * and AvBusObject and the direct create_object calls make business objects from it. Writers follow
 * one pattern: locate or record_insert to position a record, set_field per value, then
 * table_update, with most of them calling cancel_update after a rejected commit and reading
 * msg_last for the reason. The bulk writers walk a DataTable row by row and mark rows through InAV
 * and AVMessage. The copy methods hand a field-and-type list to AvKopieerAlgemeen, which builds a
 * typed DataTable and logs out afterwards. All state is static, including the cached AR1 object
 * and the message trackers shared by AvAddAlgemeenDetails and AddAVFields.
 */
using ZendatixUtil;
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace AlviVex
{
    /// <summary>
    /// Every member is static, so the administration object, the cached AR1 object and the message
    /// trackers are shared by every caller in the process.
    /// </summary>
    public static class clAVAdmin
    {
        /// <summary>
        /// Starts as a plain object, and OpenAdmin replaces it with whatever active_admin returns.
        /// AvBusObject and the create_object calls invoke members on it, so they work only after a
        /// successful OpenAdmin.
        /// </summary>
        public static object AVAdmin = new object();

        /// <summary>
        /// Cached AR1 business object of the administration BO_AR1Admin, reused by SetINV_ANNEX
        /// calls for that administration; a call for another code creates it anew.
        /// </summary>
        static object BO_AR1;
        /// <summary>
        /// SetINV_ANNEX compares this with exact, case-sensitive string equality. For example,
        /// "411" and " 411" count as different administrations, which reopens the administration
        /// and creates a new object.
        /// </summary>
        static string BO_AR1Admin;
        /// <summary>
        /// The last msg_last text already seen. AddAVFields compares against it, so a message that
        /// stays the same across several set_field calls is collected only once.
        /// </summary>
        private static string AVMessageVorig ="";
        /// <summary>
        /// Messages collected while the fields of the current header row are written.
        /// AvAddAlgemeenDetails clears it for each row and puts it in front of the commit message
        /// when a row fails.
        /// </summary>
        private static string AVMessageHuidig = "";
        /// <summary>
        /// Looks the contact up by SUB_NR in the given business object of the administration and
        /// says whether it is there.
        /// </summary>
        public async static Task<bool> AVFindContact(string Admin_Code, string AVObjectName, string SubNr)
        {
            if (await clAVAdmin.OpenAdmin(Admin_Code) == false)
            {
                return false;
            }
            object AVContact = clAVAdmin.AvBusObject(AVObjectName);
            if (AVContact == null)
            {
                return false;
            }
            object[] objParams = new object[1];
            // The value goes in square brackets, not quotes: SubNr 1001 gives the expression
            // "SUB_NR = [1001]".
            objParams[0] = "SUB_NR = [" + SubNr + "]";
            // Convert.ToBoolean turns the late-bound result into the bool the task returns; a null
            // result gives false.
            return Convert.ToBoolean(AVContact.GetType().InvokeMember("locate", System.Reflection.BindingFlags.InvokeMethod, null, AVContact, objParams));
        }
        /// <summary>
        /// Makes sure the application object exists and an administration is active, and stores
        /// that administration in AVAdmin. It returns true when an administration is already
        /// active, or when opening Admin_Code yields a COM object. Otherwise it reports msg_last to
        /// the debug list and/or a message box, as the Program flags decide, and returns false.
        /// </summary>
        public async static Task<bool> OpenAdmin(string Admin_Code)
        {
            if (await clAVApplication.AVApplicatie() == false)
            { return false; }

            // Read before any open, so an administration that is already active is reused instead
            // of being opened again.
            object AVActieveAdmin = Program.AVApplicatie.GetType().InvokeMember("active_admin", System.Reflection.BindingFlags.GetProperty, null, Program.AVApplicatie, null);

            if (AVActieveAdmin != null && AVActieveAdmin.ToString() != "")// many methods/functions can only be executed when the current admin is knwon, so return true is enough to prevent opneing the admin
            {
                // Admin_Code is not compared here: whichever administration is active is kept in
                // AVAdmin, and the call returns true.
                AVAdmin = AVActieveAdmin;
                return true;
            }

            object[] objParams = new object[1];
            // Surrounding spaces are trimmed only for open_admin; the failure messages below still
            // show the untrimmed code.
            objParams[0] = Admin_Code.Trim();

            // The return value of open_admin is ignored. Success is judged only by reading
            // active_admin again on the next line.
            Program.AVApplicatie.GetType().InvokeMember("open_admin", System.Reflection.BindingFlags.InvokeMethod, null, Program.AVApplicatie, objParams);
            AVAdmin = Program.AVApplicatie.GetType().InvokeMember("active_admin", System.Reflection.BindingFlags.GetProperty, null, Program.AVApplicatie, null);
            // Null or an empty string means no administration became active, so the reason is
            // fetched from msg_last.
            if (AVAdmin == null || AVAdmin.ToString() == "")
            {
                // If reading msg_last throws, for example when it returns null and ToString is
                // called on it, the catch shows a combined message whether or not ShowMessageBoxes
                // is set.
                try
                {
                    string LastAVMessage = Program.AVApplicatie.GetType().InvokeMember("msg_last", System.Reflection.BindingFlags.GetProperty, null, Program.AVApplicatie, null).ToString();

                    if (Program.ShowDebugMessages)
                    { 
                      Program.DebugMessages.Add(LastAVMessage);
                    }
                    if (Program.ShowMessageBoxes)
                    {
                        ZendatixMessageBoxNew.Show("Niet gelukt om administratie " + Admin_Code + " te openenen, laatste foutmelding vanuit AccountView:\r\n" + LastAVMessage, "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                    }
                }
                catch (Exception e)
                {
                    ZendatixMessageBoxNew.Show("Dit gaat dubbel fout, administratie " + Admin_Code + " kon niet geopend  worden, maar ook de foutmelding uit AccountView waarom dat niet gelukt is kan niet opgehaald worden\r\n" + e.Message, "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");

                }
                return false;
            }
            else
            {

                // A late-bound COM object prints its wrapper type name "System.__ComObject". Any
                // other text means active_admin returned something else, such as a plain string,
                // and that is treated as a failure.
                if (AVAdmin.ToString() != "System.__ComObject")
                {

                    try
                    {
                        string LastAVMessage = Program.AVApplicatie.GetType().InvokeMember("msg_last", System.Reflection.BindingFlags.GetProperty, null, Program.AVApplicatie, null).ToString();
                        if (Program.ShowDebugMessages)
                        {
                            Program.DebugMessages.Add(LastAVMessage);
                        }

                        if (Program.ShowMessageBoxes)
                        {
                            ZendatixMessageBoxNew.Show(LastAVMessage, "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                        }
                    }
                    catch (Exception e)
                    {
                        ZendatixMessageBoxNew.Show("Dit gaat dubbel fout, administratie " + Admin_Code + " leverde " + AVAdmin.ToString() + " op, wat niet goed is, en ook de foutmelding uit AccountView waarom dat niet gelukt is kan niet opgehaald worden\r\n" + e.Message, "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");

                    }
                    return false;
                }
            }

            // Reached only when active_admin returned a COM object after open_admin.
            return true;
        }

        /// <summary>
        /// Sets the INV_ANNEX field on the AR1 record whose SUB_NR matches, then commits it. As an
        /// async void method it gives callers no task to await and no result, so the outcome shows
        /// only in message boxes.
        /// </summary>
        public async static void SetINV_ANNEX(string Adm_Code, string SUB_NR, bool NewValueInvoiceAnnex)
        {
            // Opening the administration and creating the object happen on the first call and
            // when the administration changes. Later calls for the same one skip OpenAdmin.
            if (BO_AR1 == null || BO_AR1Admin != Adm_Code)
            {
                if (await clAVAdmin.OpenAdmin(Adm_Code) == false)
                {
                    // msg_last is shown before the abort notice, so the user sees the
                    // application's own reason first.
                    ZendatixMessageBoxNew.Show(Program.AVApplicatie.GetType().InvokeMember("msg_last", System.Reflection.BindingFlags.GetProperty, null, Program.AVApplicatie, null).ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                    ZendatixMessageBoxNew.Show("Bewerking afgebroken", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                    return;
                }
                // BO_AR1Admin is assigned only after the object has been created. A failed
                // OpenAdmin returns above and leaves the previous cached pair unchanged.
                BO_AR1 = clAVAdmin.AvBusObject("AR1");
                BO_AR1Admin = Adm_Code;
            }
            object[] objParams = new object[1];
            // Uses the same square-bracket form as AVFindContact: SUB_NR D200 gives "SUB_NR =
            // [D200]". When no record matches, nothing is written and no message appears.
            objParams[0] = "SUB_NR = [" + SUB_NR + "]";

            if (Convert.ToBoolean(BO_AR1.GetType().InvokeMember("locate", System.Reflection.BindingFlags.InvokeMethod, null, BO_AR1, objParams)) == true) // wird source gevonden dan koppelingetabel updaten
            {
                // set_field gives no result back; a rejected value leads only to a message box
                // inside set_field.
                set_field(BO_AR1, "INV_ANNEX", NewValueInvoiceAnnex);
                if (clAVAdmin.InvokeMethod(BO_AR1, "table_update") == false) // table update wordt alleen gedaan als het veld succesvol is gezet
                {
                    // cancel_update discards the pending change that table_update rejected. The
                    // cached BO_AR1 is reused by later calls for this administration.
                    clAVAdmin.InvokeMethod(BO_AR1, "cancel_update");
                }
            }

        }
        /// <summary>
        /// Writes one field through the object's set_field(name, value). A false result is reported
        /// through msg_last, unless that text contains "is ongeldig" or "Virtueel veld"; those
        /// messages are dropped silently. Any exception is swallowed, including a failed cast of a
        /// non-Boolean result, and callers get no outcome.
        /// </summary>
        private static void set_field(object obj, string fieldname, object oValue)
        {


            object[] objParams = new object[2];
            objParams[0] = fieldname;
            objParams[1] = oValue;
            Boolean setfield;

            try
            {
                setfield = (Boolean)obj.GetType().InvokeMember("set_field", System.Reflection.BindingFlags.InvokeMethod, null, obj, objParams);
                if (setfield == false)
                {
                    var AVmessage = Program.AVApplicatie.GetType().InvokeMember("msg_last", System.Reflection.BindingFlags.GetProperty, null, Program.AVApplicatie, null).ToString();
                    // The substring test is case-sensitive: a message containing "is ongeldig" is
                    // hidden, while one containing "Is ongeldig" is shown.
                    if (AVmessage.IndexOf("is ongeldig") == -1 && AVmessage.IndexOf("Virtueel veld") == -1)
                    {
                        ZendatixMessageBoxNew.Show(AVmessage, "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                    }
                }
            }
            catch
            { }

        }
        /// <summary>
        /// Calls a parameterless member on a business object and unboxes its result to bool. A null
        /// or non-Boolean return throws instead of giving false.
        /// </summary>
        private static bool InvokeMethod(object bo, string method)
        {
            return (bool)bo.GetType().InvokeMember(method, System.Reflection.BindingFlags.InvokeMethod, null, bo, null);
        }

        /// <summary>
        /// Prepares a contact table for AvAddAlgemeen and runs it against the CONTACT table keyed
        /// on SUB_NR, inserting rows that are not found. ObjectName selects the business object and
        /// is AR1 by default. The table passed in is changed in place and also returned.
        /// </summary>
        public async static Task<DataTable> AVAddDebiteuren(DataTable dtDebiteuren, string Adm_Code, string ObjectName = "AR1")
        {
            if (!dtDebiteuren.Columns.Contains("ACCT_NR") || !dtDebiteuren.Columns.Contains("SUB_NR"))
            {
                ZendatixMessageBoxNew.Show("Tabel debiteuren moet minimaal de verplichte velden ACCT_NR en SUB_NR bevatten", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                // Returned before any call to the application, with no column added or removed.
                return dtDebiteuren;
            }
            if (!dtDebiteuren.Columns.Contains("SRC_CODE"))
            {
                dtDebiteuren.Columns.Add("SRC_CODE", typeof(string));
                for (int i = 0; i < dtDebiteuren.Rows.Count; i++)
                {
                    // SRC_CODE defaults to the SUB_NR text of the row. A row with SUB_NR 1001 gets
                    // SRC_CODE "1001". A DBNull SUB_NR gives an empty string, which AddAVFields
                    // later skips.
                    dtDebiteuren.Rows[i]["SRC_CODE"] = dtDebiteuren.Rows[i]["SUB_NR"].ToString();
                }
            }
            if (!dtDebiteuren.Columns.Contains("AVMessage"))
            {
                // When this column is present, AvAddAlgemeen records a failed row's message in it
                // instead of opening a message box for each failure.
                dtDebiteuren.Columns.Add("AVMessage", typeof(string));
            }

            var TeVerwijderenKolommen = new List<string>();
            TeVerwijderenKolommen.Add("BOX_CITY");
            TeVerwijderenKolommen.Add("DEB_NRV");
            TeVerwijderenKolommen.Add("MC_MAILB");
            TeVerwijderenKolommen.Add("SRC_PC");

            // AddAVFields writes every column of the table, so removing these four keeps them out
            // of the set_field calls. A table that lacks them is left as it is.
            for (int i = 0; i < TeVerwijderenKolommen.Count; i++)
            {
                if (dtDebiteuren.Columns.Contains(TeVerwijderenKolommen[i]))
                {
                    dtDebiteuren.Columns.Remove(dtDebiteuren.Columns[TeVerwijderenKolommen[i]]);
                }
            }
            // The key value reaches the locate expression in upper case, as "CONTACT.SUB_NR =
            // [...]".
            return await clAVAdmin.AvAddAlgemeen(dtDebiteuren, Adm_Code, false, ObjectName, "CONTACT", "SUB_NR", true);
        }
        /// <summary>
        /// Inserts one new record per header row and adds the detail rows that share its key value
        /// as detail lines under NaamDetailTabel. It then commits and marks the row in InAV. Unlike
        /// AvAddAlgemeen it does no locate, so every header row is inserted as new. It returns null
        /// if the application or the administration cannot be opened.
        /// </summary>
        public async static Task<DataTable> AvAddAlgemeenDetails(DataTable dtHeader, DataTable dtDetail, string Adm_Code, bool Meldingen, string NaamBusinessObject, string AvTableName, string AvKeyField, bool InvoegenNietBestaandeRecords, string NaamDetailTabel)
        {
            if (await clAVApplication.AVApplicatie() == false)
            {
                return null;
            }
            if (await clAVAdmin.OpenAdmin(Adm_Code) == false)
            {
                return null;
            }

            // One business object serves all header rows; each iteration starts a new record on it
            // with record_insert.
            object AVObject = clAVAdmin.AvBusObject(NaamBusinessObject);
            for (int i = 0; i < dtHeader.Rows.Count; i++)
            {
                // The message state is reset for each header row. The current msg_last becomes the
                // baseline, so AddAVFields collects only messages that appear while this row's
                // fields are written.
                AVMessageVorig = Program.AVApplicatie.GetType().InvokeMember("msg_last", System.Reflection.BindingFlags.GetProperty, null, Program.AVApplicatie, null).ToString();
                AVMessageHuidig = "";

                InvokeMethod(AVObject, "record_insert");
                // Bestaand is false, so the key column is written too.
                AddAVFields(dtHeader, AvKeyField, AVObject, i, false);
                // Builds a DataTable.Select expression with single quotes doubled: key SUB_NR with
                // value A'1 gives "SUB_NR = 'A''1'". dtDetail must have a column named AvKeyField,
                // or Select throws.
                var filter = AvKeyField + " = '" + dtHeader.Rows[i][AvKeyField].ToString().Replace("'", "''") + "'";
                var Drows = dtDetail.Select(filter);
                // GetUpperBound(0) is -1 for an empty array, so this runs only when at least one
                // row matches. CopyToDataTable throws on an empty sequence.
                if(Drows.GetUpperBound(0) > -1)
                {
                    var dtDetailHeader = Drows.CopyToDataTable();
                    for (int d = 0; d < dtDetailHeader.Rows.Count; d++)
                    {
                        object[] objParams = new object[1];
                        objParams[0] = NaamDetailTabel;

                        // detail_insert opens a new line in the named detail table, and the fields
                        // are written only when it returns true.
                        if ((bool)AVObject.GetType().InvokeMember("detail_insert", System.Reflection.BindingFlags.InvokeMethod, null, AVObject, objParams))
                        {
                            try
                            {
                                // With NaamDetailTabel set, each field name gets the table as
                                // prefix: a detail table D with column QTY gives "D.QTY". The key
                                // column of the detail row is written as well, since Bestaand is
                                // false.
                                AddAVFields(dtDetailHeader, AvKeyField, AVObject, d, false, NaamDetailTabel);
                            }
                            catch 
                            {
                                ZendatixMessageBoxNew.Show("Functie AVAddAlgemeenDetails, detail_insert is misgegaan op dtDetailsHeader regel " + d.ToString() + " van " + dtDetailHeader.Rows.Count.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                            }
                        }
                        else
                        {
                            var AvMessage = Program.AVApplicatie.GetType().InvokeMember("msg_last", System.Reflection.BindingFlags.GetProperty, null, Program.AVApplicatie, null).ToString();
                            // As in set_field, a message containing "is ongeldig" is not shown.
                            // The detail line then gets no fields.
                            if (AvMessage.IndexOf("is ongeldig") == -1)
                            {
                                ZendatixMessageBoxNew.Show(AvMessage, "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                            }
                        }
                    }

                }
                
                // One commit per header row covers the header and all its detail lines; on failure
                // the whole record is cancelled.
                if (InvokeMethod(AVObject, "table_update") == false)
                {
                    clAVAdmin.InvokeMethod(AVObject, "cancel_update");
                    try
                    {
                        // InAV and AVMessage are written inside one try. A header table without an
                        // InAV column therefore throws here and gets no AVMessage either.
                        dtHeader.Rows[i]["InAV"] = false;
                        // The message holds the field-level messages that AddAVFields collected
                        // for this row, then a line break, then the final msg_last from the
                        // rejected commit.
                        var AvMessage = AVMessageHuidig + "\r\n" +  Program.AVApplicatie.GetType().InvokeMember("msg_last", System.Reflection.BindingFlags.GetProperty, null, Program.AVApplicatie, null).ToString();
                        if (dtHeader.Columns.Contains("AVMessage"))
                        {
                            dtHeader.Rows[i]["AVMessage"] = AvMessage;
                        }
                    }
                    catch
                    {
                    }
                }
                else
                {
                    try
                    {
                        // A missing InAV column makes this throw; the empty catch lets the loop go
                        // on to the next row.
                        dtHeader.Rows[i]["InAV"] = true;
                    }
                    catch
                    {
                    }
                }
            }
            // Returns the same table instance, with InAV filled in where that column exists, and
            // AVMessage too for failed rows.
            return dtHeader;
        }

        /// <summary>
        /// Sets BB_TYPE on one project in PJ1. An admin failure, a missing object, a missing
        /// project, a field rejection, a rejected commit or a caught exception give false.
        /// </summary>
        public async static Task<bool> AVUpdateBBType(string ADM_CODE, string PROJ_CODE, int BB_TYPE_New)
        {
            if (await clAVAdmin.OpenAdmin(ADM_CODE) == false)
            {
                ZendatixMessageBoxNew.Show(Program.AVApplicatie.GetType().InvokeMember("msg_last", System.Reflection.BindingFlags.GetProperty, null, Program.AVApplicatie, null).ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                ZendatixMessageBoxNew.Show("Bewerking afgebroken", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                return false;
            }

            Object[] ArrParams = {"PJ1"};
            // Each call creates a new PJ1 object from the administration that OpenAdmin stored.
            // Unlike BO_AR1, it is not cached.
            object AVProj1 = AVAdmin.GetType().InvokeMember("create_object", System.Reflection.BindingFlags.InvokeMethod, null, AVAdmin, ArrParams);

            if (AVProj1 == null)
            {
                ZendatixMessageBoxNew.Show(Program.AVApplicatie.GetType().InvokeMember("msg_last", System.Reflection.BindingFlags.GetProperty, null, Program.AVApplicatie, null).ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                ZendatixMessageBoxNew.Show("Bewerking afgebroken", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                return false;
            }
            try
            {

                object[] objParams = new object[1];
                // Here the value is quoted with single quotes, not square brackets: PROJ_CODE P10
                // gives "PROJ_CODE = 'P10'".
                objParams[0] = "PROJ_CODE = '" + PROJ_CODE + "'";


                if ((bool)AVProj1.GetType().InvokeMember("locate", System.Reflection.BindingFlags.InvokeMethod, null, AVProj1, objParams) == false)
                {
                    ZendatixMessageBoxNew.Show("Project " + PROJ_CODE + " in  " + ADM_CODE + " niet gevonden", "", MessageBoxButtons.OK, MessageBoxIcon.None, false, "", "formulier");

                    // A missing project ends the call with false before any field is touched.
                    return false;

                }
                if (!clAVApplication.AvSetField(AVProj1, "BB_TYPE", BB_TYPE_New))
                {
                    ZendatixMessageBoxNew.Show("Veld BB_Type niet kunnen updaten", "", MessageBoxButtons.OK, MessageBoxIcon.None, false, "", "formulier");
                    return false;
                }

                // The cast expects table_update to return a Boolean. Anything else throws into the
                // catch below, which also returns false.
                bool BBTypeUpdateSucceeded = (bool)AVProj1.GetType().InvokeMember("table_update", System.Reflection.BindingFlags.InvokeMethod, null, AVProj1, null);
                // A rejected commit shows and records the AccountView reason.
                if (!BBTypeUpdateSucceeded)
                {
                    clAVApplication.AVLastMessage();
                    return false;
                }

            }
            catch (Exception ex)
            {
                // msg_last is read again inside the catch. If that read throws too, the exception
                // leaves the method, and the returned task faults instead of giving false.
                var AVMessage = Program.AVApplicatie.GetType().InvokeMember("msg_last", System.Reflection.BindingFlags.GetProperty, null, Program.AVApplicatie, null).ToString();
                ZendatixMessageBoxNew.Show("Foutmelding bij updaten bb_type:\r\n" + ex.Message + "\r\nAccountView melding:\r\n" + AVMessage, "", MessageBoxButtons.OK, MessageBoxIcon.None, false, "", "formulier");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Sets LINK_FILE on the USRL record whose REC_ID matches and commits it, cancelling a
        /// rejected commit. Being async void, it returns no task and no result. Outcomes reach the
        /// user only through message boxes and AVLastMessage.
        /// </summary>
        public async static void AVUpdateDocumentLocation(string ADM_CODE, string Rec_ID, string DocumentLocation)
        {
            if (await clAVApplication.AVApplicatie() == false)
            {
                return;
            }
            if ((await clAVAdmin.OpenAdmin(ADM_CODE)) == false)
            {
                ZendatixMessageBoxNew.Show(Program.AVApplicatie.GetType().InvokeMember("msg_last", System.Reflection.BindingFlags.GetProperty, null, Program.AVApplicatie, null).ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                ZendatixMessageBoxNew.Show("Bewerking afgebroken", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                return;
            }

            Object[] ArrParams = { "USRL" };

            // As in AVUpdateBBType, each call creates a new object from AVAdmin, which OpenAdmin
            // has just set.
            object AVDocumentKoppeling = AVAdmin.GetType().InvokeMember("create_object", System.Reflection.BindingFlags.InvokeMethod, null, AVAdmin, ArrParams);

            if (AVDocumentKoppeling == null)
            {
                ZendatixMessageBoxNew.Show(Program.AVApplicatie.GetType().InvokeMember("msg_last", System.Reflection.BindingFlags.GetProperty, null, Program.AVApplicatie, null).ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                ZendatixMessageBoxNew.Show("Bewerking afgebroken", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                return;
            }
            try
            {
                object[] objParams = new object[1];
                // Rec_ID R7 gives the expression "REC_ID = 'R7'". When locate returns false, the
                // method stops before writing anything.
                objParams[0] = "REC_ID = '" + Rec_ID + "'";
                if ((bool)AVDocumentKoppeling.GetType().InvokeMember("locate", System.Reflection.BindingFlags.InvokeMethod, null, AVDocumentKoppeling, objParams) == false)
                {
                    ZendatixMessageBoxNew.Show("Record " + Rec_ID + " in  " + ADM_CODE + " niet gevonden", "", MessageBoxButtons.OK, MessageBoxIcon.None, false, "", "formulier");
                    return;
                }

                if (!clAVApplication.AvSetField(AVDocumentKoppeling, "LINK_FILE" , DocumentLocation))
                {
                    ZendatixMessageBoxNew.Show("Veld LINK_FILE niet kunnen updaten", "", MessageBoxButtons.OK, MessageBoxIcon.None, false, "", "formulier");
                    return;
                }
                bool LocatieUpdateSucceeded = (bool)AVDocumentKoppeling.GetType().InvokeMember("table_update", System.Reflection.BindingFlags.InvokeMethod, null, AVDocumentKoppeling, null);
                // A rejected commit is cancelled, and the AccountView reason shown and recorded.
                if (!LocatieUpdateSucceeded)
                {
                    clAVAdmin.InvokeMethod(AVDocumentKoppeling, "cancel_update");
                    clAVApplication.AVLastMessage();
                }
            }
            catch (Exception ex)
            {
                var AVMessage = Program.AVApplicatie.GetType().InvokeMember("msg_last", System.Reflection.BindingFlags.GetProperty, null, Program.AVApplicatie, null).ToString();
                ZendatixMessageBoxNew.Show("Foutmelding bij updaten documenten locatie:\r\n" + ex.Message + "\r\nAccountView melding:\r\n" + AVMessage, "", MessageBoxButtons.OK, MessageBoxIcon.None, false, "", "formulier");
            }

        }
        /// <summary>
        /// Upserts each row of NewDatatable into the named business object. When the table has the
        /// key column, the row is located by "AvTableName.AvKeyField = [VALUE]" and updated if
        /// found. Otherwise, if InvoegenNietBestaandeRecords is true, a new record is inserted with
        /// the key set. A committed row gets InAV true. A rejected row is cancelled and gets InAV
        /// false, with its msg_last in AVMessage or in a message box.
        /// </summary>
        public async static Task<DataTable> AvAddAlgemeen(DataTable NewDatatable, string Adm_Code, bool Meldingen, string NaamBusinessObject, string AvTableName, string AvKeyField, bool InvoegenNietBestaandeRecords)
        {
            if (await clAVApplication.AVApplicatie() == false)
            {
                return null;
            }

            if (await clAVAdmin.OpenAdmin(Adm_Code) == false)
            {
                ZendatixMessageBoxNew.Show(Program.AVApplicatie.GetType().InvokeMember("msg_last", System.Reflection.BindingFlags.GetProperty, null, Program.AVApplicatie, null).ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                ZendatixMessageBoxNew.Show("Bewerking afgebroken", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                // On this path the table comes back unchanged after two message boxes, while a
                // failed application check above returns null.
                return NewDatatable;
            }
            // One business object is reused for every row, so the locate or record_insert of each
            // iteration positions it anew.
            object AVObject = clAVAdmin.AvBusObject(NaamBusinessObject);
            for (int i = 0; i < NewDatatable.Rows.Count; i++)
            {
                object[] objParams = new object[1];
                // The second column, index 1, supplies the value shown in failure messages when
                // the table has no key column. For example, columns (A, B) with B = "x " give "X".
                // A table with only one column throws IndexOutOfRangeException here.
                var FieldValue = NewDatatable.Rows[i][1].ToString().ToUpper().Trim();
                var BestaandeRecordGevonden = false;
                if (NewDatatable.Columns.Contains(AvKeyField))
                {
                    FieldValue = NewDatatable.Rows[i][AvKeyField].ToString().ToUpper().Trim();
                    // Example: AvTableName CONTACT, AvKeyField SUB_NR and cell " d12 " give
                    // FieldValue "D12" and the expression "CONTACT.SUB_NR = [D12]".
                    objParams[0] = AvTableName + "." + AvKeyField + " = [" + FieldValue + "]";

                    BestaandeRecordGevonden = Convert.ToBoolean(AVObject.GetType().InvokeMember("locate", System.Reflection.BindingFlags.InvokeMethod, null, AVObject, objParams));



                    // A true from locate counts only if the located record's key, trimmed, equals
                    // FieldValue exactly. FieldValue is upper case but the stored key is not
                    // converted. So a stored "d12" compares unequal to "D12", and the row is
                    // treated as not found.
                    if (BestaandeRecordGevonden == true &&
                        clAVApplication.AvGetField(AVObject, AvKeyField).ToString().Trim() != FieldValue)
                    {
                        BestaandeRecordGevonden = false;
                    }

                }


                if (BestaandeRecordGevonden == false)
                {

                    // When inserts are off, rows that were not found are skipped entirely, and
                    // their InAV and AVMessage stay as they were.
                    if (InvoegenNietBestaandeRecords == false)
                    { continue; }

                    InvokeMethod(AVObject, "record_insert");
                    if (NewDatatable.Columns.Contains(AvKeyField))
                    {
                        // The key is written upper-cased and trimmed before the other fields.
                        set_field(AVObject, AvKeyField, NewDatatable.Rows[i][AvKeyField].ToString().ToUpper().Trim());
                    }
                }
                // For an existing record, AddAVFields skips the key column. For a new record it
                // writes every column, the key included, using the cell's own value after the
                // upper-cased write above.
                AddAVFields(NewDatatable, AvKeyField, AVObject, i, BestaandeRecordGevonden);
                // table_update commits the located or inserted record; false means the commit was
                // rejected.
                if (InvokeMethod(AVObject, "table_update") == false)
                {
                    clAVAdmin.InvokeMethod(AVObject, "cancel_update");
                    try
                    {
                        // A table without an InAV column still gets its AVMessage or message box.
                        if (NewDatatable.Columns.Contains("InAV"))
                        {
                            NewDatatable.Rows[i]["InAV"] = false;
                        }
                        var AVmessage = Program.AVApplicatie.GetType().InvokeMember("msg_last", System.Reflection.BindingFlags.GetProperty, null, Program.AVApplicatie, null).ToString();
                        if (NewDatatable.Columns.Contains("AVMessage"))
                        {
                            NewDatatable.Rows[i]["AVMessage"] = AVmessage;
                        }
                        else
                        {
                            // The row number is zero-based, so a failure on the third row shows
                            // "record 2".
                            ZendatixMessageBoxNew.Show("Record insert bij record " + i.ToString() + " niet gelukt (" + FieldValue + ")\r\n" + AVmessage, "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "AlviVex.clAVAdmin.AVAddAlgemeen");
                        }
                    }
                    catch
                    {
                        
                    }
                }
                else
                {
                    // when Adding worked set InAV to true
                    try
                    {
                        NewDatatable.Rows[i]["InAV"] = true;
                    }
                    catch
                    {

                    }
                }

            }
            // Returns the same DataTable instance the caller passed, now with InAV values and
            // possibly AVMessage values.
            return NewDatatable;
        }
        /// <summary>
        /// Copies one DataTable row into the current record of AVObject, with one set_field per
        /// column, choosing by the cell's runtime type. An empty string is skipped, "-" clears the
        /// field by writing an empty string, DBNull is skipped, and any other value is written as
        /// it is. After each column that is not skipped as the existing key, a changed msg_last is
        /// appended to AVMessageHuidig.
        /// </summary>
        private static void AddAVFields(DataTable NewDatatable,string AvKeyField, object AVObject, int regelnummer, bool Bestaand, string NaamDetailTabel = "")
        {
            string colnaam;
            string NaamVeld = "";
            string DataType;
            for (int j = 0; j < NewDatatable.Columns.Count; j++)
            {
                colnaam = NewDatatable.Columns[j].ColumnName;
                // Detail fields are addressed as "table.column"; an empty NaamDetailTabel leaves
                // the column name bare.
                if(NaamDetailTabel != "")
                {
                    NaamVeld = NaamDetailTabel + "." + colnaam;
                }
                else
                {
                    NaamVeld = colnaam;
                }
       

                // The key comparison ignores case: column sub_nr matches AvKeyField SUB_NR. For an
                // existing record that column is neither written nor checked for messages.
                if (!(colnaam.ToUpper() == AvKeyField.ToUpper() && Bestaand == true))
                {
                    // The type of the cell value decides, not the type of the column: a DBNull
                    // cell in a string column reports System.DBNull.
                    DataType = NewDatatable.Rows[regelnummer][colnaam].GetType().ToString();
                    if (DataType == "System.String")
                    {
                        // An empty string leaves the record's field untouched; only "-" actually
                        // blanks it.
                        if (NewDatatable.Rows[regelnummer][colnaam].ToString() != "")
                        {
                            if (NewDatatable.Rows[regelnummer][colnaam].ToString() == "-") // - betekent dat het veld leeggemaakt wordt door te overschrijven met niets
                            {
                                set_field(AVObject, NaamVeld, "");
                            }
                            else
                            {
                                set_field(AVObject, NaamVeld, NewDatatable.Rows[regelnummer][colnaam]);
                            }
                        }
                    }
                    else if (DataType != "System.DBNull")
                    {
                        // Non-string values such as Int32, Double, Boolean or DateTime are passed
                        // to set_field as the boxed cell value.
                        set_field(AVObject, NaamVeld, NewDatatable.Rows[regelnummer][colnaam]);

                    }
                    // msg_last is read after every column that is not skipped, even when nothing
                    // was written. A message left over from an earlier step can therefore be
                    // collected here too.
                    string AVMessageNieuw = Program.AVApplicatie.GetType().InvokeMember("msg_last", System.Reflection.BindingFlags.GetProperty, null, Program.AVApplicatie, null).ToString();
                    // Appends a message only when msg_last has changed since the last check.
                    if (AVMessageNieuw != AVMessageVorig)
                    {
                        AVMessageHuidig += AVMessageNieuw;
                        AVMessageVorig = AVMessageNieuw;
                    }
                }
            }
        }
        /// <summary>
        /// Reads every record of a business object into a new DataTable whose columns come from
        /// Veldnamen, given as pairs of name and .NET type name. It walks the records with
        /// move_first and then move_next, fills each row field by field, and logs the application
        /// out when the walk ends. It returns null when the application or the administration
        /// fails, and the empty typed table when move_first throws.
        /// </summary>
        private async static Task<DataTable> AvKopieerAlgemeen(string Adm_Code, string NaamBusinessObject, string[,] Veldnamen, string[] Module, object[] Locate= null)
        {
            if (await clAVApplication.AVApplicatie() == false)
            {
        
                return null;
            }

            if (await clAVAdmin.OpenAdmin(Adm_Code) == false)
            {
       
                return null;
            }
            if (Module != null && Module.GetUpperBound(0) > -1)
            {
                ZendatixMessageBoxNew.Show("Module functionaliteit nog activeren", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
            }

            object AVObject = AvBusObject(NaamBusinessObject);
            DataTable dtKopie = new DataTable();
            // Veldnamen is read as rows of two: [i,0] is the field and column name, and [i,1] is a
            // type name passed to Type.GetType, such as "System.Double".
            for (int i = 0; i <= Veldnamen.GetUpperBound(0); i++)
            {
                DataColumn dcVeld = new DataColumn(Veldnamen[i, 0]);
                dcVeld.DataType = System.Type.GetType(Veldnamen[i, 1]);
                try
                {
                    dtKopie.Columns.Add(dcVeld);
                }
                catch (Exception ex)
                {
                    // A name already in the table makes Add throw. The message is shown, and the
                    // first column with that name is kept.
                    MessageBox.Show(ex.Message);
                }
            }
            bool RecordGevonden = false;
            try
            {
                // The cast expects a Boolean. Any exception, including a failed cast, ends the
                // copy and returns the empty typed table.
                RecordGevonden = (bool)AVObject.GetType().InvokeMember("move_first", System.Reflection.BindingFlags.InvokeMethod, null, AVObject, null);
            }
            catch(Exception Fout)
            {
                // The error is shown only when the staff flag of the utility library's Program is
                // set; otherwise the empty table is returned silently.
                if (ZendatixUtil.Program.ZendatixMedewerker)
                {
                    ZendatixMessageBoxNew.Show("Foutmelding: " + Fout.Message + "\r\nAccountView laatste melding:\r\n" + clAVApplication.AVLastMessage(), "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                }
                return dtKopie;
            }


            // With no records and no debug or staff flag, execution falls through to the loop,
            // which then adds no row.
            if (RecordGevonden != true)
            {
                if (ZendatixUtil.Program.ZendatixMedewerker || Program.ShowDebugMessages)
                {
                    ZendatixMessageBoxNew.Show("Move_First niet gelukt op object " + NaamBusinessObject + ", lege tabel wordt geretourneerd", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                    ZendatixMessageBoxNew.Show("AccountView laatste melding:\r\n" + clAVApplication.AVLastMessage(), "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");

                    return dtKopie;
                }
            }

            // move_first has already positioned on the first record, and move_next returns false
            // after the last record.
            while (RecordGevonden)
            {
  
                // One DataRow per record. Fields that fail to read or convert stay DBNull, because
                // the per-field catch swallows the error.
                DataRow r = dtKopie.NewRow();
                for (int i = 0; i <= Veldnamen.GetUpperBound(0); i++)
                {
                    try
                    {
                        // AccountView levert Adm_Code411 en niet 411 vergeet .Trim() vergeten to doen
                        if (Veldnamen[i, 0].ToLower() != "adm_code")
                        {
                            if (Veldnamen[i, 1] == "System.Double") // make sure the values are doubles sometimes integers are returned 
                            {
                                r[Veldnamen[i, 0]] = Convert.ToDouble(clAVApplication.AvGetField(AVObject, Veldnamen[i, 0]));
                            }
                            else
                            {
                                // Other values go in as they are returned. The DataRow converts
                                // them to the column type, or throws and leaves the cell DBNull.
                                r[Veldnamen[i, 0]] = clAVApplication.AvGetField(AVObject, Veldnamen[i, 0]);

                            }
                        }
                    }
                    catch
                    {
                    }
                }
                dtKopie.Rows.Add(r);

                RecordGevonden = (bool)AVObject.GetType().InvokeMember("move_next", System.Reflection.BindingFlags.InvokeMethod, null, AVObject, null);
            }
            // Reached only after the record walk; the earlier returns do not log out.
            AVLogOut();

            return dtKopie;
        }

        /// <summary>
        /// Creates a business object by name from the administration in AVAdmin. Before any
        /// successful OpenAdmin, AVAdmin is a plain object without create_object, so InvokeMember
        /// throws MissingMethodException. Callers must open the administration first.
        /// </summary>
        private static object AvBusObject(string BusinessObject)
        {
            Object[] objArgs;
            objArgs = new Object[1];
            objArgs[0] = BusinessObject;
            return AVAdmin.GetType().InvokeMember("create_object", System.Reflection.BindingFlags.InvokeMethod, null, AVAdmin, objArgs);
        }
        /// <summary>
        /// Calls the application's logout member; nothing happens when Program.AVApplicatie is
        /// null.
        /// </summary>
        private static void AVLogOut()
        {
            if (Program.AVApplicatie != null)
            {
                Program.AVApplicatie.GetType().InvokeMember("logout", System.Reflection.BindingFlags.InvokeMethod, null, Program.AVApplicatie, null);
            }

        }

        /// <summary>
        /// Copies USRL records with a fixed field list. The text returned by AVVersieNummer is
        /// compared as a string: only "0904" passes the two module names, and any other value
        /// passes null.
        /// </summary>
        public async static Task<DataTable> AvKopieerUSR_LINK(string Adm_Code)
        {
            string[,] Veldnamen = new string[,]{ { "DOC_DESC", "System.String" },
                                                 { "INP_USR", "System.String" },
                                                 { "LINK_FILE", "System.String" },
                                                 { "LINK_TYPE", "System.String" },
                                                 { "PKEY_VLA", "System.String" },
                                                 { "REC_ID", "System.String" },
                                                 { "SRC_ID", "System.String" },
                                                 { "PKEY_DESC", "System.String" },
                                                 { "PKEY_VAL", "System.String" },
                                                 { "TBL_NAME", "System.String" },
                                                 { "CNG_USR","System.String" }, 
                                                 { "INP_DATE","System.DateTime" } }; // Niet gebruikte velden MOD_CRM  MOD_SPCM
            var versie = await clAVApplication.AVVersieNummer();
            if (versie == "0904")
            {
                string[] ModuleUSRLINK = new string[] { "mod_spcm","mod_crm" };
                return await clAVAdmin.AvKopieerAlgemeen(Adm_Code, "USRL", Veldnamen, ModuleUSRLINK, null);
            }
            else
            {
                return await clAVAdmin.AvKopieerAlgemeen(Adm_Code, "USRL", Veldnamen, null, null);
            }
        }

        public async static Task<DataTable> AvKopieerTransact(string Adm_Code, string Acct_nr, string Cost_Code)
        {

            string[,] Veldnamen = new string[,]{ { "page_nr", "System.String" },
                                                    { "page_nrv", "System.Int32" },
                                                    { "period", "System.String" },
                                                    { "trn_date", "System.DateTime" },
                                                    { "acct_nr", "System.String" },
                                                    { "sub_nr", "System.String" },
                                                    { "inv_nr", "System.String" },
                                                    { "trn_desc", "System.String" },
                                                    { "vat_code", "System.String" },
                                                    { "item_desc", "System.String" },
                                                    { "cost_code", "System.String" },
                                                    { "pc_code", "System.String" },
                                                    { "amount", "System.Double" },
                                                    { "base_amt", "System.Double" },
                                                    { "rec_id", "System.String" },
                                                    { "dj_code", "System.String" },
                                                    { "proj_code", "System.String" },
                                                    { "src_type", "System.Int32" },
                                                    { "src_id", "System.String" },
                                                    { "adm_code", "System.String" },
                                                    { "vat_amt", "System.Double" }  };


            return await clAVAdmin.AvKopieerAlgemeen(Adm_Code, "GJ1", Veldnamen, null);
        }

        /// <summary>
        /// Copies OI1 records into a table of typed columns. REM_CNT is Int16, so a value outside
        /// -32768..32767 fails conversion and leaves that cell DBNull.
        /// </summary>
        public async static Task<DataTable> AVKopieerOpenItems(string Adm_Code, string Sub_Nr = "")
        {

            string[,] Veldnamen = new string[,]{ {"DATE_PAID", "System.DateTime"},
                                             {"SUB_NR", "System.String"},
                                             {"INV_NR", "System.String" },
                                             {"DJ_CODE", "System.String" },
                                             {"ITEM_BAL", "System.Double"},
                                             {"PAY_URL", "System.String"},
                                             {"REM_CNT", "System.Int16"},
                                             {"REM_DATE", "System.DateTime"},
                                             {"TRN_DATE", "System.DateTime"},
                                             {"TRN_DESC", "System.String"}            };

            return await clAVAdmin.AvKopieerAlgemeen(Adm_Code, "OI1", Veldnamen, null);
        }
        public async static Task<DataTable> AvKopieerProjects7(string Adm_Code)
        { // Project version 7.0
            // CALC_NOTE is typed as Double. A text value from the package makes the assignment
            // throw, which the per-field catch then swallows.
            string[,] Veldnamen = new string[,]{ {"ACCT_NAME", "System.String"},
                                                 {"ACT_COST", "System.Double"},
                                                 {"ACT_DIFF", "System.Double"},
                                                 {"ACT_PROC", "System.Double"},
                                                 {"ADV_AMT", "System.Double"},
                                                 {"BB_TYPE","System.Int16" }, 
                                                 {"BEG_DATE", "System.DateTime"},
                                                 {"BEG_PER", "System.Int16"},
                                                 {"BUD_COST", "System.Double"},
                                                 {"BUD_PROC", "System.Double"}, 
                                                 {"COMMENT", "System.String"},
                                                 {"BV_PCT", "System.Double"},
                                                 {"CALC_NOTE", "System.Double"}, 
                                                 {"CNG_DATE", "System.DateTime"},
                                                 {"CNG_NR", "System.Int16"},
                                                 {"CNG_USR", "System.String"},
                                                 {"COBLI_AMT", "System.Double"},
                                                 {"COST_OBLI", "System.Double"}, 
                                                 {"DTS_CALC", "System.String"},
                                                 {"EMP_NR", "System.String"},
                                                 {"EMP_NAME", "System.String"},
                                                 {"END_DATE", "System.DateTime"},
                                                 {"END_PER", "System.Int16"},
                                                 {"EXT_DESC", "System.String"},
                                                 {"FIN_DATE", "System.DateTime"}, 
                                                 {"INP_DATE", "System.DateTime"},
                                                 {"INP_USR", "System.String"},
                                                 {"INV_AMT", "System.Double"},
                                                 {"INV_METH", "System.String"}, 
                                                 {"LB_PCT", "System.Double"},
                                                 {"MIN_INV", "System.Double"},
                                                 {"OMA_COST", "System.Double"},
                                                 {"OMA_PROC", "System.Double"},  
                                                 {"PG_CODE", "System.String"},
                                                 {"PROJ_CODE", "System.String"},
                                                 {"PROJ_DESC", "System.String"},
                                                 {"PROJ_TYPE", "System.String"},
                                                 {"PRO_STAT", "System.Int16"},
                                                 {"SUB_NR", "System.String"}           };
            // BB_TYPE is read as Int16 here; AVUpdateBBType writes that same field on PJ1 as an
            // int.
            return await clAVAdmin.AvKopieerAlgemeen(Adm_Code, "PJ1", Veldnamen, null);
        }

        public async static Task<DataTable> AVKopieerArtikelen(string Adm_Code)
        {

            string[,] Veldnamen = new string[,]{ {"ART_CODE", "System.String"},
                                                 {"AG_CODE", "System.String"},
                                                 {"ART_DESC1", "System.String"},
                                                 {"VAT_SELL", "System.String"},
                                                 {"COMMENT1", "System.String"},
                                                 {"PX_SELL", "System.Double"}           };
            return await clAVAdmin.AvKopieerAlgemeen(Adm_Code, "AK1", Veldnamen, null);
        }

        /// <summary>
        /// Copies SI1 records; DEL_DATE and INV_DATE are DateTime columns, and all other fields are
        /// strings.
        /// </summary>
        public async static Task<DataTable> AVKopieerSOI_HDR(string Adm_Code)
        {
            string[,] Veldnamen = new string[,]{ {"ACCT_NAME", "System.String"},
                                                 {"ADDRESS1", "System.String"},
                                                 {"CITY", "System.String"},
                                                 {"COMMENT1", "System.String"},
                                                 {"COMMENT2", "System.String"},
                                                 {"COMMENT3", "System.String"},
                                                 {"CRED_DAYS", "System.String"},
                                                 {"CUR_CODE", "System.String"},
                                                 {"DEL_DATE", "System.DateTime"},
                                                 {"DOC_NR", "System.String"},
                                                 {"INV_DATE","System.DateTime"},
                                                 {"INV_NR", "System.String"},
                                                 {"ORD_NR", "System.String"},
                                                 {"POST_CODE","System.String"},
                                                 {"PAY_URL","System.String"}, 
                                                 {"RPL_DEL","System.String"},
                                                 {"RPL_INV","System.String"}           };
            string[] Module = new string[] { };
            object[] Locate = new object[1];
            Locate[0] = "SOI_HDR";
            return await clAVAdmin.AvKopieerAlgemeen(Adm_Code, "SI1", Veldnamen, Module, Locate);
        }
        // gewone debiteuren AR1
        public async static Task<DataTable> AVKopieerDebiteuren(string Adm_Code, string AR_AP = "AR1")
        {
            // The list includes BOX_CITY, DEB_NRV, MC_MAILB and SRC_PC, the columns that
            // AVAddDebiteuren removes. A copied table passed to it loses them before anything is
            // written. EL_SI and PG_BLK are Boolean columns.
            string[,] Veldnamen = new string[,]{   {"SUB_NR", "System.String"},
                                                 {"ACCT_NR", "System.String"},
                                                 {"ACCT_NAME", "System.String"},
                                                 {"ADDRESS1", "System.String"},
                                                  {"BLK_SP", "System.String"},
                                                 {"CITY", "System.String"},
                                                {"BOX_CITY", "System.String"},
                                                 {"COMMENT1", "System.String"},
                                                 {"COUNTRY", "System.String"},
                                                 {"DEB_NR","System.String"},
                                                {"DEB_NRV", "System.String"},
                                                {"EL_SI","System.Boolean"},
                                                {"LNG_CODE", "System.String"},
                                                {"LNK_ACCT", "System.String"},
                                                {"MAIL_BUS", "System.String"},
                                                {"MC_MAILB", "System.String"},
                                                {"PAY_NAME", "System.String"},
                                                {"PG_BLK", "System.Boolean"},
                                                 {"POST_CODE","System.String"},
                                                 {"PO_BOX", "System.String"},
                                                 {"PO_CITY","System.String"},
                                                 {"PO_CODE", "System.String"},
                                                 { "SRC_CODE", "System.String"},
                                                 { "SRC_PC", "System.String"},
                                                 {"ST_EXTRA","System.String"},
                                                 {"ST_NR", "System.String"},
                                                 {"ST_PROP", "System.String"},
                                                 {"ST_STREET", "System.String"},
                                                 {"TEL_BUS","System.String"},
                                                 {"TEL_MOB", "System.String"},
                                                 {"VAT_NR","System.String"},
                                                 { "WWW_URL", "System.String"} };

            // AR_AP picks the business object: AR1, unless the caller passes another name.
            return await AvKopieerAlgemeen(Adm_Code, AR_AP, Veldnamen, null);
        }
        /// <summary>
        /// Checks that the LINK_FILE, PKEY_VAL and TBL_NAME columns exist, fills a missing
        /// LINK_TYPE with "USR_LINK_FILEMAP" for every row, and adds AVMessage. It then upserts
        /// through AvAddAlgemeen, keyed on REC_ID in USR_LINK, inserting rows that are not found.
        /// </summary>
        public async static Task<DataTable> AVAddDocumentKoppeling(DataTable dtDocumentKoppelingen, string Adm_Code)
        {
            if (!dtDocumentKoppelingen.Columns.Contains("LINK_FILE") || !dtDocumentKoppelingen.Columns.Contains("PKEY_VAL") || !dtDocumentKoppelingen.Columns.Contains("TBL_NAME"))
            {
                ZendatixMessageBoxNew.Show("Tabel documentkoppelingen moet minimaal de verplichte velden LINK_FILE, PKEY_VAL en TBL_NAME bevatten", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                return dtDocumentKoppelingen;
            }
            if (!dtDocumentKoppelingen.Columns.Contains("LINK_TYPE"))
            {
                dtDocumentKoppelingen.Columns.Add("LINK_TYPE", typeof(string));
                for (int i = 0; i < dtDocumentKoppelingen.Rows.Count; i++)
                {
                    dtDocumentKoppelingen.Rows[i]["LINK_TYPE"] = "USR_LINK_FILEMAP";
                }
            }
            if (!dtDocumentKoppelingen.Columns.Contains("AVMessage"))
            {
                dtDocumentKoppelingen.Columns.Add("AVMessage", typeof(string));
            }
            // Without a REC_ID column no locate is done, so every row is inserted as a new record,
            // and failure messages name the value in the table's second column.
            return await clAVAdmin.AvAddAlgemeen(dtDocumentKoppelingen, Adm_Code, false, "USRL", "USR_LINK", "REC_ID", true);
        }
        /// <summary>
        /// Copies USRL records with a shorter field list than AvKopieerUSR_LINK, adding IS_EXTERN
        /// as a Boolean column.
        /// </summary>
        public async static Task<DataTable> AVKopieerDocumentKoppelingen(string Adm_Code)
        {
            string[,] Veldnamen = new string[,]{   {"DOC_DESC", "System.String"},
                                                  {"INP_DATE","System.DateTime"},               
                                                  {"IS_EXTERN", "System.Boolean"},
                                                  {"LINK_FILE", "System.String"},
                                                  {"LINK_TYPE", "System.String"},
                                                  {"PKEY_VAL", "System.String"},
                                                  {"REC_ID", "System.String"},
                                                  {"SRC_ID", "System.String"},
                                                 {"TBL_NAME", "System.String"} };

            // Calls the shared reader directly, without the version check that AvKopieerUSR_LINK
            // makes.
            return await AvKopieerAlgemeen(Adm_Code, "USRL", Veldnamen, null);
        }

    }
}
