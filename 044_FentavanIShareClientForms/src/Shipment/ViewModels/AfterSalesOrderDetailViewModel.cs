using Fentavan.Shipment.AfterSalesOrders;
using Fentavan.SalesOrder.SalesOrders;
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.Shipment.ViewModels
{
    /// <summary>
    /// Display model for one after-sales order row. Properties marked with
    /// Display(AutoGenerateField = false) get no generated grid column but still carry their
    /// values. Ids, the checked flag, workflow node, judgment status and way, source, dealer and
    /// customer ids therefore travel with the row without being shown. JudgmentDate and
    /// CreationTime are non-nullable, so a row built without them holds DateTime.MinValue rather
    /// than an empty cell. DeliveryDate, SecondDeliveryDate and GenerateOrderDate are nullable and
    /// stay blank when unset. OrderCnt is an int and shows 0 when unset.
    /// </summary>
    public class AfterSalesOrderDetailViewModel
    {
        /// <summary>
        /// 主键
        /// </summary>
        [Display(AutoGenerateField = false)]
        public Guid Id { get; set; }
        /// <summary>
        /// 售后订单号
        /// </summary>
        public string AfterSalesOrderNo { get; set; }
        /// <summary>
        /// 原订单号
        /// </summary>
        public string SalesOrderId { get; set; }
        /// <summary>
        /// 原生产订单号
        /// </summary>
        public string OrderId { get; set; }
        /// <summary>
        /// 新生产订单号
        /// </summary>
        public string NewOrderId { get; set; }
        /// <summary>
        /// 订单型号
        /// </summary>
        public int OrderCnt { get; set; }
        /// <summary>
        /// 受理人
        /// </summary>
        public string AuditName { get; set; }
        /// <summary>
        /// 客户
        /// </summary>
        public string CustomerName { get; set; }
        /// <summary>
        /// 客户地址
        /// </summary>
        public string CustomerAddress { get; set; }
        /// <summary>
        /// 联系电话
        /// </summary>
        public string CustomerPhone { get; set; }
        /// <summary>
        /// 订单备注
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// 合同编号
        /// </summary>
        public string ContractNo { get; set; }
        /// <summary>
        /// 经办人
        /// </summary>
        public string Handler { get; set; }
        /// <summary>
        /// 创建者姓名
        /// </summary>
        public string CreateUserName { get; set; }
        /// <summary>
        /// 创建者ID
        /// </summary>
        [Display(AutoGenerateField = false)]
        public Guid CreatorId { get; set; }
        /// <summary>
        /// 判定日期
        /// </summary>
        public DateTime JudgmentDate { get; set; }
        /// <summary>
        /// 判定编号
        /// </summary>
        public string JudgmentNo { get; set; }
        /// <summary>
        /// 判定状态
        /// </summary>
        [Display(AutoGenerateField = false)]
        public JudgmentStatus JudgmentStatus { get; set; }
        /// <summary>
        /// 经销商编码
        /// </summary>
        public string DealerCode { get; set; }
        /// <summary>
        /// 售后单Id
        /// </summary>
        [Display(AutoGenerateField = false)]
        public Guid? AfterSalesOrderId { get; set; }
        /// <summary>
        /// 是否选中
        /// </summary>
        [Display(AutoGenerateField = false)]
        public bool IsChecked { get; set; }
        /// <summary>
        /// 流程节点名称
        /// </summary>
        [Display(AutoGenerateField = false)]
        public string WorkflowNodeName { get; set; }
        /// <summary>
        /// 订单类别
        /// </summary>
        [Display(AutoGenerateField = false)]
        public string Addons { get; set; }
        /// <summary>
        /// 订单生成时间
        /// </summary>
        public DateTime CreationTime { get; set; }
        /// <summary>
        /// 送货日期
        /// </summary>
        public DateTime? DeliveryDate { get; set; }
        /// <summary>
        /// 二级工厂单据生产时间
        /// </summary>
        public DateTime? SecondDeliveryDate { get; set; }
        /// <summary>
        /// 二级工厂生成订单时间
        /// </summary>
        public DateTime? GenerateOrderDate { get; set; }
        /// <summary>
        /// 订单是否可用
        /// </summary>
        [Display(AutoGenerateField = false)]
        public bool IsEnabled{ get; set; }
        /// <summary>
        /// 订单来源
        /// </summary>
        [Display(AutoGenerateField = false)]
        public OrderSource OrderSource { get; set; }
        /// <summary>
        /// 判定单Fid
        /// </summary>
        [Display(AutoGenerateField = false)]
        public string JudgmentFile { get; set; }
        /// <summary>
        /// 工作站代码
        /// </summary>
        [Display(AutoGenerateField = false)]
        public string WSCode { get; set; }
        /// <summary>
        /// 工作站名称
        /// </summary>
        [Display(AutoGenerateField = false)]
        public string WSName { get; set; }
        /// <summary>
        /// 面积
        /// </summary>
        public float? AssemblyArea { get; set; }
        /// <summary>
        /// 判定方式
        /// </summary>
        [Display(AutoGenerateField = false)]
        public JudgmentWay JudgmentWay { get; set; }
        /// <summary>
        /// 经销商Id
        /// </summary>
        [Display(AutoGenerateField = false)]
        public Guid? DealerId { get;  set; }
        /// <summary>
        /// 客户Id
        /// </summary>
        [Display(AutoGenerateField = false)]
        public Guid? CustomerId { get;  set; }

    }
}
