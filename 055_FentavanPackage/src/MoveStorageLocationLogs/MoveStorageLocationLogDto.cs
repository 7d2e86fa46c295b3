/*
 * Output shape of one move log. It carries a Guid Id from EntityDto<Guid> but no audit fields, so
 * CreationTime is an ordinary nullable property filled from the stored log.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Package.MoveStorageLocationLogs
{
    public class MoveStorageLocationLogDto : EntityDto<Guid>
    {
        public string OrderId { get; set; }
        public string PackageCode { get; set; }
        public string SalesOrderId { get; set; }
        public string SourceBinCode { get; set; }
        public string SourceBinName { get; set; }
        public string TargetBinCode { get; set; }
        public string TargetBinName { get; set; }
        public StorageType StorageType { get; set; }
        public string Handler { get; set; }
        public DateTime? CreationTime { get; set; }
    }
}
