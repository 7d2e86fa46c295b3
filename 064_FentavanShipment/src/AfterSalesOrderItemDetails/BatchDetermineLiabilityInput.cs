/*
 * Carries a list of item detail Ids and one set of responsibility fields for all of them.
 * [Required] rejects a null Ids list but lets an empty list through. Every string field is
 * optional and capped in characters.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Shipment.AfterSalesOrderItemDetails
{
    public class BatchDetermineLiabilityInput
    {
        [Required]
        public List<Guid> Ids { get; set; }


        [StringLength(100)]
        public string ResponsibleDepart { get; set; }
        [StringLength(256)]
        public string ResponsiblePeople { get; set; }
        [StringLength(100)]
        public string ResponsibleParty { get; set; }
        [StringLength(256)]
        public string Workstation { get; set; }
        [StringLength(2560)]
        public string Images { get; set; }
        [StringLength(500)]
        public string AfterSalesReasons { get; set; }

        [StringLength(100)]
        public string ProcessingResult { get; set; }

    }
}
