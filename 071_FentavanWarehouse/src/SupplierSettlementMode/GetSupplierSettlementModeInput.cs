/*
 * Paged, sorted filter for supplier settlement modes by text, settlement code and a non-nullable
 * SupplierId.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.Warehouse.SupplierSettlementMode
{
    public class GetSupplierSettlementModeInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string SettlementCode { get; set; }

        public Guid SupplierId { get; set; }



    }
}
