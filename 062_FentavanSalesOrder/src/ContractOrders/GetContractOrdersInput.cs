using System;
using Volo.Abp.Application.Dtos;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SalesOrder.ContractOrders
{
    public class GetContractOrdersInput : GetContractOrdersSharedInput, IPagedAndSortedResultRequest
    {
        /// <summary>
        /// The [Range(1, 1000)] attribute rejects values outside 1 to 1000, and the page size
        /// defaults to 10 when not supplied.
        /// </summary>
        [Range(1, 1000)]
        public int MaxResultCount { get; set; } = 10;

        /// <summary>
        /// Zero by default, which starts at the first record.
        /// </summary>
        public int SkipCount { get; set; }

        public string Sorting { get; set; }
    }
}
