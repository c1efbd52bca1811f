// Part of the stand-in for the accounting package's automation server: a business object, the
// records of one table of one administration, with a current record and one pending change.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace avwin
{
    public class BusinessObject
    {
        private readonly DataTable tabel;
        private readonly string admCode;
        private readonly string pad;
        private DataRow[] rijen = new DataRow[0];
        private int positie = -1;
        private DataRow nieuw;
        private readonly List<DataRow> details = new List<DataRow>();

        internal BusinessObject(DataTable tabel, string admCode, string pad)
        {
            this.tabel = tabel;
            this.admCode = admCode;
            this.pad = pad;
        }

        private DataRow Huidig
        {
            get { return nieuw ?? (positie >= 0 && positie < rijen.Length ? rijen[positie] : null); }
        }

        private void LeesRijen()
        {
            rijen = tabel.Rows.Cast<DataRow>().Where(r => admCode == null || (string)r["ADM_CODE"] == admCode).ToArray();
            nieuw = null;
        }

        public bool move_first()
        {
            LeesRijen();
            positie = 0;
            return rijen.Length > 0;
        }

        public bool move_next()
        {
            positie++;
            return positie < rijen.Length;
        }

        /// <summary>
        /// Finds the column of a field name in any case, with or without a "table." before it.
        /// </summary>
        private static DataColumn Kolom(DataTable t, string veld)
        {
            return t.Columns[veld.Substring(veld.IndexOf('.') + 1)];
        }

        public object get_field(string veld)
        {
            DataColumn kolom = Kolom(tabel, veld);
            if (kolom == null || Huidig == null)
                throw new ArgumentException("Veld " + veld + " is ongeldig of er is geen record");
            return Huidig[kolom];
        }

        /// <summary>
        /// Sets a field of the current record, or of the last detail line where the name starts
        /// with its detail table; the change counts once table_update succeeds.
        /// </summary>
        public bool set_field(string veld, object waarde)
        {
            DataRow rij = Huidig;
            if (details.Count > 0 && veld.StartsWith(details.Last().Table.TableName + ".", StringComparison.OrdinalIgnoreCase))
                rij = details.Last();
            DataColumn kolom = rij == null ? null : Kolom(rij.Table, veld);
            if (kolom == null)
            {
                Application.Melding = "Veld " + veld + " is ongeldig";
                return false;
            }
            try
            {
                if (rij.RowState != DataRowState.Detached && !rij.HasVersion(DataRowVersion.Proposed))
                    rij.BeginEdit();
                rij[kolom] = waarde == null || (waarde is string && (string)waarde == "" && kolom.DataType != typeof(string))
                    ? DBNull.Value : Convert.ChangeType(waarde, kolom.DataType, CultureInfo.InvariantCulture);
                return true;
            }
            catch (Exception)
            {
                Application.Melding = "Waarde " + waarde + " voor veld " + veld + " is ongeldig";
                return false;
            }
        }

        /// <summary>
        /// Makes the record whose field has the value current, for the forms FIELD = 'value' and
        /// [TABLE.]FIELD = [value].
        /// </summary>
        public bool locate(string zoek)
        {
            Match m = Regex.Match(zoek, @"^\s*([\w.]+)\s*=\s*(?:'(.*)'|\[(.*)\])\s*$");
            DataColumn kolom = m.Success ? Kolom(tabel, m.Groups[1].Value) : null;
            if (kolom == null)
            {
                Application.Melding = "Zoekopdracht " + zoek + " is ongeldig";
                return false;
            }
            string waarde = (m.Groups[2].Success ? m.Groups[2].Value : m.Groups[3].Value).Trim();
            LeesRijen();
            positie = Array.FindIndex(rijen, r => string.Equals(Convert.ToString(r[kolom]).Trim(), waarde, StringComparison.OrdinalIgnoreCase));
            if (positie < 0)
                Application.Melding = "Geen record gevonden met " + zoek;
            return positie >= 0;
        }

        public bool record_insert()
        {
            cancel_update();
            nieuw = tabel.NewRow();
            if (admCode != null)
                nieuw["ADM_CODE"] = admCode;
            return true;
        }

        public bool detail_insert(string detailTabel)
        {
            DataTable t = tabel.DataSet.Tables[detailTabel];
            if (nieuw == null || t == null)
            {
                Application.Melding = "Detailregel in " + detailTabel + " is ongeldig";
                return false;
            }
            details.Add(t.NewRow());
            return true;
        }

        /// <summary>
        /// Stores the pending record with its detail lines, or the changes to the current record.
        /// An empty numeric key gets the next number; an empty text key, or one that is taken,
        /// refuses the update.
        /// </summary>
        public bool table_update()
        {
            var bewaard = new List<DataRow>();
            try
            {
                if (nieuw != null)
                {
                    Bewaar(nieuw, bewaard);
                    foreach (DataRow detail in details)
                    {
                        foreach (DataColumn sleutel in tabel.PrimaryKey)
                            detail[sleutel.ColumnName] = nieuw[sleutel];
                        Bewaar(detail, bewaard);
                    }
                    rijen = rijen.Concat(new[] { nieuw }).ToArray();
                    positie = rijen.Length - 1;
                    nieuw = null;
                    details.Clear();
                }
                else if (Huidig != null)
                    Huidig.EndEdit();
            }
            catch (Exception e)
            {
                foreach (DataRow rij in bewaard)
                    rij.Table.Rows.Remove(rij);
                Application.Melding = e.Message;
                return false;
            }
            tabel.DataSet.WriteXml(pad, XmlWriteMode.WriteSchema);
            return true;
        }

        private static void Bewaar(DataRow rij, List<DataRow> bewaard)
        {
            DataColumn[] sleutels = rij.Table.PrimaryKey;
            foreach (DataColumn sleutel in sleutels.Where(k => rij.IsNull(k) && k.DataType != typeof(string)))
            {
                var zelfde = rij.Table.Rows.Cast<DataRow>().Where(r => sleutels.All(k => k == sleutel || Equals(r[k], rij[k])));
                rij[sleutel] = Convert.ChangeType(zelfde.Select(r => Convert.ToInt64(r[sleutel])).DefaultIfEmpty(0).Max() + 1, sleutel.DataType);
            }
            DataColumn leeg = sleutels.FirstOrDefault(k => Convert.ToString(rij[k]).Trim() == "");
            if (leeg != null)
                throw new InvalidOperationException("Sleutelveld " + leeg.ColumnName + " is leeg");
            if (rij.Table.Rows.Find(sleutels.Select(k => rij[k]).ToArray()) != null)
                throw new InvalidOperationException("Record " + string.Join(" ", sleutels.Select(k => rij[k])) + " bestaat al");
            rij.Table.Rows.Add(rij);
            bewaard.Add(rij);
        }

        public bool cancel_update()
        {
            if (nieuw == null && Huidig != null)
                Huidig.CancelEdit();
            nieuw = null;
            details.Clear();
            return true;
        }
    }
}
