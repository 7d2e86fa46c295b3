/*
 * Lists the quotation binding Guids that UnBindMaterielQuotationsAsync takes in one call.
 */
using System;
using System.Collections.Generic;

namespace Fentavan.Warehouse.BaseMateriel
{
    public class UnBindBaseMaterielSupplierQuotationInput
    {
        public List<Guid> Ids { get; set; }
    }
}
