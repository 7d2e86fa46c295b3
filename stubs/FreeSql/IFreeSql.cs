// Stand-in for FreeSql: the ORM object the program gets from FreeSqlBuilder, with raw SQL (Ado) and entity reads and writes.
using System;
using System.Linq;
using System.Linq.Expressions;
using FreeSql;

public interface IFreeSql : IDisposable
{
    IAdo Ado { get; }
    ISelect<T1> Select<T1>() where T1 : class;
    IQueryable<T1> Queryable<T1>() where T1 : class;
    IInsert<T1> Insert<T1>(T1 source) where T1 : class;
    IUpdate<T1> Update<T1>() where T1 : class;
    IDelete<T1> Delete<T1>() where T1 : class;
    IDelete<T1> Delete<T1>(object dywhere) where T1 : class;
    IUnitOfWork CreateUnitOfWork();
}

namespace FreeSql
{
    public enum DataType
    {
        SqlServer
    }

    public class FreeSqlBuilder
    {
        private DataType _dataType;
        private string _connectionString;

        public FreeSqlBuilder UseConnectionString(DataType dataType, string connectionString)
        {
            _dataType = dataType;
            _connectionString = connectionString;
            return this;
        }

        public IFreeSql Build()
        {
            if (string.IsNullOrEmpty(_connectionString))
                throw new ArgumentException("UseConnectionString was not called.");
            // The data type set above is not read here, where FreeSql chooses its database
            // provider from it.
            return new FreeSqlClient(_connectionString, null);
        }
    }

    internal class FreeSqlClient : IFreeSql
    {
        internal FreeSqlClient(string connectionString, UnitOfWork unitOfWork)
        {
            Ado = new AdoProvider(connectionString, unitOfWork);
        }

        public IAdo Ado { get; }

        internal AdoProvider Provider => (AdoProvider)Ado;

        public ISelect<T1> Select<T1>() where T1 : class => new SelectProvider<T1>(Provider);

        /// <summary>
        /// Every row is read at this call, so any LINQ applied later runs in memory, whereas
        /// FreeSql's Queryable translates LINQ into SQL.
        /// </summary>
        public IQueryable<T1> Queryable<T1>() where T1 : class => Select<T1>().ToList().AsQueryable();

        public IInsert<T1> Insert<T1>(T1 source) where T1 : class => new InsertProvider<T1>(Provider, source);

        public IUpdate<T1> Update<T1>() where T1 : class => new UpdateProvider<T1>(Provider);

        public IDelete<T1> Delete<T1>() where T1 : class => new DeleteProvider<T1>(Provider);

        public IDelete<T1> Delete<T1>(object dywhere) where T1 : class => new DeleteProvider<T1>(Provider).WhereDynamic(dywhere);

        public IUnitOfWork CreateUnitOfWork() => new UnitOfWork(Provider.ConnectionString);

        /// <summary>
        /// The body is empty here, whereas FreeSql's Dispose releases its connection pools.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
