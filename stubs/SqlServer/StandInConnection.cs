// Stand-in for SQL Server that keeps the data in SQLite: a connection that reports a SQL Server 2008
// version and opens the SQLite file named by Data Source, made from the Schema script when missing.
using System;
using System.Data;
using System.Data.Common;
using System.IO;

namespace SqlServerStandIn
{
    public class StandInConnection : DbConnection
    {
        internal static readonly DbProviderFactory Sqlite = DbProviderFactories.GetFactory("Mono.Data.Sqlite");
        internal readonly DbConnection Inner = Sqlite.CreateConnection();

        public override string ConnectionString { get; set; }
        public override string Database => "";
        public override string DataSource => Inner.DataSource;
        // LINQ to SQL reads this to pick its SQL Server 2008 mode.
        public override string ServerVersion => "10.50.1600.1";
        public override ConnectionState State => Inner.State;

        public override void Open()
        {
            DbConnectionStringBuilder settings = new DbConnectionStringBuilder { ConnectionString = ConnectionString };
            string file = Resolve((string)settings["Data Source"]);
            bool create = !File.Exists(file);
            Inner.ConnectionString = new DbConnectionStringBuilder { { "Data Source", file } }.ConnectionString;
            Inner.Open();
            if (create)
            {
                using (DbTransaction transaction = BeginTransaction())
                using (DbCommand command = CreateCommand())
                {
                    command.Transaction = transaction;
                    command.CommandText = File.ReadAllText(Resolve((string)settings["Schema"]));
                    command.ExecuteNonQuery();
                    transaction.Commit();
                }
            }
        }

        // |DataDirectory| is the folder the AppDomain names (tests set one), else the program's folder;
        // other relative paths are taken from the program's folder.
        private static string Resolve(string path)
        {
            const string token = "|DataDirectory|";
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            if (path.StartsWith(token, StringComparison.OrdinalIgnoreCase))
            {
                folder = AppDomain.CurrentDomain.GetData("DataDirectory") as string ?? folder;
                path = path.Substring(token.Length).TrimStart('\\', '/');
            }
            return Path.Combine(folder, path);
        }

        public override void Close()
        {
            Inner.Close();
        }

        public override void ChangeDatabase(string databaseName)
        {
            Inner.ChangeDatabase(databaseName);
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            return new StandInTransaction(this, Inner.BeginTransaction());
        }

        protected override DbCommand CreateDbCommand()
        {
            return new StandInCommand(Sqlite.CreateCommand()) { Connection = this };
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Inner.Dispose();
            base.Dispose(disposing);
        }
    }
}
