using Common;
using System.Data.SqlClient;

namespace POSReports;

/// <summary>
/// Both methods have empty bodies, so calling them performs no backup or restore work.
/// </summary>
public static class DBBackupRestoreNew
{
    public static async void Backup(string _database, string _server, string _userName, string _Password)
    {
    }

    public static async void Restore(string _database, string _server, string _userName, string _Password, string Location)
    {
    }
}
