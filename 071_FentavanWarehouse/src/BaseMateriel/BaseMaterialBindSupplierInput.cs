/*
 * Wraps a list of per-material supplier quotation batches as the single input of
 * ImportBaseMaterialBindSupplierAsync.
 */
using System.Collections.Generic;

namespace Fentavan.Warehouse.BaseMateriel
{
    public class BaseMaterialBindSupplierInput
    {
        public List<BindBaseMaterielsSupplierQuotationInput> BindBaseMaterielsSupplierQuotationInputs { get; set; }
    }
}
