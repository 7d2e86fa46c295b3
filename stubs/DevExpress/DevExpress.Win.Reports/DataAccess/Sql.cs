// Stand-in for DevExpress.DataAccess.Sql, ConnectionParameters, Json and UI: SQL data sources with their queries and
// connection, the schema provider base, an empty JSON data source and the filter editor. The visual query builder
// is a designer tool: here it opens nothing and adds no query (as when the user cancels it).
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.ComponentModel;
using DevExpress.DataAccess.ConnectionParameters;
using DevExpress.DataAccess.UI.Sql;
using DevExpress.DataAccess.Sql;
using DevExpress.Xpo.DB;

namespace DevExpress.DataAccess.ConnectionParameters
{
    public abstract class DataConnectionParametersBase { }

    public class CustomStringConnectionParameters : DataConnectionParametersBase
    {
        public CustomStringConnectionParameters(string connectionString) { }
    }
}

namespace DevExpress.DataAccess.Sql
{
    public class DBSchema { }

    public abstract class SqlQuery
    {
        public string Name { get; set; }
    }

    /// <summary>A query that the query builder makes; none is made here, so there is no SQL to give.</summary>
    public class SelectQuery : SqlQuery
    {
        public string GetSql(DBSchema schema) => throw new NotSupportedException("The visual query builder is not available here.");
    }

    public class SqlQueryCollection : Collection<SqlQuery> { }

    /// <summary>A connection named by its parameters.</summary>
    public class SqlDataConnection
    {
        public SqlDataConnection(string name, DataConnectionParametersBase parameters) { Name = name; ConnectionParameters = parameters; }
        public string Name { get; }
        public DataConnectionParametersBase ConnectionParameters { get; }
        public DBSchema GetDBSchema() => new DBSchema();
        public void Close() { }
    }

    public class SqlDataSource : Component
    {
        public SqlDataSource(DataConnectionParametersBase parameters) { Connection = new SqlDataConnection("", parameters); }
        public SqlQueryCollection Queries { get; } = new SqlQueryCollection();
        public SqlDataConnection Connection { get; }

        /// <summary>Runs the query builder (which adds nothing here) and tells whether a query was added.</summary>
        public bool AddQueryWithQueryBuilder(QueryBuilderEditQueryContext context) => SqlDataSourceUIHelper.AddQueryWithQueryBuilder(this, context);
    }

    /// <summary>Gives the query builder the tables of a connection; a subclass lists them.</summary>
    public class DBSchemaProviderEx
    {
        public virtual DBTable[] GetTables(SqlDataConnection connection, params string[] tableList) => Array.Empty<DBTable>();
    }
}

namespace DevExpress.DataAccess.UI.Sql
{
    public class QueryBuilderEditQueryContext
    {
        public DataAccess.Sql.DBSchemaProviderEx DBSchemaProvider { get; set; }
    }

    public class QueryBuilderRunner
    {
        public QueryBuilderRunner(DBSchema schema, DataAccess.Sql.SqlDataConnection connection, QueryBuilderEditQueryContext context) { }
    }

    public static class SqlDataSourceUIHelper
    {
        /// <summary>The visual query builder is not available here: no query is added.</summary>
        public static bool AddQueryWithQueryBuilder(DataAccess.Sql.SqlDataSource dataSource, QueryBuilderEditQueryContext context) => false;
    }
}

namespace DevExpress.DataAccess.UI
{
    public class FilterEditorControl : XtraFilterEditor.FilterEditorControl
    {
        public XtraEditors.Filtering.FilterColumnCollection FilterColumns => FilterControl.FilterColumns;
    }
}

namespace DevExpress.DataAccess.Json
{
    /// <summary>A JSON data source with no JSON source set: its list is empty.</summary>
    public class JsonDataSource : Component, IListSource
    {
        public JsonDataSource() { }
        public JsonDataSource(IContainer container) { container?.Add(this); }
        public string Name { get; set; }
        public void Fill() { }
        bool IListSource.ContainsListCollection => false;
        IList IListSource.GetList() => new ArrayList();
    }
}
