/*
 * Input to create one material line of a batch prepare, optionally linked to its parent batch
 * prepare by id.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fentavan.StandardOrder.BatchMaterialPrepares;

namespace Fentavan.StandardOrder.BatchMaterialPrepareDetails
{
    public class BatchMaterialPrepareDetailCreateDto
    {
        /// <summary>
        /// MPNO must be non-empty and at most 50 characters; it is the only string here marked
        /// required.
        /// </summary>
        [Required]
        [StringLength(50)]
        public string MPNO { get; set; }
        [StringLength(30)]
        public string OrderId { get; set; }
        [StringLength(50)]
        public string SourceBatchNo { get; set; }
        [StringLength(200)]
        public string MaterialName { get; set; }
        [StringLength(50)]
        public string MaterialCode { get; set; }
        public decimal Quantity { get; set; }
        [StringLength(200)]
        public string UnitName { get; set; }
        [StringLength(50)]
        public string UnitCode { get; set; }
        public AssignStatus AssignStatus { get; set; }
        public decimal AssignQuantity { get; set; }
        public Guid? BatchMaterialPrepareId { get; set; }

        public BatchMaterialPrepareDetailCreateDto()
        {
            // Defaults AssignStatus to the enum member with the lowest unsigned value, because
            // GetValues returns members in that order.
            AssignStatus = ((AssignStatus[])Enum.GetValues(typeof(AssignStatus)))[0];
        }
    }
}
