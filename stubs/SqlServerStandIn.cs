// Stand-in for SQL Server, which the model maps to and which cannot run here. It is an EF6
// DbConfiguration that serves the provider invariant name System.Data.SqlClient with
// Microsoft.Data.Sqlite: EF6's own SQL Server provider still supplies the provider manifest and
// writes the T-SQL, and this stand-in runs that T-SQL on a SQLite file after the few rewrites
// SQLite needs. Switch it on with DbConfiguration.SetConfiguration(new SqlServerStandIn())
// before the first context; the library itself never refers to it.
using System;
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.SqlServer;
using System.IO;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

public class SqlServerStandIn : DbConfiguration
{
    private const string InvariantName = "System.Data.SqlClient";

    public SqlServerStandIn()
    {
        SetProviderFactory(InvariantName, SqliteFactory.Instance);
        SetProviderServices(InvariantName, new SqliteProviderServices());
    }

    // Matches only where an even number of quotes follows, that is outside string literals, so
    // a value written into the SQL keeps its text.
    private const string OutsideLiterals = "(?=(?:[^']*'[^']*')*[^']*$)";

    /// <summary>
    /// Turns the T-SQL that EF6's SQL Server provider writes into SQL that SQLite runs.
    /// </summary>
    private static string ToSqlite(string sql)
    {
        sql = Regex.Replace(sql, @"(\[dbo\]\.|\(max\))" + OutsideLiterals, "");
        sql = Regex.Replace(sql, @"INSERT \[" + OutsideLiterals, "INSERT INTO [");
        sql = Regex.Replace(sql, @"DELETE \[" + OutsideLiterals, "DELETE FROM [");
        sql = Regex.Replace(sql, @"\bN(?=')" + OutsideLiterals, "");
        Match top;
        while ((top = Regex.Match(sql, @"TOP \(([^()]+)\) " + OutsideLiterals)).Success)
        {
            int end = EndOfSelect(sql, top.Index);
            sql = sql.Substring(0, top.Index) + sql.Substring(top.Index + top.Length, end - top.Index - top.Length)
                + " LIMIT " + top.Groups[1].Value + sql.Substring(end);
        }
        return sql;
    }

    // The end of the SELECT that holds position start: the parenthesis that closes its
    // subquery, or the end of the text.
    private static int EndOfSelect(string sql, int start)
    {
        int depth = 0;
        bool inLiteral = false;
        for (int i = start; i < sql.Length; i++)
        {
            char c = sql[i];
            if (c == '\'')
            {
                inLiteral = !inLiteral;
            }
            else if (!inLiteral && c == '(')
            {
                depth++;
            }
            else if (!inLiteral && c == ')' && depth-- == 0)
            {
                return i;
            }
        }
        return sql.Length;
    }

    private class SqliteProviderServices : DbProviderServices
    {
        private const string ManifestToken = "2008";

        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            return ManifestToken;
        }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            return SqlProviderServices.Instance.GetProviderManifest(manifestToken);
        }

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            var prototype = SqlProviderServices.Instance.CreateCommandDefinition(providerManifest, commandTree).CreateCommand();
            return new SqliteCommandDefinition(prototype);
        }

        protected override bool DbDatabaseExists(DbConnection connection, int? commandTimeout, StoreItemCollection storeItemCollection)
        {
            var file = new FileInfo(new SqliteConnectionStringBuilder(connection.ConnectionString).DataSource);
            return file.Exists && file.Length > 0;
        }

        protected override void DbCreateDatabase(DbConnection connection, int? commandTimeout, StoreItemCollection storeItemCollection)
        {
            var script = SqlProviderServices.Instance.CreateDatabaseScript(ManifestToken, storeItemCollection);
            bool opened = connection.State != System.Data.ConnectionState.Open;
            if (opened)
            {
                connection.Open();
            }
            try
            {
                using (var command = connection.CreateCommand())
                {
                    command.CommandText = ToSqlite(script);
                    command.ExecuteNonQuery();
                }
            }
            finally
            {
                if (opened)
                {
                    connection.Close();
                }
            }
        }
    }

    private class SqliteCommandDefinition : DbCommandDefinition
    {
        private readonly DbCommand _prototype;

        public SqliteCommandDefinition(DbCommand prototype)
        {
            _prototype = prototype;
        }

        public override DbCommand CreateCommand()
        {
            var command = new SqliteCommand(ToSqlite(_prototype.CommandText));
            foreach (DbParameter source in _prototype.Parameters)
            {
                var parameter = command.CreateParameter();
                parameter.ParameterName = source.ParameterName;
                parameter.DbType = source.DbType;
                parameter.Value = source.Value;
                parameter.Direction = source.Direction;
                parameter.IsNullable = source.IsNullable;
                command.Parameters.Add(parameter);
            }
            return command;
        }
    }
}
