/*
 * Carries a list of SupplierDto records for importing several suppliers in one request.
 */
using Fentavan.Warehouse.Supplier;
using System.Collections.Generic;

namespace Fentavan.Warehouse.Supplier
{
    public class ImportSupplierInput
    {
        /// <summary>
        /// 供应商导入信息
        /// </summary>
        public List<SupplierDto> supplierDtos { get; set; }
    }
}
