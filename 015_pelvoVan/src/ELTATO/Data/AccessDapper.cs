/*
 * Queues inserts of entity properties and whole-table deletes as closures, then replays them in
 * queue order in one transaction on the shared Connection. Names are resolved by reflection at
 * queue time, but values are read only at submit time, so edits to an entity after InsertOnSubmit
 * still get written.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;

namespace ELTATO.Data
{
    /// <summary>
    /// Unit of work on an open Access (OLE DB) connection: inserts and table clears are queued with
    /// InsertOnSubmit / DeleteAllOnSubmit and run in order, in one transaction, by SubmitChanges.
    /// An entity's table is the name of its [Table] attribute, else its class name; its columns are
    /// its public readable and writable properties. Queries go through Connection.
    /// </summary>
    public class AccessDapper : IDisposable
    {
        /// <summary>
        /// If an action throws in SubmitChanges, this list is not cleared, so the next call replays
        /// every entry from the first.
        /// </summary>
        private readonly List<Action<IDbTransaction>> _pending = new List<Action<IDbTransaction>>();

        public AccessDapper(IDbConnection connection)
        {
            Connection = connection;
        }

        public IDbConnection Connection { get; }

        public void InsertOnSubmit<T>(T entity)
        {
            var properties = Columns(typeof(T));
            // The positional placeholders follow the same properties list as the columns, so a
            // type with Id and Name gives ([Id], [Name]) VALUES (?, ?).
            var sql = "INSERT INTO [" + TableName(typeof(T)) + "] (" +
                      string.Join(", ", properties.Select(p => "[" + p.Name + "]")) + ") VALUES (" +
                      string.Join(", ", properties.Select(p => "?")) + ")";
            _pending.Add(transaction => Execute(transaction, sql, properties.Select(p => p.GetValue(entity))));
        }

        public void DeleteAllOnSubmit<T>()
        {
            var sql = "DELETE FROM [" + TableName(typeof(T)) + "]";
            _pending.Add(transaction => Execute(transaction, sql, Enumerable.Empty<object>()));
        }

        public void SubmitChanges()
        {
            if (_pending.Count == 0) return;
            // The connection is opened only if it is not already open, and it is left open
            // afterwards.
            if (Connection.State != ConnectionState.Open) Connection.Open();
            using (var transaction = Connection.BeginTransaction())
            {
                foreach (var action in _pending) action(transaction);
                transaction.Commit();
            }
            _pending.Clear();
        }

        public void Dispose()
        {
            // The Connection is neither closed nor disposed here.
            _pending.Clear();
        }

        private void Execute(IDbTransaction transaction, string sql, IEnumerable<object> values)
        {
            using (var command = Connection.CreateCommand())
            {
                command.Transaction = transaction;
                command.CommandText = sql;
                foreach (var value in values)
                {
                    var parameter = command.CreateParameter();
                    // A null property value is sent as DBNull.Value, so it is stored as NULL.
                    parameter.Value = value ?? DBNull.Value;
                    command.Parameters.Add(parameter);
                }
                command.ExecuteNonQuery();
            }
        }

        private static string TableName(Type type)
        {
            // The attribute is matched by its simple type name, so a TableAttribute from any
            // namespace counts. A missing, null or non-string Name falls back to the class name.
            var table = type.GetCustomAttributes(true).FirstOrDefault(a => a.GetType().Name == "TableAttribute");
            return table?.GetType().GetProperty("Name")?.GetValue(table) as string ?? type.Name;
        }

        private static List<PropertyInfo> Columns(Type type)
        {
            // Indexers are excluded because GetValue without index arguments would throw.
            return type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0)
                .ToList();
        }
    }
}
