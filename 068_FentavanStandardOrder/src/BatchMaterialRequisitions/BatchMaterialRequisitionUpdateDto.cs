/*
 * Carries replacement values for a batch requisition header, with the same 50- and 40-character
 * caps as the create input.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.StandardOrder.BatchMaterialRequisitions
{
    public class BatchMaterialRequisitionUpdateDto
    {
        [StringLength(50)]
        public string MRNO { get; set; }
        [StringLength(40)]
        public string PlanNo { get; set; }
        public RequisitionStatus RequisitionStatus { get; set; }
    }
}
