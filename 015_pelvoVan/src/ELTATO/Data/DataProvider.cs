using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace ELTATO.Data
{
    /// <summary>
    /// Plain SQL on a SQL Server database named by its connection string: a connection is opened
    /// for each call. Parameters come from the public properties of an object (@Name).
    /// </summary>
    public class DataProvider
    {
        private readonly string _connectionString;

        private DataProvider(string connectionString)
        {
            _connectionString = connectionString;
        }

        public static DataProvider Instance(string connectionString)
        {
            return new DataProvider(connectionString);
        }

        public int ExecuteNonQuery(string sql, object parameters = null)
        {
            using (var connection = new SqlConnection(_connectionString))
            using (var command = Command(connection, sql, parameters))
            {
                connection.Open();
                return command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// As ExecuteNonQuery, inside the transaction when one is given (its connection is used),
        /// with the command's timeout (seconds) and type when given.
        /// </summary>
        public int ExecuteNonQuery(string sql, object parameters, IDbTransaction transaction, int? commandTimeout, CommandType? commandType)
        {
            if (transaction != null)
            {
                using (var command = Command((SqlConnection)transaction.Connection, sql, parameters))
                {
                    command.Transaction = (SqlTransaction)transaction;
                    if (commandTimeout.HasValue) command.CommandTimeout = commandTimeout.Value;
                    if (commandType.HasValue) command.CommandType = commandType.Value;
                    return command.ExecuteNonQuery();
                }
            }
            using (var connection = new SqlConnection(_connectionString))
            using (var command = Command(connection, sql, parameters))
            {
                if (commandTimeout.HasValue) command.CommandTimeout = commandTimeout.Value;
                if (commandType.HasValue) command.CommandType = commandType.Value;
                connection.Open();
                return command.ExecuteNonQuery();
            }
        }

        public object ExecuteScalar(string sql, object parameters = null)
        {
            using (var connection = new SqlConnection(_connectionString))
            using (var command = Command(connection, sql, parameters))
            {
                connection.Open();
                return command.ExecuteScalar();
            }
        }

        public DataSet GetDataSet(string sql, object parameters = null)
        {
            using (var connection = new SqlConnection(_connectionString))
            using (var command = Command(connection, sql, parameters))
            using (var adapter = new SqlDataAdapter(command))
            {
                var dataSet = new DataSet();
                adapter.Fill(dataSet);
                return dataSet;
            }
        }

        public DataTable GetDataTable(string sql, object parameters = null)
        {
            var dataSet = GetDataSet(sql, parameters);
            return dataSet.Tables.Count > 0 ? dataSet.Tables[0] : new DataTable();
        }

        /// <summary>
        /// The rows of the query as T, each column set on the writable property of the same name
        /// (case ignored); DBNull leaves the property as it is.
        /// </summary>
        public List<T> QueryList<T>(string sql, object parameters = null) where T : new()
        {
            var list = new List<T>();
            foreach (DataRow row in GetDataTable(sql, parameters).Rows)
            {
                var item = new T();
                foreach (DataColumn column in row.Table.Columns)
                {
                    var property = typeof(T).GetProperty(column.ColumnName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.IgnoreCase);
                    if (property == null || !property.CanWrite || row[column] == System.DBNull.Value) continue;
                    var type = System.Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                    property.SetValue(item, System.Convert.ChangeType(row[column], type));
                }
                list.Add(item);
            }
            return list;
        }

        /// <summary>Copies the rows of table into tableName (columns by name), keeping their identity values.</summary>
        public void BatchInsertKeepIdentityData(string tableName, DataTable table)
        {
            using (var bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.KeepIdentity))
            {
                bulkCopy.DestinationTableName = tableName;
                foreach (DataColumn column in table.Columns)
                {
                    bulkCopy.ColumnMappings.Add(column.ColumnName, column.ColumnName);
                }
                bulkCopy.WriteToServer(table);
            }
        }

        /// <summary>
        /// Copies the rows of each table into the table its key names (columns by name), all in one
        /// transaction: a failure leaves none of them written.
        /// </summary>
        public void BatchInsertData(Dictionary<string, DataTable> tables)
        {
            using (var connection = new SqlConnection(_connectionString))
            {
                connection.Open();
                using (var transaction = connection.BeginTransaction())
                {
                    foreach (var item in tables)
                    {
                        using (var bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.Default, transaction))
                        {
                            bulkCopy.DestinationTableName = item.Key;
                            foreach (DataColumn column in item.Value.Columns)
                            {
                                bulkCopy.ColumnMappings.Add(column.ColumnName, column.ColumnName);
                            }
                            bulkCopy.WriteToServer(item.Value);
                        }
                    }
                    transaction.Commit();
                }
            }
        }

        private static SqlCommand Command(SqlConnection connection, string sql, object parameters)
        {
            var command = new SqlCommand(sql, connection);
            if (parameters != null)
            {
                foreach (var property in parameters.GetType().GetProperties())
                {
                    command.Parameters.AddWithValue("@" + property.Name, property.GetValue(parameters) ?? System.DBNull.Value);
                }
            }
            return command;
        }
    }
}
