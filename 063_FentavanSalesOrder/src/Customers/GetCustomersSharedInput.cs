using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.Customers
{
    /// <summary>
    /// 客户管理
    /// </summary>
    public class GetCustomersSharedInput:PagedAndSortedResultRequestDto
    {
        /// <inheritdoc/>
        public string Filter { get; set; }
        /// <inheritdoc/>
        public string DealerName { get; set; }

        /// <inheritdoc/>
        public string CustomerCode { get; set; }

        /// <inheritdoc/>
        public string CustomerName { get; set; }

        /// <inheritdoc/>
        public int? CustomerState { get; set; }

        /// <inheritdoc/>
        public string WeChat { get; set; }

        /// <inheritdoc/>
        public string Birthday { get; set; }

        /// <inheritdoc/>
        public string Intention { get; set; }

        /// <inheritdoc/>
        public decimal? BudgetMin { get; set; }
        /// <inheritdoc/>
        public decimal? BudgetMax { get; set; }

        /// <inheritdoc/>
        public string Sex { get; set; }

        /// <inheritdoc/>
        public int? AgeMin { get; set; }
        /// <inheritdoc/>
        public int? AgeMax { get; set; }

        /// <inheritdoc/>
        public string Salesman { get; set; }

        /// <inheritdoc/>
        public string Phone { get; set; }

        /// <inheritdoc/>
        public string Address { get; set; }

        /// <inheritdoc/>
        public string CustomerType { get; set; }

        /// <inheritdoc/>
        public string CustomerSource { get; set; }

        /// <inheritdoc/>
        public string Progress { get; set; }

        /// <inheritdoc/>
        public string House { get; set; }

        /// <inheritdoc/>
        public DateTime? IntoTimeMin { get; set; }
        /// <inheritdoc/>
        public DateTime? IntoTimeMax { get; set; }

        /// <inheritdoc/>
        public Guid? DesignId { get; set; }

        /// <inheritdoc/>
        public string DrawingsOrder { get; set; }

        /// <inheritdoc/>
        public string EffectDrawing { get; set; }

        /// <inheritdoc/>
        public string WoodNetOrderId { get; set; }

        /// <inheritdoc/>
        public string Remark { get; set; }

        /// <inheritdoc/>
        public decimal? TotalPriceMin { get; set; }
        /// <inheritdoc/>
        public decimal? TotalPriceMax { get; set; }

        /// <inheritdoc/>
        public decimal? PayTotalMin { get; set; }
        /// <inheritdoc/>
        public decimal? PayTotalMax { get; set; }

        /// <inheritdoc/>
        public int? PayType { get; set; }

        /// <inheritdoc/>
        public int? DesignType { get; set; }

        /// <inheritdoc/>
        public int? InstorgeType { get; set; }

        /// <inheritdoc/>
        public int? WorkflowType { get; set; }

        /// <inheritdoc/>
        public bool? IsEnable { get; set; }

        /// <inheritdoc/>
        public Guid DealerId { get; set; }
    }

}
