/*
 * Returns one stored Bom publish record with the same fields as the create input, plus a Guid Id
 * and creation and modification audit fields from AuditedEntityDto.
 */
using System;
using Volo.Abp.Application.Dtos;
namespace Fentavan.SplitOrder.BomSyncPublishes
{
    public class BomSyncPublishDto : AuditedEntityDto<Guid>
    {
        public string Downloader { get; set; }
        public DateTime? DownloadTime { get; set; }
        public DateTime? EffectiveDate { get; set; }
        public bool IsDownload { get; set; }
        public bool IsEnable { get; set; }
        public string PublishContent { get; set; }
        public DateTime? PublishDate { get; set; }
        public int PublishVersion { get; set; }
        public string PublishStatus { get; set; }
        public string BomType { get; set; }
        /// <summary>
        /// Status is an int here, separate from the string PublishStatus.
        /// </summary>
        public int Status { get; set; }
        public string OrderId { get; set; }
        public string Publisher { get; set; }
        public string FileToken { get; set; }
        public string FileName { get; set; }
    }
}
