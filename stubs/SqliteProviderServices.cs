// Stand-in for SQL Server and its EF6 provider, which can't run here. The SQL comes from
// System.Data.SQLite.EF6's generator and runs on Mono's own ADO.NET provider for SQLite.
using System;
using System.Data.Common;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.SQLite.EF6;

namespace FiveSessionWebMvcApp
{
    public class SqliteProviderServices : DbProviderServices
    {
        public static readonly SqliteProviderServices Instance = new SqliteProviderServices();
        private static readonly DbProviderServices generator = (DbProviderServices)((IServiceProvider)SQLiteProviderFactory.Instance).GetService(typeof(DbProviderServices));
        private static readonly DbProviderFactory sqlite = DbProviderFactories.GetFactory("Mono.Data.Sqlite");

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            DbCommand generated = generator.CreateCommandDefinition(providerManifest, commandTree).CreateCommand();
            DbCommand command = sqlite.CreateCommand();
            // last_rows_affected() is System.Data.SQLite's own function; SQLite's changes() gives the same.
            command.CommandText = generated.CommandText.Replace("last_rows_affected()", "changes()");
            foreach (DbParameter source in generated.Parameters)
            {
                DbParameter parameter = command.CreateParameter();
                parameter.ParameterName = source.ParameterName;
                parameter.DbType = source.DbType;
                parameter.Value = source.Value;
                command.Parameters.Add(parameter);
            }
            return CreateCommandDefinition(command);
        }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            return generator.GetProviderManifest(manifestToken);
        }

        /// <summary>
        /// Always gives "ISO8601" without opening the connection, unlike SQL Server's provider,
        /// which derives its token from the server's version.
        /// </summary>
        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            return "ISO8601";
        }
    }
}
