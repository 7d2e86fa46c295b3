// Stand-in for FreeSql: entity reads, inserts, updates and deletes, built as T-SQL with parameters.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Threading.Tasks;

namespace FreeSql
{
    public interface ISelect<T1> where T1 : class
    {
        ISelect<T1> Where(Expression<Func<T1, bool>> exp);
        T1 First();
        /// <summary>
        /// includeNestedMembers is ignored in this stub, so only the entity's own mapped columns
        /// are read, whereas FreeSql uses it to fill nested members as well.
        /// </summary>
        List<T1> ToList(bool includeNestedMembers = false);
        Task<List<T1>> ToListAsync(bool includeNestedMembers = false);
    }

    public interface IInsert<T1> where T1 : class
    {
        int ExecuteAffrows();
        Task<int> ExecuteAffrowsAsync();
        Task<long> ExecuteIdentityAsync();
        List<T1> ExecuteInserted();
    }

    public interface IUpdate<T1> where T1 : class
    {
        IUpdate<T1> SetSource(T1 source);
        IUpdate<T1> IgnoreColumns(Expression<Func<T1, object>> columns);
        IUpdate<T1> Set<TMember>(Expression<Func<T1, TMember>> column, TMember value);
        IUpdate<T1> Where(Expression<Func<T1, bool>> exp);
        int ExecuteAffrows();
        Task<int> ExecuteAffrowsAsync();
    }

    public interface IDelete<T1> where T1 : class
    {
        IDelete<T1> Where(Expression<Func<T1, bool>> exp);
        int ExecuteAffrows();
        Task<int> ExecuteAffrowsAsync();
    }

    internal class SelectProvider<T1> : ISelect<T1> where T1 : class
    {
        private readonly AdoProvider _ado;
        private readonly SqlWhere _where = new SqlWhere();

        internal SelectProvider(AdoProvider ado) => _ado = ado;

        public ISelect<T1> Where(Expression<Func<T1, bool>> exp)
        {
            _where.Add(exp);
            return this;
        }

        public T1 First() => Read("SELECT TOP 1 ").FirstOrDefault();

        public List<T1> ToList(bool includeNestedMembers = false) => Read("SELECT ");

        public Task<List<T1>> ToListAsync(bool includeNestedMembers = false) => Task.Run(() => ToList(includeNestedMembers));

        private List<T1> Read(string select)
        {
            var map = EntityMap.Of(typeof(T1));
            var sql = select + string.Join(", ", map.Columns.Select(c => EntityMap.Quote(c.Name))) + " FROM " + EntityMap.Quote(map.Table) + _where.Sql;
            return _ado.Query<T1>(sql, _where.Parameters);
        }
    }

    internal class InsertProvider<T1> : IInsert<T1> where T1 : class
    {
        private readonly AdoProvider _ado;
        private readonly T1 _source;

        internal InsertProvider(AdoProvider ado, T1 source)
        {
            _ado = ado;
            _source = source;
        }

        public int ExecuteAffrows()
        {
            var (sql, parameters) = Build(string.Empty, string.Empty);
            return _ado.ExecuteNonQuery(sql, parameters);
        }

        public Task<int> ExecuteAffrowsAsync() => Task.Run(ExecuteAffrows);

        internal long ExecuteIdentity()
        {
            var (sql, parameters) = Build(string.Empty, "; SELECT SCOPE_IDENTITY()");
            return Convert.ToInt64(_ado.ExecuteScalar(sql, parameters));
        }

        public Task<long> ExecuteIdentityAsync() => Task.Run(ExecuteIdentity);

        public List<T1> ExecuteInserted()
        {
            var (sql, parameters) = Build(" OUTPUT INSERTED.*", string.Empty);
            return _ado.Query<T1>(sql, parameters);
        }

        /// <summary>Every column but the identity is written with the entity's value.</summary>
        private (string, Dictionary<string, object>) Build(string output, string tail)
        {
            var map = EntityMap.Of(typeof(T1));
            var columns = map.Columns.Where(c => c != map.Identity).ToList();
            var parameters = new Dictionary<string, object>();
            for (var i = 0; i < columns.Count; i++)
                parameters["@i" + i] = columns[i].GetValue(_source);
            var sql = "INSERT INTO " + EntityMap.Quote(map.Table) + " (" + string.Join(", ", columns.Select(c => EntityMap.Quote(c.Name))) + ")"
                + output + " VALUES (" + string.Join(", ", parameters.Keys) + ")" + tail;
            return (sql, parameters);
        }
    }

    internal class UpdateProvider<T1> : IUpdate<T1> where T1 : class
    {
        private readonly AdoProvider _ado;
        private readonly EntityMap _map = EntityMap.Of(typeof(T1));
        private readonly SqlWhere _where = new SqlWhere();
        private readonly List<KeyValuePair<string, object>> _sets = new List<KeyValuePair<string, object>>();
        private readonly HashSet<string> _ignored = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        private T1 _source;

        internal UpdateProvider(AdoProvider ado) => _ado = ado;

        public IUpdate<T1> SetSource(T1 source)
        {
            _source = source;
            return this;
        }

        public IUpdate<T1> IgnoreColumns(Expression<Func<T1, object>> columns)
        {
            var body = columns.Body is UnaryExpression unary ? unary.Operand : columns.Body;
            if (body is NewExpression created)
                foreach (var member in created.Members)
                    _ignored.Add(member.Name);
            else if (body is MemberExpression single)
                _ignored.Add(single.Member.Name);
            return this;
        }

        public IUpdate<T1> Set<TMember>(Expression<Func<T1, TMember>> column, TMember value)
        {
            var body = column.Body is UnaryExpression unary ? unary.Operand : column.Body;
            _sets.Add(new KeyValuePair<string, object>(((MemberExpression)body).Member.Name, value));
            return this;
        }

        public IUpdate<T1> Where(Expression<Func<T1, bool>> exp)
        {
            _where.Add(exp);
            return this;
        }

        /// <summary>A source entity writes all its columns but the key, identity and ignored ones, and is found by its key.</summary>
        public int ExecuteAffrows()
        {
            var sets = new List<KeyValuePair<string, object>>(_sets);
            if (_source != null)
            {
                sets.AddRange(_map.Columns
                    .Where(c => c != _map.Primary && c != _map.Identity && !_ignored.Contains(c.Name))
                    .Select(c => new KeyValuePair<string, object>(c.Name, c.GetValue(_source))));
                if (_map.Primary == null)
                    throw new InvalidOperationException(typeof(T1).Name + " has no key column to update by.");
                _where.AddEquals(_map.Primary.Name, _map.Primary.GetValue(_source));
            }
            if (sets.Count == 0)
                return 0;
            if (_where.IsEmpty)
                throw new InvalidOperationException("An update needs a condition.");
            var parameters = new Dictionary<string, object>(_where.Parameters);
            var assignments = sets.Select((s, i) =>
            {
                parameters["@s" + i] = s.Value;
                return EntityMap.Quote(s.Key) + " = @s" + i;
            }).ToList();
            var sql = "UPDATE " + EntityMap.Quote(_map.Table) + " SET " + string.Join(", ", assignments) + _where.Sql;
            return _ado.ExecuteNonQuery(sql, parameters);
        }

        public Task<int> ExecuteAffrowsAsync() => Task.Run(ExecuteAffrows);
    }

    internal class DeleteProvider<T1> : IDelete<T1> where T1 : class
    {
        private readonly AdoProvider _ado;
        private readonly SqlWhere _where = new SqlWhere();

        internal DeleteProvider(AdoProvider ado) => _ado = ado;

        public IDelete<T1> Where(Expression<Func<T1, bool>> exp)
        {
            _where.Add(exp);
            return this;
        }

        /// <summary>An object's properties (such as new { ID = 5 }) each give one equal condition.</summary>
        internal IDelete<T1> WhereDynamic(object dywhere)
        {
            // Only the public properties of the given object become equal conditions in this stub;
            // FreeSql's WhereDynamic also takes a bare key value or a collection of key values or
            // entities.
            foreach (PropertyInfo property in dywhere.GetType().GetProperties())
                _where.AddEquals(property.Name, property.GetValue(dywhere));
            return this;
        }

        public int ExecuteAffrows()
        {
            // Like FreeSql, a delete without a condition deletes nothing.
            if (_where.IsEmpty)
                return 0;
            return _ado.ExecuteNonQuery("DELETE FROM " + EntityMap.Quote(EntityMap.Of(typeof(T1)).Table) + _where.Sql, _where.Parameters);
        }

        public Task<int> ExecuteAffrowsAsync() => Task.Run(ExecuteAffrows);
    }
}
