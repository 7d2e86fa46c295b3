/*
 * Carries replacement values for a Bom publish record: download and enable flags, publish content,
 * dates, version and status, type, order, publisher and file token.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.BomSyncPublishes
{
    public class BomSyncPublishUpdateDto
    {
        [StringLength(256)]
        public string Downloader { get; set; }
        public DateTime? DownloadTime { get; set; }
        public DateTime? EffectiveDate { get; set; }
        /// <summary>
        /// Required cannot reject a bool or int, so omitted flags and PublishVersion come through
        /// as false and 0.
        /// </summary>
        [Required]
        public bool IsDownload { get; set; }
        [Required]
        public bool IsEnable { get; set; }
        [StringLength(1000)]
        public string PublishContent { get; set; }
        public DateTime? PublishDate { get; set; }
        [Required]
        public int PublishVersion { get; set; }
        [StringLength(50)]
        public string PublishStatus { get; set; }
        public string BomType { get; set; }
        /// <summary>
        /// Status carries no validation attribute, so any int is accepted.
        /// </summary>
        public int Status { get; set; }
        [StringLength(30)]
        public string OrderId { get; set; }
        [StringLength(256)]
        public string Publisher { get; set; }
        [StringLength(50)]
        public string FileToken { get; set; }
        [StringLength(256)]
        public string FileeName { get; set; }
    }
}
