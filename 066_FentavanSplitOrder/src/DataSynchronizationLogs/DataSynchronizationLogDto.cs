/*
 * Returns a stored synchronization log entry; the AuditedEntityDto base adds the Guid Id and
 * creation and modification stamps to the fields mirrored from the create shape.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.DataSynchronizationLogs
{
    public class DataSynchronizationLogDto : AuditedEntityDto<Guid>
    {
        public string ServerName { get; set; }
        public string DataBase { get; set; }
        public string Handler { get; set; }
        public DateTime? CompleteDate { get; set; }
        public string DSName { get; set; }
        public int PublishVersion { get; set; }
        public string PublishVersionName { get; set; }
        public Guid? DataSynchronizationId { get; set; }
        public string IXDataType { get; set; }
        public string PublishContent {get;set;}
    }
}
