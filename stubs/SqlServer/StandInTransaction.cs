// Stand-in for SQL Server that keeps the data in SQLite: a transaction on the SQLite connection.
using System.Data;
using System.Data.Common;

namespace SqlServerStandIn
{
    public class StandInTransaction : DbTransaction
    {
        private readonly StandInConnection connection;
        internal readonly DbTransaction Inner;

        internal StandInTransaction(StandInConnection connection, DbTransaction inner)
        {
            this.connection = connection;
            Inner = inner;
        }

        protected override DbConnection DbConnection => connection;
        public override IsolationLevel IsolationLevel => Inner.IsolationLevel;
        public override void Commit() { Inner.Commit(); }
        public override void Rollback() { Inner.Rollback(); }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Inner.Dispose();
            base.Dispose(disposing);
        }
    }
}
