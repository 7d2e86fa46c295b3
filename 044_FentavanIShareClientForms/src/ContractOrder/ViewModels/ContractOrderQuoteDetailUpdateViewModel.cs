using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.ContractOrder.ViewModels
{
    /// <summary>
    /// Carries only the quote fields a user may edit. Here the delivery cycle is named LeadTime,
    /// while the detail view model names it DeliverDayNum, so a by-name mapping between the two
    /// would not fill it.
    /// </summary>
    public class ContractOrderQuoteDetailUpdateViewModel
    {
        /// <summary>
        /// 设计师id
        /// </summary>
        public string ObsDesignerUserId { get; set; }

        /// <summary>
        /// 工厂交货周期
        /// </summary>
        public int LeadTime { get; set; }

        /// <summary>
        /// 加急交付周期：
        /// </summary>
        public int UrgentDayNum { get; set; }


        /// <summary>
        /// 订单折扣系数
        /// </summary>
        public decimal ActualOrderDiscountFactor { get; set; }

        /// <summary>
        /// 加减点
        /// </summary>
        public decimal IncreaseDecreasePoints { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }


        /// <summary>
        /// 环保附加系数
        /// </summary>
        public virtual decimal CustomizeCoefficient { get; set; }

        /// <summary>
        /// 客户附加系数
        /// </summary>
        public decimal CustomizeCompanyCoefficient { get; set; }
    }
}
