namespace Fentavan.Intergration.Domain.Shared.EngineeringOrder.EngineerWorkOrders.BackgroundJobs.Args
{
    /// <summary>
    /// Background job arguments for updating engineering work order status from scans.
    /// </summary>
    public class EngineerWorkOrderStatusArgs
    {
        /// <summary>
        /// Tenant for the job; may be null.
        /// </summary>
        public Guid? TenantId { get; set; }

        /// <summary>
        /// Work order name.
        /// </summary>
        public string? Name { get; set; }

        /// <summary>
        /// Name of the user who started the job.
        /// </summary>
        public string? UserName { get; set; }

        /// <summary>
        /// Scanned part details; may be null.
        /// </summary>
        public List<EngineerUpiInfoArgs>? Upis { get; set; }

        /// <summary>
        /// Every part barcode involved, separate from the detailed Upis list.
        /// </summary>
        public List<string>? AllUpis { get; set; }

        /// <summary>
        /// 工单Wono
        /// </summary>
        public List<string>? Wonos { get; set; }

        /// <summary>
        /// 设备id
        /// </summary>
        public Guid machineId { get; set; }

        /// <summary>
        /// 工序id
        /// </summary>
        public Guid operationId { get; set; }

        /// <summary>
        /// 操作人
        /// </summary>
        public string? operatePeople { get; set; }

        /// <summary>
        /// SAP指令
        /// </summary>
        public bool isScanOrder { get; set; }

        /// <summary>
        /// 返修单
        /// </summary>
        public bool? isRework { get; set; }
    }


    /// <summary>
    /// One scanned part barcode with its scan progress. ScanCnt and TotalCnt are nullable, so
    /// callers must handle a missing count.
    /// </summary>
    public class EngineerUpiInfoArgs
    {
        /// <summary>
        /// Part barcode; may be null.
        /// </summary>
        public string? Upi { get; set; }
        /// <summary>
        /// 操作人
        /// </summary>
        public string OperatePeople { get; set; }
        /// <summary>   
        /// 扫描时间
        /// </summary>
        public DateTime? ScanningDate { get; set; }
        /// <summary>
        /// 扫描条数
        /// </summary>
        public int? ScanCnt { get; set; }
        /// <summary>
        /// 总条数
        /// </summary>
        public int? TotalCnt { get; set; }
        /// <summary>
        /// 工单详情id
        /// </summary>
        public Guid Id { get; set; }
        /// <summary>
        /// 状态
        /// </summary>
        public int Status { get; set; }
    }
}
