/*
 * Provides the length limits for the publish-record fields and a default sort expression. Unlike
 * most sibling classes, it sorts by Downloader rather than by OrderId.
 */
namespace Fentavan.SplitOrder.BomSyncPublishes
{
    /// <summary>
    /// ERP发布记录表（主要用于同步RabbitMQ失败做补偿）BomSyncPublish
    /// </summary>
    public static class BomSyncPublishConsts
    {
        private const string DefaultSorting = "{0}Downloader asc";
        public const int DownloaderMaxLength = 256;
        /// <summary>
        /// PublishContent allows 1000 characters, the largest limit here.
        /// </summary>
        public const int PublishContentMaxLength = 1000;
        public const int PublishStatusMaxLength = 50;
        public const int BomTypeMaxLength = 50;
        public const int OrderIdMaxLength = 30;
        public const int PublisherMaxLength = 256;
        public const int VoiceTokenMaxLength = 50;
        public const int VoiceNameMaxLength = 256;
        public static string GetDefaultSorting(bool withEntityName)
        {
            // true yields "BomSyncPublish.Downloader asc"; false yields "Downloader asc".
            return string.Format(DefaultSorting, withEntityName ? "BomSyncPublish." : string.Empty);
        }
    }
}
