// Stand-in for DevExpress.Xpo: the object-relational layer that the report schema provider uses to create its local
// Access (OLE DB) database. OLE DB providers exist on Windows only, so the data layer here creates no database.
using System;

namespace DevExpress.Xpo.DB
{
    public enum AutoCreateOption { None, DatabaseAndSchema, SchemaOnly, SchemaAlreadyExists }

    public class DBColumn
    {
        public string Name { get; set; }
    }

    public class DBTable
    {
        public string Name { get; set; }
        public System.Collections.Generic.List<DBColumn> Columns { get; set; } = new System.Collections.Generic.List<DBColumn>();
    }

    public static class OleConnectionProvider
    {
        /// <summary>The OLE DB connection string of an Access database file.</summary>
        public static string GetOleConnectionString(string database) => "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + database + ";";
    }
}

namespace DevExpress.Xpo
{
    public enum LockingOption { None, Optimistic }
    public enum OptimisticLockingReadBehavior { Default, Ignore, ReloadObject, Mixed, ThrowException, MergeCollisionIgnore, MergeCollisionThrowException, MergeCollisionReload }

    /// <summary>The data layer of a connection; no database is created or opened here.</summary>
    public interface IDataLayer { }

    sealed class UnavailableDataLayer : IDataLayer { }

    public static class XpoDefault
    {
        public static IDataLayer GetDataLayer(string connectionString, DB.AutoCreateOption autoCreateOption) => new UnavailableDataLayer();
    }

    public class Session
    {
        public Session(IDataLayer layer) { }
        public bool TrackPropertiesModifications { get; set; }
        public LockingOption LockingOption { get; set; }
        public OptimisticLockingReadBehavior OptimisticLockingReadBehavior { get; set; }
    }

    public class UnitOfWork : Session
    {
        public UnitOfWork(IDataLayer layer) : base(layer) { }
    }
}
