/*
 * Holds one product type row for ProductTypeView's grid, filled by the object mapper from
 * ProductTypeDto.
 */
using System;

namespace Fentavan.iShare.Client.Forms.SalesOrder.ProductType.ViewModules
{
    /// <summary>
    /// A product type with its production cycles.
    /// </summary>
    public class ProductTypeViewModel
    {
        /// <summary>
        /// ProductTypeView passes this to DeleteAsync for the focused row.
        /// </summary>
        public Guid Id { get; set; }
        public string ProductTypeCode { get; set; }
        public string ProductTypeName { get; set; }
        public int ProductTypeMinCycle { get; set; }
        public int ProductTypeCycle { get; set; }
        public int TopPriorityCycle { get; set; }
        public bool IsDefault { get; set; }
        public bool IsEnable { get; set; }
        public string Remark { get; set; }
    }
}
