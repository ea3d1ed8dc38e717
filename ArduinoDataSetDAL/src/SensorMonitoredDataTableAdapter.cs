/*
 * Stores sensor readings as time/value rows in a SQLite table and reads them all back as a
 * DataTable. Each public call opens its own connection through OpenConnection. That method creates
 * the table if it is absent, so no setup call is needed before the first insert or read. The
 * connection is disposed when the call ends.
 */
using System;
using System.Data;
using Mono.Data.Sqlite;

namespace ArduinoDataSetDAL.SensorDataSetTableAdapters
{
    /// <summary>
    /// Saves readings to and reads them from the SensorMonitoredData table of the database that
    /// SensorDatabaseConnectionString names; the file and the table are made on first use.
    /// </summary>
    public class SensorMonitoredDataTableAdapter
    {
        /// <summary>
        /// Opens a connection from the settings string and runs CREATE TABLE IF NOT EXISTS on it,
        /// so the table exists before the caller's command runs; the caller owns the returned
        /// connection and must dispose it.
        /// </summary>
        private SqliteConnection OpenConnection()
        {
            SqliteConnection connection = new SqliteConnection(LanriTia.Properties.Settings.Default.SensorDatabaseConnectionString);
            connection.Open();
            using (SqliteCommand command = new SqliteCommand("CREATE TABLE IF NOT EXISTS SensorMonitoredData (id INTEGER PRIMARY KEY AUTOINCREMENT, time DATETIME NOT NULL, value REAL NOT NULL)", connection))
            {
                command.ExecuteNonQuery();
            }
            return connection;
        }

        public int InsertQuery(DateTime time, float value)
        {
            using (SqliteConnection connection = OpenConnection())
            using (SqliteCommand command = new SqliteCommand("INSERT INTO SensorMonitoredData (time, value) VALUES (@time, @value)", connection))
            {
                // The values go in as parameters rather than as text in the SQL, so the provider
                // handles the conversion of the DateTime and float.
                command.Parameters.AddWithValue("@time", time);
                command.Parameters.AddWithValue("@value", value);
                // Returns the count of affected rows, which for this single-row insert is 1.
                return command.ExecuteNonQuery();
            }
        }

        public DataTable GetData()
        {
            DataTable table = new DataTable("SensorMonitoredData");
            using (SqliteConnection connection = OpenConnection())
            using (SqliteDataAdapter adapter = new SqliteDataAdapter("SELECT id, time, value FROM SensorMonitoredData", connection))
            {
                // Fill adds one row per stored reading with the id, time and value columns; an
                // empty table yields a DataTable with no rows.
                adapter.Fill(table);
            }
            return table;
        }
    }
}
