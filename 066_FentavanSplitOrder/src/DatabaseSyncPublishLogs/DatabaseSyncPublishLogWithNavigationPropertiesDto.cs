/*
 * Pairs a download record with the publish record it points to, so both can be returned in one
 * object.
 */
using Fentavan.SplitOrder.DatabaseSyncPublishes;

namespace Fentavan.SplitOrder.DatabaseSyncPublishLogs
{
    public class DatabaseSyncPublishLogWithNavigationPropertiesDto
    {
        public DatabaseSyncPublishLogDto DatabaseSyncPublishLog { get; set; }
        public DatabaseSyncPublishDto DatabaseSyncPublish { get; set; }

        
    }
}
