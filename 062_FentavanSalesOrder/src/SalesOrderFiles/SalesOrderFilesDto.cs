/*
 * Describes a stored sales order file as returned to callers: the file and JSON tokens, names,
 * order identifiers, audit summary and lock state. Two groups of independent booleans follow. One
 * group marks each workflow stage as finished and the other marks it as under way, and nothing in
 * this DTO keeps a stage from being both or neither. The EntityDto<Guid> base adds only the Id.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;
using Volo.FileManagement;

namespace Fentavan.SalesOrder.SalesOrderFiles
{
    public class SalesOrderFilesDto : EntityDto<Guid>
    {
        [Required]
        public string FileName { get; set; }

        /// <summary>
        /// Required rejects a null, empty or whitespace-only token whenever this DTO is validated.
        /// </summary>
        [Required]
        public string FileToken { get; set; }
        public string? FileType { get; set; }
        /// <summary>
        /// An optional second token, nullable unlike FileToken.
        /// </summary>
        public string? JsonFileToken { get; set; }
        public string? Remark { get; set; }
        public string OrderId { get; set; }
        public string UserName { get; set; }
        public string SalesOrderNo { get; set; }
        public string SeparatePallet { get; set; }

        [Required]
        public Guid SalesOrderId { get; set; }
        public string AuditName { get; set; }
        public virtual int AuditOrderCnts { get; set; }
        /// <summary>
        /// Non-nullable, so an unset time reads as DateTime.MinValue.
        /// </summary>
        public DateTime CreationTime { get; set; }
        // 锁定  参数
        public bool IsLock { get; set; }
        // 各个节点是否已完成
        public bool IsAdmitComplete { get; set; }//受理
        public bool IsBatchOrderComplete { get; set; }//批量下单
        public bool IsPackageComplete { get; set; }
        public bool IsInStorageComplete { get; set; }// 入库
        public bool IsOutStorageComplete { get; set; }
        public bool IsWorkOrderComplete { get; set; }//工单
        public bool IsSolutionComplete { get; set; }//方案
        public bool IsDeliveryComplete { get; set; }//配送
        public bool IsImportComplete { get; set; }
        public bool IsReceiptComplete { get; set; }
        public bool IsInstallationComplete { get; set; }
        public bool IsInstallationAcceptComplete { get; set; }
        // 各个节点是否开始
        public bool IsBatchOrdering { get; set; }//批量下单
        public bool IsPackaging { get; set; }//封包
        public bool IsInStoraging { get; set; }//入库
        public bool IsOutStoraging { get; set; }//出库
        public bool IsWorkOrdering { get; set; }//工单 
        public bool IsSolutioning { get; set; }//方案 
        public bool IsDeliverying { get; set; }//配送
        public bool IsReceipting { get; set; }// 收货
        public bool IsInstallationing { get; set; }// 安装进行中 
        public bool IsInstallationAccepting { get; set; } // 安装验收进行中
        /// <summary>
        /// This pair has no counterpart among the flags of SalesOrderFilesCreateDto.
        /// </summary>
        public bool IsFinallyInstallAccepting { get; set; }
        public bool IsFinallyInstallAcceptComplete { get; set; } 

    }
}
