/*
 * Carries the input for one Bom publish record: publish content, date, version and status,
 * download state and downloader, effective date, BomType, order, publisher, and an attached file
 * token and name.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.BomSyncPublishes
{
    public class BomSyncPublishCreateDto
    {
        [StringLength(256)]
        public string Downloader { get; set; }
        public DateTime? DownloadTime { get; set; }
        public DateTime? EffectiveDate { get; set; }
        /// <summary>
        /// Required never fails on a bool or int, so an omitted IsDownload, IsEnable or
        /// PublishVersion arrives as false or 0 and passes.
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
        [StringLength(50)]
        public string BomType { get; set; }
        public int Status { get; set; }
        [StringLength(30)]
        public string OrderId { get; set; }
        [StringLength(256)]
        public string Publisher { get; set; }
        [StringLength(50)]
        public string FileToken { get; set; }
        [StringLength(256)]
        public string FileName { get; set; }
    }
}
