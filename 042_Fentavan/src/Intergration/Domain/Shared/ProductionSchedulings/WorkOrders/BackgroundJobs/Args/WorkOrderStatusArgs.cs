/*
 * Carries the inputs for a start or finish action: who acts, which machine and operation, and what
 * was scanned, either as UPI records or as work order numbers depending on isScanOrder.
 * UpiInfoArgs gives per-UPI detail, including its production status and machine. Neither type has
 * logic, so any consistency between the lists is left to the code that fills them.
 */
using System;
using System.Collections.Generic;

namespace Fentavan.Intergration.Domain.Shared.ProductionSchedulings.WorkOrders.BackgroundJobs.Args
{
    /// <summary>
    /// 开完工入参
    /// </summary>
    public class WorkOrderStatusArgs
    {
        /// <summary>
        /// 租户Id
        /// </summary>
        public Guid? TenantId { get; set; }
        public string Name { get; set; }
        public string UserName { get; set; }
        public List<UpiInfoArgs> Upis { get; set; }
        /// <summary>
        /// AllUpis is a plain string list separate from Upis; nothing here keeps the two in step.
        /// </summary>
        public List<string> AllUpis { get; set; }
        public List<string> Wonos { get; set; }
        /// <summary>
        /// machineId and operationId are non-nullable Guids, so unset values arrive as Guid.Empty.
        /// </summary>
        public Guid machineId { get; set; }
        public Guid operationId { get; set; }
        public string operatePeople { get; set; }
        /// <summary>
        /// Despite the plural name this is a single string, so any log entries travel in whatever
        /// text form the sender chose.
        /// </summary>
        public string feekBackMachineLogDtos { get; set; }
        /// <summary>
        /// 扫描是否工单号 true:工单号 false:UPI
        /// </summary>
        public bool isScanOrder { get; set; }
        /// <summary>
        /// 是否撤销申请重做
        /// </summary>
        public bool? isRework {get; set; }
        /// <summary>
        /// 是否撤销工单
        /// </summary>
        public bool? isAppRevokeWono { get; set; }
    }

    /// <summary>
    /// Upi信息
    /// </summary>
    public class UpiInfoArgs
    {
        public string Upi { get; set; }
        public string OperatePeople { get; set; }
        public DateTime? ScanningDate { get; set; }
        public int? ScanCnt { get; set; }

        /// <summary>
        /// UPI的主键Id
        /// </summary>
        public Guid Id { get; set; }
        /// <summary>
        /// 1为待生产，2为生产中，3为已生产
        /// </summary>
        public int Status { get; set; }
        /// <summary>
        /// 机台编码
        /// </summary>
        public string MDCode { get; set; }
        /// <summary>
        /// 机台名称
        /// </summary>
        public string MDName { get; set; }
        /// <summary>
        /// 机台Id
        /// </summary>
        public Guid? MachineId { get; set; }
    }
}
