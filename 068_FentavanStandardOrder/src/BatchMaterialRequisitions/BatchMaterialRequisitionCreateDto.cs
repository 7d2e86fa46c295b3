/*
 * Input to create a batch requisition header; MRNO and PlanNo are optional but capped at 50 and 40
 * characters.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.StandardOrder.BatchMaterialRequisitions
{
    public class BatchMaterialRequisitionCreateDto
    {
        [StringLength(50)]
        public string MRNO { get; set; }
        [StringLength(40)]
        public string PlanNo { get; set; }
        public RequisitionStatus RequisitionStatus { get; set; }
    }
}
