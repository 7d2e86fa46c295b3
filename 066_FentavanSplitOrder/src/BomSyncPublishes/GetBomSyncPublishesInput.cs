/*
 * Holds the query for a paged, sorted list of Bom publish records: free text, per-field strings,
 * Min and Max bounds for dates, version and Status, and nullable flags.
 */
using System;
using Volo.Abp.Application.Dtos;
namespace Fentavan.SplitOrder.BomSyncPublishes
{
    public class GetBomSyncPublishesInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }
        public string Downloader { get; set; }
        public DateTime? DownloadTimeMin { get; set; }
        public DateTime? DownloadTimeMax { get; set; }
        public DateTime? EffectiveDateMin { get; set; }
        public DateTime? EffectiveDateMax { get; set; }
        /// <summary>
        /// Nullable, so omitting a flag is distinct from asking for false.
        /// </summary>
        public bool? IsDownload { get; set; }
        public bool? IsEnable { get; set; }
        public string PublishContent { get; set; }
        public DateTime? PublishDateMin { get; set; }
        public DateTime? PublishDateMax { get; set; }
        /// <summary>
        /// Version and Status get lower and upper bounds rather than one exact value.
        /// </summary>
        public int? PublishVersionMin { get; set; }
        public int? PublishVersionMax { get; set; }
        public string PublishStatus { get; set; }
        public string BomType { get; set; }
        public int? StatusMin { get; set; }
        public int? StatusMax { get; set; }
        public string OrderId { get; set; }
        public string Publisher { get; set; }
        public string VoiceToken { get; set; }
        public string VoiceName { get; set; }
    }
}
