using System;

namespace Fentavan.Intergration.Domain.Shared.Shipments.AfterSalesOrderDetails.Etos
{
    /// <summary>
    /// 售后生成生产工单信息Eto
    /// </summary>
    public class AfterSalesOrderDetailEto
    {
        #region 售后生成订单
        /// <summary>
        /// 售后工单编号
        /// </summary>
        public virtual string AfterSalesOrderNo { get; set; }
        /// <summary>
        /// 原订单编号
        /// </summary>
        public virtual string OrderId { get; set; }
        /// <summary>
        /// 售后订单编号
        /// </summary>
        public virtual string NewOrderId { get; set; }
        /// <summary>
        /// 客户姓名
        /// </summary>
        public virtual string CustomerName { get; set; }
        /// <summary>
        /// 客户地址
        /// </summary>
        public virtual string CustomerAddress { get; set; }
        /// <summary>
        /// 客户电话
        /// </summary>
        public virtual string CustomerPhone { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public virtual string Remark { get; set; }
        /// <summary>
        /// 合同编号
        /// </summary>
        public virtual string ContractNo { get; set; }
        /// <summary>
        /// 经办人
        /// </summary>
        public virtual string Handler { get; set; }
        /// <summary>
        /// 判定下单日期
        /// </summary>
        public virtual DateTime JudgmentDate { get; set; }
        /// <summary>
        /// 判定通知书单号
        /// </summary>
        public virtual string JudgmentNo { get; set; }
        /// <summary>
        /// 经销商编码
        /// </summary>
        public virtual string DealerCode { get; set; }
        /// <summary>
        /// 售后工单Id
        /// </summary>
        public Guid? AfterSalesOrderId { get; set; }
        /// <summary>
        /// 板件标识
        /// </summary>
        public virtual string AuditName { get; set; }
        /// <summary>
        /// 施工面积
        /// </summary>
        public virtual float? AssemblyArea { get; set; }
        /// <summary>
        ///  柜量
        /// </summary>
        public virtual int OrderCnt { get; set; }
        #endregion
    }
}
