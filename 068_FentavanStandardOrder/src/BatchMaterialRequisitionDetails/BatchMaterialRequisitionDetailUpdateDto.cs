/*
 * Carries replacement values for a batch requisition material line, with the same length caps as
 * the create input, e.g. 256 for RequisitionUserName and 20 for OperationCode.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fentavan.StandardOrder.BatchMaterialRequisitions;

namespace Fentavan.StandardOrder.BatchMaterialRequisitionDetails
{
    public class BatchMaterialRequisitionDetailUpdateDto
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
        /// <summary>
        /// No constructor sets a default here, so an omitted RequisitionStatus keeps the enum's
        /// zero value.
        /// </summary>
        public RequisitionStatus RequisitionStatus { get; set; }
        public Guid RequisitionUserId { get; set; }
        [StringLength(256)]
        public string RequisitionUserName { get; set; }
        public DateTime? RequisitionDate { get; set; }
        /// <summary>
        /// These three properties are virtual, so a derived input can override them.
        /// </summary>
        [StringLength(50)]
        public virtual string Size { get; set; }
        [StringLength(20)]
        public virtual string OperationCode { get; set; }
        public virtual DateTime? PrepareDate { get; set; }
        public Guid? BatchMaterialRequisitionId { get; set; }
    }
}
