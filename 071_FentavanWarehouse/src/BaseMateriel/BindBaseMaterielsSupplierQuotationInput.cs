/*
 * Batches several single-material supplier quotation bindings for
 * BindBaseMaterielsSupplierQuotationInfoAsync.
 */
using System.Collections.Generic;

namespace Fentavan.Warehouse.BaseMateriel
{public class BindBaseMaterielsSupplierQuotationInput
    {
        public List<BindBaseMaterielSupplierQuotationInput> MaterielSupplierQuotationInputs { get; set; }

    }
}
