using System;
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;
using Fentavan.SalesOrder.CRM.CustomersFiles.Dtos;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.CRM.CustomersMeasures.Dtos
{
    /// <summary>
    /// 客户测量信息
    /// </summary>
    public class CustomersMeasureDto : AuditedEntityDto<Guid>
    {
        /// <summary>
        /// 租户ID
        /// </summary>
        public Guid? TenantId { get; set; }

        /// <summary>
        /// 承诺测量时间
        /// </summary>
        public DateTime PromiseTime { get; set; }

        /// <summary>
        /// 测量用户Id
        /// </summary>
        public Guid? MeasureUserId { get; set; }

        /// <summary>
        /// 具体信息
        /// </summary>
        public string Info { get; set; }

        /// <summary>
        /// 测量备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 测量文件
        /// </summary>
        public string MeasureFile { get; set; }

        /// <summary>
        /// 测量文件Dto
        /// </summary>
        public List<CustomerFileDto> MeasureFileDto { get; set; }

        /// <summary>
        /// 测量房间
        /// </summary>
        public string RoomFile { get; set; }

        /// <summary>
        /// 测量房间Dto
        /// </summary>
        public List<CustomerFileDto> RoomFileDto { get; set; }
    }
}
