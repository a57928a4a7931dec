// Stand-in, not a real provider: the Entity Framework 6 provider for SQLite (System.Data.SQLite.EF6) does not
// load on these machines, so this small DbProviderServices lets the model run on a SQLite file. It borrows the
// SQL Server manifest and SQL generator from EntityFramework.SqlServer and runs the SQL that they make as a
// SQLiteCommand, with the two statement forms that SQLite needs and no SQL Server types on the parameters.
namespace SQLiteProvider
{
    using System.Data.Common;
    using System.Data.Entity.Core.Common;
    using System.Data.Entity.Core.Common.CommandTrees;
    using System.Data.Entity.SqlServer;
    using System.Data.SQLite;

    public sealed class SQLiteProviderServices : DbProviderServices
    {
        public static readonly SQLiteProviderServices Instance = new SQLiteProviderServices();

        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            return "ISO8601";
        }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            return SqlProviderServices.Instance.GetProviderManifest("2008");
        }

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            DbCommand sqlCommand = SqlProviderServices.Instance.CreateCommandDefinition(commandTree).CreateCommand();
            SQLiteCommand command = new SQLiteCommand(ToSQLite(sqlCommand.CommandText));
            foreach (DbParameter parameter in sqlCommand.Parameters)
            {
                command.Parameters.AddWithValue(parameter.ParameterName, parameter.Value);
            }
            return CreateCommandDefinition(command);
        }

        private static string ToSQLite(string sql)
        {
            if (sql.StartsWith("INSERT ")) return "INSERT INTO " + sql.Substring(7);
            if (sql.StartsWith("DELETE ")) return "DELETE FROM " + sql.Substring(7);
            return sql;
        }
    }
}
