// Stand-in for SQL Server that keeps the data in SQLite: a command that turns the SQL Server text into
// SQLite text (SqlText) and runs it on the SQLite command it wraps; results are handed on as they are.
using System;
using System.Data;
using System.Data.Common;
using System.Globalization;

namespace SqlServerStandIn
{
    public class StandInCommand : DbCommand
    {
        private readonly DbCommand inner;
        private StandInConnection connection;
        private StandInTransaction transaction;

        internal StandInCommand(DbCommand inner)
        {
            this.inner = inner;
        }

        public override string CommandText { get; set; }
        public override int CommandTimeout { get => inner.CommandTimeout; set => inner.CommandTimeout = value; }
        public override CommandType CommandType { get => inner.CommandType; set => inner.CommandType = value; }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get => inner.UpdatedRowSource; set => inner.UpdatedRowSource = value; }
        protected override DbParameterCollection DbParameterCollection => inner.Parameters;

        protected override DbConnection DbConnection
        {
            get => connection;
            set { connection = (StandInConnection)value; inner.Connection = connection?.Inner; }
        }

        protected override DbTransaction DbTransaction
        {
            get => transaction;
            set { transaction = (StandInTransaction)value; inner.Transaction = transaction?.Inner; }
        }

        protected override DbParameter CreateDbParameter()
        {
            return inner.CreateParameter();
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            Ready();
            return inner.ExecuteReader(behavior);
        }

        public override int ExecuteNonQuery()
        {
            Ready();
            return inner.ExecuteNonQuery();
        }

        public override object ExecuteScalar()
        {
            Ready();
            return inner.ExecuteScalar();
        }

        // Dates go in as fixed-width text so that <, >= and = compare them as dates; bool as 0/1,
        // decimal as a number.
        private void Ready()
        {
            inner.CommandText = SqlText.Translate(CommandText);
            // Unlike SqlCommand, running the command rewrites its parameters in place. Afterwards
            // a DateTime parameter holds text, a bool one a long of 0 or 1, and a decimal one a
            // double.
            foreach (DbParameter parameter in inner.Parameters)
            {
                object value = parameter.Value;
                if (value is DateTime date)
                {
                    parameter.DbType = DbType.String;
                    parameter.Value = date.ToString("yyyy-MM-dd HH:mm:ss.fffffff", CultureInfo.InvariantCulture);
                }
                else if (value is bool flag)
                {
                    parameter.DbType = DbType.Int64;
                    parameter.Value = flag ? 1L : 0L;
                }
                else if (value is decimal number)
                {
                    parameter.DbType = DbType.Double;
                    parameter.Value = (double)number;
                }
            }
        }

        public override void Cancel()
        {
            inner.Cancel();
        }

        /// <summary>
        /// Does nothing here, whereas SqlCommand.Prepare builds a prepared form of the command on
        /// the server.
        /// </summary>
        public override void Prepare()
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) inner.Dispose();
            base.Dispose(disposing);
        }
    }
}
