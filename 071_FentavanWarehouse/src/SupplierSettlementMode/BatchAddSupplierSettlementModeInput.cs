/*
 * Carries a list of SupplierSettlementModeDto records for adding several settlement modes in one
 * request.
 */
using Fentavan.Warehouse.SupplierSettlementMode;
using System.Collections.Generic;

namespace Fentavan.Warehouse.SupplierSettlementMode
{
    public class BatchAddSupplierSettlementModeInput
    {
        /// <summary>
        /// 供应商结算方式信息
        /// </summary>
        public List<SupplierSettlementModeDto> supplierSettlementModeDtos { get; set; }
    }
}
