using System.Data.OleDb;

namespace ELTATO.Data
{
    /// <summary>
    /// Connections to an Access database file (.mdb) through OLE DB, for AccessDapper and plain queries.
    /// The connection is returned closed; the caller opens it or hands it on.
    /// </summary>
    public static class OleConnectionProvider
    {
        public static string GetOleConnectionString(string database)
        {
            return "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + database + ";";
        }

        public static OleDbConnection GetOleConnection(string database)
        {
            return new OleDbConnection(GetOleConnectionString(database));
        }
    }
}
