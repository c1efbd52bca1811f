/*
 * Each call builds its own MySqlConnection from the setting and disposes of it when its using
 * block ends, so calls share no connection and no open state. The SQL text is sent as given, with
 * no parameters. The DataTable methods load the whole result while the connection is still open,
 * so the returned table stays usable after it closes.
 */
using System;
using System.Data;
using System.Globalization;
using System.Threading.Tasks;
using MySqlConnector;

namespace ScriptaUtil
{
    /// <summary>
    /// Runs the SQL it is given on the MySQL connection of the setting MySqlVerbinding.
    /// </summary>
    public static class ScriptaMySql
    {
        private static MySqlConnection Verbinding()
        {
            return new MySqlConnection(AlviVex.Properties.Settings.Default.MySqlVerbinding);
        }

        public static async Task RunSQLAsync(string sql)
        {
            using (MySqlConnection verbinding = Verbinding())
            {
                await verbinding.OpenAsync();
                await new MySqlCommand(sql, verbinding).ExecuteNonQueryAsync();
            }
        }

        public static async Task<DataTable> dtAlgemeenAsync(string sql)
        {
            using (MySqlConnection verbinding = Verbinding())
            {
                await verbinding.OpenAsync();
                var dt = new DataTable();
                dt.Load(await new MySqlCommand(sql, verbinding).ExecuteReaderAsync());
                return dt;
            }
        }

        public static DataTable dtAlgemeen(string sql, string tabelNaam, string sortering, bool meldingen)
        {
            using (MySqlConnection verbinding = Verbinding())
            {
                verbinding.Open();
                var dt = new DataTable(tabelNaam);
                dt.Load(new MySqlCommand(sql, verbinding).ExecuteReader());
                return dt;
            }
        }

        /// <summary>
        /// Gives the date as a quoted MySQL literal, such as '2024-01-31 00:00:00'.
        /// </summary>
        public static string MaakMySqlDatum(DateTime datum)
        {
            // The invariant culture and the 24-hour HH keep the form fixed on any machine: 31
            // January 2024 at 2:05 pm gives '2024-01-31 14:05:00', and milliseconds are dropped.
            return "'" + datum.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "'";
        }
    }
}
