// Stand-in for FreeSql: raw SQL commands (non-query, scalar, typed rows, tables, data sets) run on SQL Server.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Threading.Tasks;

namespace FreeSql
{
    public interface IAdo
    {
        int ExecuteNonQuery(string cmdText, object parms = null);
        Task<int> ExecuteNonQueryAsync(string cmdText, object parms = null);
        object ExecuteScalar(string cmdText, object parms = null);
        Task<object> ExecuteScalarAsync(string cmdText, object parms = null);
        Task<List<T>> QueryAsync<T>(string cmdText, object parms = null);
        Task<DataTable> ExecuteDataTableAsync(string cmdText, object parms = null);
        DataSet ExecuteDataSet(string cmdText, object parms = null);
        Task<DataSet> ExecuteDataSetAsync(string cmdText, object parms = null);
    }

    /// <summary>
    /// This provider always opens a SqlConnection, so only SQL Server is reached, whereas FreeSql
    /// picks its ADO.NET provider by the configured database type.
    /// </summary>
    internal class AdoProvider : IAdo
    {
        private readonly UnitOfWork _unitOfWork;

        internal AdoProvider(string connectionString, UnitOfWork unitOfWork)
        {
            ConnectionString = connectionString;
            _unitOfWork = unitOfWork;
        }

        internal string ConnectionString { get; }

        public int ExecuteNonQuery(string cmdText, object parms = null) => Run(cmdText, parms, c => c.ExecuteNonQuery());

        /// <summary>
        /// Each async method here runs its blocking counterpart on a pool thread with Task.Run,
        /// unlike FreeSql's async methods, which call ADO.NET's async command methods.
        /// </summary>
        public Task<int> ExecuteNonQueryAsync(string cmdText, object parms = null) => Task.Run(() => ExecuteNonQuery(cmdText, parms));

        public object ExecuteScalar(string cmdText, object parms = null) => Run(cmdText, parms, c => c.ExecuteScalar());

        public Task<object> ExecuteScalarAsync(string cmdText, object parms = null) => Task.Run(() => ExecuteScalar(cmdText, parms));

        internal List<T> Query<T>(string cmdText, object parms = null) => Run(cmdText, parms, c =>
        {
            using (var reader = c.ExecuteReader())
                return EntityMap.Read<T>(reader);
        });

        public Task<List<T>> QueryAsync<T>(string cmdText, object parms = null) => Task.Run(() => Query<T>(cmdText, parms));

        internal DataTable ExecuteDataTable(string cmdText, object parms = null)
        {
            var dataSet = ExecuteDataSet(cmdText, parms);
            return dataSet.Tables.Count > 0 ? dataSet.Tables[0] : new DataTable();
        }

        public Task<DataTable> ExecuteDataTableAsync(string cmdText, object parms = null) => Task.Run(() => ExecuteDataTable(cmdText, parms));

        public DataSet ExecuteDataSet(string cmdText, object parms = null) => Run(cmdText, parms, c =>
        {
            var dataSet = new DataSet();
            new SqlDataAdapter(c).Fill(dataSet);
            return dataSet;
        });

        public Task<DataSet> ExecuteDataSetAsync(string cmdText, object parms = null) => Task.Run(() => ExecuteDataSet(cmdText, parms));

        /// <summary>Runs one command, in the unit of work's transaction when there is one, else on a connection of its own.</summary>
        internal TResult Run<TResult>(string cmdText, object parms, Func<SqlCommand, TResult> execute)
        {
            if (_unitOfWork != null)
            {
                using (var command = CreateCommand(_unitOfWork.Connection, cmdText, parms))
                {
                    command.Transaction = _unitOfWork.Transaction;
                    return execute(command);
                }
            }
            using (var connection = new SqlConnection(ConnectionString))
            using (var command = CreateCommand(connection, cmdText, parms))
            {
                connection.Open();
                return execute(command);
            }
        }

        private static SqlCommand CreateCommand(SqlConnection connection, string cmdText, object parms)
        {
            var command = new SqlCommand(cmdText, connection);
            foreach (var pair in ToParameters(parms))
                command.Parameters.AddWithValue("@" + pair.Key.TrimStart('@'), pair.Value ?? DBNull.Value);
            return command;
        }

        /// <summary>Parameters come as a dictionary or as an object whose properties name them.</summary>
        private static IEnumerable<KeyValuePair<string, object>> ToParameters(object parms)
        {
            if (parms == null)
                yield break;
            if (parms is IDictionary dictionary)
            {
                foreach (DictionaryEntry entry in dictionary)
                    yield return new KeyValuePair<string, object>(entry.Key.ToString(), entry.Value);
                yield break;
            }
            foreach (var property in parms.GetType().GetProperties())
                yield return new KeyValuePair<string, object>(property.Name, property.GetValue(parms));
        }
    }
}
