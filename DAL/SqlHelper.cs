/*
 * Executes one SQL text per call on a new SQLite connection and collects every result row as an
 * object array in column order.
 */
namespace DAL {
    using System;
    using System.Collections.Generic;
    using Microsoft.Data.Sqlite;

    /// <summary>
    /// Runs SQL on the database that BACKEND_DB names, values as @p0, @p1 and so on.
    /// </summary>
    internal class SqlHelper {
        public static List<object[]> Run(string sql, params object[] values) {
            List<object[]> rows = new List<object[]>();
            // The connection string is read on each call, so changing BACKEND_DB redirects later
            // calls.
            using (SqliteConnection connection = new SqliteConnection(Environment.GetEnvironmentVariable("BACKEND_DB") ?? "Data Source=Employee.db")) {
                connection.Open();
                SqliteCommand command = new SqliteCommand(sql, connection);
                for (int i = 0; i < values.Length; i++) {
                    // Null values go in as DBNull so the parameter binds as SQL NULL.
                    command.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
                }
                // ExecuteReader also runs statements with no result set; these give an empty list.
                using (SqliteDataReader reader = command.ExecuteReader()) {
                    while (reader.Read()) {
                        object[] row = new object[reader.FieldCount];
                        reader.GetValues(row);
                        rows.Add(row);
                    }
                }
            }
            return rows;
        }
    }
}
