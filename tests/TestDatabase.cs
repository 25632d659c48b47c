using System.Data.Entity;
using System.IO;
using EzLabel;
using Microsoft.Data.Sqlite;

/// <summary>
/// Switches the SQL Server stand-in on once and hands each test class a fresh SQLite file of
/// its own.
/// </summary>
public static class TestDatabase
{
    static TestDatabase()
    {
        DbConfiguration.SetConfiguration(new SqlServerStandIn());
    }

    public static string ConnectionString(string file)
    {
        return "metadata=res://*/EzLabelEntities.csdl|res://*/EzLabelEntities.ssdl|res://*/EzLabelEntities.msl;"
            + "provider=System.Data.SqlClient;provider connection string=\"Data Source=" + file + "\"";
    }

    public static string Create(string file)
    {
        SqliteConnection.ClearAllPools();
        File.Delete(file);
        var connectionString = ConnectionString(file);
        using (var context = new EzLabelEntities(connectionString))
        {
            context.CreateDatabase();
        }
        return connectionString;
    }
}
