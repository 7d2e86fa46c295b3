/*
 * Pairs a material with one supplier quotation, the row shape of GetSupplierBaseMaterielListAsync.
 */
using Fentavan.Warehouse.SupplierQuotation;

namespace Fentavan.Warehouse.BaseMateriel
{
    public class BaseMaterielWithSupplierQuotationPropertiesDto
    {
        public BaseMaterielDto BaseMateriel { get; set; }


        public SupplierQuotationDto SupplierQuotation { get; set; }
    }
}
