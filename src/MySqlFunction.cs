/*
 * Runs a query on the back office's MySQL database, built from the connection settings, and gives
 * its rows as a DataTable. Each SqlParameter binds @Field to its Value. A failure is shown and
 * logged, and gives null.
 */
using MySql.Data.MySqlClient;
using System;
using System.Data;

namespace Barcode_Printer
{
    public static class MySqlFunction
    {
        /// <summary>
        /// The connection string is rebuilt from GlobalVariable.Settings on each read, so a change
        /// to the connection settings takes effect on the next query.
        /// </summary>
        public static string ConnectionString
        {
            get
            {
                var connection = GlobalVariable.Settings.ConnectionSettings;
                return new MySqlConnectionStringBuilder
                {
                    Server = connection.Server,
                    Database = connection.Database,
                    UserID = connection.UserId,
                    Password = connection.Password,
                    SslMode = MySqlSslMode.Disabled
                }.ConnectionString;
            }
        }

        public static DataTable GetDataTable(string sql)
        {
            // An empty SqlParameters list means the loop binds nothing and the sql runs exactly as
            // written.
            return GetDataTable(sql, new SqlParameters());
        }

        public static DataTable GetDataTable(string sql, SqlParameters sqlParameters)
        {
            using (var connection = new MySqlConnection(ConnectionString))
            {
                try
                {
                    // Opening the connection has its own try, so a connection failure shows a
                    // different message from a query failure.
                    connection.Open();
                }
                catch (Exception e)
                {
                    MessageBoxHelper.ShowExceptionMessageWithPrintLogs(MessagesVariable.FailedConnectingToMySqlDatabase, e.ToString());
                    return null;
                }

                try
                {
                    using (var command = new MySqlCommand(sql, connection))
                    {
                        foreach (SqlParameter parameter in sqlParameters)
                        {
                            // The "@" is added here, so each Field is given without it: a Field of
                            // "id" binds @id in the sql.
                            command.Parameters.AddWithValue("@" + parameter.Field, parameter.Value);
                        }

                        var dataTable = new DataTable();
                        // The outer using closes the connection on every return, including both
                        // null returns.
                        new MySqlDataAdapter(command).Fill(dataTable);
                        return dataTable;
                    }
                }
                catch (Exception e)
                {
                    MessageBoxHelper.ShowExceptionMessageWithPrintLogs(MessagesVariable.FailedFetchingData, e.ToString());
                    // Both failure paths return null rather than throwing, so callers must check
                    // the result for null.
                    return null;
                }
            }
        }
    }
}
