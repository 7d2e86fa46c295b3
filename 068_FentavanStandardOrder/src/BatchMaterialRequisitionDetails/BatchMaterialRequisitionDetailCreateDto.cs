/*
 * Input to create one material line of a batch requisition, holding the material, quantity, unit
 * and source batch, who requested it and when, and an optional size, operation code and prepare
 * date.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fentavan.StandardOrder.BatchMaterialRequisitions;

namespace Fentavan.StandardOrder.BatchMaterialRequisitionDetails
{
    public class BatchMaterialRequisitionDetailCreateDto
    {
        [StringLength(50)]
        public string MRNO { get; set; }
        [StringLength(30)]
        public string OrderId { get; set; }
        [StringLength(200)]
        public string MaterialName { get; set; }
        [StringLength(50)]
        public string MaterialCode { get; set; }
        public decimal Quantity { get; set; }
        [StringLength(200)]
        public string UnitName { get; set; }
        [StringLength(50)]
        public string UnitCode { get; set; }
        [StringLength(50)]
        public string SourceBatchNo { get; set; }
        public RequisitionStatus RequisitionStatus { get; set; }
        public Guid RequisitionUserId { get; set; }
        [StringLength(256)]
        public string RequisitionUserName { get; set; }
        public DateTime? RequisitionDate { get; set; }
        /// <summary>
        /// Size, OperationCode and PrepareDate are virtual, so a subclass may override them; the
        /// other properties are not virtual.
        /// </summary>
        [StringLength(50)]
        public virtual string Size { get; set; }
        [StringLength(20)]
        public virtual string OperationCode { get; set; }
        public virtual DateTime? PrepareDate { get; set; }
        public Guid? BatchMaterialRequisitionId { get; set; }

        public BatchMaterialRequisitionDetailCreateDto()
        {
            // Defaults RequisitionStatus to the member with the lowest unsigned value, since
            // GetValues returns members sorted that way; an empty enum would throw here.
            RequisitionStatus = ((RequisitionStatus[])Enum.GetValues(typeof(RequisitionStatus)))[0];
        }
    }
}
