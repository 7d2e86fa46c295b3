// Stand-in for FreeSql: a unit of work, one connection and transaction that its Orm's commands run in until Commit.
using System;
using System.Data.SqlClient;

namespace FreeSql
{
    public interface IUnitOfWork : IDisposable
    {
        IFreeSql Orm { get; }
        void Commit();
    }

    internal class UnitOfWork : IUnitOfWork
    {
        internal UnitOfWork(string connectionString)
        {
            Connection = new SqlConnection(connectionString);
            Connection.Open();
            Transaction = Connection.BeginTransaction();
            Orm = new FreeSqlClient(connectionString, this);
        }

        internal SqlConnection Connection { get; }

        internal SqlTransaction Transaction { get; private set; }

        public IFreeSql Orm { get; }

        public void Commit()
        {
            Transaction?.Commit();
            Transaction = null;
        }

        public void Dispose()
        {
            // Work not committed is rolled back.
            Transaction?.Rollback();
            Transaction = null;
            Connection.Dispose();
        }
    }
}
