// Stand-in for SQL Server that keeps the data in SQLite: the ADO.NET factory App.config registers
// (invariant "SqlServerStandIn"); its connections take the SQL Server text LINQ to SQL sends.
using System.Data.Common;

namespace SqlServerStandIn
{
    public sealed class StandInFactory : DbProviderFactory
    {
        public static readonly StandInFactory Instance = new StandInFactory();

        public override DbConnection CreateConnection()
        {
            return new StandInConnection();
        }
    }
}
