using System;

namespace Fentavan.EngineeringOrder.EngineerWorkOrders.Etos
{
    /// <summary>
    /// Work order scan record of the shop floor.
    /// </summary>
    public class EngineerWorkOrdersEto
    {
        /// <summary>
        /// 操作人员
        /// </summary>
        public virtual string OperatePeople { get; set; }

        /// <summary>
        /// 厂家订单号
        /// </summary>
        public virtual string OrderId { get; set; }

        /// <summary>
        /// 计划编号
        /// </summary>
        public virtual string PlanNo { get; set; }

        
        /// <summary>
        /// 退单操作人员
        /// </summary>
        public virtual string RetractHandler { get; set; }
        

        /// <summary>
        /// 工艺路线
        /// </summary>
        public virtual string Routing { get; set; }

        /// <summary>
        /// 当前扫描次数
        /// </summary>
        public virtual int? ScanCnt { get; set; }
        /// <summary>
        /// Plain bool, false by default, so omission means "not the last scan".
        /// </summary>
        public bool IsLastUpiScan { get; set; }

        /// <summary>
        /// 最后一次日期
        /// </summary>
        public virtual DateTime? ScanningDate { get; set; }

        /// <summary>
        /// 开始时间
        /// </summary>
        public virtual DateTime? StartTime { get; set; }

        /// <summary>
        /// 结束时间
        /// </summary>
        public virtual DateTime? EndTime { get; set; }

        /// <summary>
        /// 扫描类型
        /// </summary>
        public virtual string ScanType { get; set; }

        /// <summary>
        /// 工单状态
        /// </summary>
        public virtual int Status { get; set; }

        /// <summary>
        /// 当前工序加工总次数
        /// </summary>
        public virtual int? TotalCnt { get; set; }

        /// <summary>
        /// 唯一识别码
        /// </summary>
        public virtual string Upi { get; set; }

        /// <summary>
        /// 工序号
        /// </summary>
        public virtual string Wono { get; set; }
    }
}
