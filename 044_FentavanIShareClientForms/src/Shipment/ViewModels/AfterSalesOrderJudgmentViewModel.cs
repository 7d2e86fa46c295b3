using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.Shipment.ViewModels
{
    /// <summary>
    /// Judgment row for one after-sales order, linked back through the hidden AfterSalesOrderId.
    /// The five cost fields are non-nullable decimals. A judgment with no cost entered therefore
    /// shows 0 rather than blank, and a sum over the five stays defined. Only Id and
    /// AfterSalesOrderId are kept out of generated columns. The responsible party, department,
    /// person, reason and result all show as text.
    /// </summary>
    public class AfterSalesOrderJudgmentViewModel
    {
        /// <summary>
        /// 主键
        /// </summary>
        [Display(AutoGenerateField = false)]
        public Guid Id { get; set; }
        /// <summary>
        /// 责任方
        /// </summary>
        public string ResponsibleParty { get; set; }

        /// <summary>
        /// 责任部门
        /// </summary>
        public string ResponsibleDepartment { get; set; }

        /// <summary>
        /// 责任人
        /// </summary>
        public string ResponsiblePeople { get; set; }
        /// <summary>
        /// 售后原因
        /// </summary>
        public string AfterSalesReasons { get; set; }
        /// <summary>
        /// 处理结果
        /// </summary>
        public string ProcessingResult { get; set; }
        /// <summary>
        /// 设备故障成本
        /// </summary>
        public decimal MaterialCost { get; set; }
        /// <summary>
        /// 加急原因成本
        /// </summary>
        public decimal AdditionalCost { get; set; }
        /// <summary>
        /// 物流原因成本
        /// </summary>
        public decimal LogisticsCost { get; set; }
        /// <summary>
        /// 安装原因成本
        /// </summary>
        public decimal InstallationCost { get;  set; }
        /// <summary>
        /// 其他原因成本
        /// </summary>
        public decimal OtherCost { get; set; }
        /// <summary>
        /// 售后订单Id
        /// </summary>
        [Display(AutoGenerateField = false)]
        public Guid? AfterSalesOrderId { get; set; }

    }
}
