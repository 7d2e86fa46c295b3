using System.Collections.Concurrent;
using FreeSql;

namespace Fentavan.iShare.Client.Forms.Shared
{
    /// <summary>
    /// The SQL Server databases that the screens and jobs query directly (the design program's
    /// database, the settings' databases): one IFreeSql per connection string, built on first use
    /// and kept for the program's lifetime.
    /// </summary>
    public static class FreeSqlHelper
    {
        private static readonly ConcurrentDictionary<string, IFreeSql> FreeSqls = new ConcurrentDictionary<string, IFreeSql>();

        public static IFreeSql GetFreeSql(string connectionString)
        {
            return FreeSqls.GetOrAdd(connectionString, c => new FreeSqlBuilder().UseConnectionString(DataType.SqlServer, c).Build());
        }
    }
}
