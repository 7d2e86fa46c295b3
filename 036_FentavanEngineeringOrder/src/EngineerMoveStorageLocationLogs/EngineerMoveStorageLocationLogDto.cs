/*
 * Returns one storage move log entry: the Guid Id from EntityDto and the create fields, with
 * CreationTime declared here as a nullable property because EntityDto carries no audit fields.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.EngineerMoveStorageLocationLogs
{
    public class EngineerMoveStorageLocationLogDto : EntityDto<Guid>
    {
        public DateTime? CreationTime { get; set; }
        public string Handler { get; set; }
        public string OrderId { get; set; }
        public string PackageCode { get; set; }
        public string SalesOrderId { get; set; }
        public string SourceBinCode { get; set; }
        public string SourceBinName { get; set; }
        public int StorageType { get; set; }
        public string TargetBinCode { get; set; }
        public string TargetBinName { get; set; }
        
    }
}
