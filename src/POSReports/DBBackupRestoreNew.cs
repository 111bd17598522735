using Common;
using System;
using System.Data.SqlClient;

namespace POSReports;

/// <summary>
/// Backs up the till's database to Files\<database>.bak under the common documents folder, and
/// restores it from a backup file, on the given server with the given login.
/// </summary>
public static class DBBackupRestoreNew
{
    public static async void Backup(string _database, string _server, string _userName, string _Password)
    {
        Execute("BACKUP DATABASE @database TO DISK = @path", _database, "@path", Environment.GetFolderPath(Environment.SpecialFolder.CommonDocuments) + @"\Files\" + _database + ".bak", _server, _userName, _Password);
    }

    public static async void Restore(string _database, string _server, string _userName, string _Password, string Location)
    {
        Execute("RESTORE DATABASE @database FROM DISK = @Location WITH REPLACE", _database, "@Location", Location, _server, _userName, _Password);
    }

    /// <summary>
    /// Runs the statement on the server's master database, so that the database itself may be
    /// replaced, with the database name and the file path as parameters.
    /// </summary>
    private static void Execute(string statement, string database, string pathParameter, string path, string server, string userName, string password)
    {
        var connectionString = new SqlConnectionStringBuilder { DataSource = server, InitialCatalog = "master", UserID = userName, Password = password }.ConnectionString;
        using (SqlConnection connection = new SqlConnection(connectionString))
        {
            connection.Open();
            using (SqlCommand command = new SqlCommand(statement, connection))
            {
                command.Parameters.AddWithValue("@database", database);
                command.Parameters.AddWithValue(pathParameter, path);
                command.ExecuteNonQuery();
            }
        }
    }
}
