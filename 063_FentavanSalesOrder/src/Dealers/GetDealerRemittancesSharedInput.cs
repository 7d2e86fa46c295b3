using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.Dealers
{
    /// <summary>
    /// 经销商转款记录
    /// </summary>
    public class GetDealerRemittancesSharedInput : PagedAndSortedResultRequestDto
    {
        /// <inheritdoc/>
        public string FilterText { get; set; }
        /// <summary>
        /// 经销商ID
        /// </summary>
        public Guid? DealerId { get; set; }
        /// <summary>
        /// 转款单号
        /// </summary>
        public string RemittanceNumber { get; set; }
        /// <summary>
        /// 付款方式
        /// </summary>
        public string PaymentType { get; set; }
        /// <summary>
        /// 款项类型
        /// </summary>
        public string Remitter { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
    }




}
