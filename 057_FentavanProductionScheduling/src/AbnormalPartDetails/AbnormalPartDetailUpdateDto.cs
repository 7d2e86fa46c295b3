/*
 * Carries the replacement field values for an existing abnormal part detail. The detail's id
 * travels as a separate argument of UpdateAsync, not in this body. The fields mirror the create
 * DTO, with the same required PlanNo and OrderId.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.ProductionScheduling.AbnormalPartDetails
{
    public class AbnormalPartDetailUpdateDto
    {
        [Required]
        [StringLength(100)]
        public string PlanNo { get; set; }
        [Required]
        [StringLength(30)]
        public string OrderId { get; set; }
        [StringLength(255)]
        public string DetailName { get; set; }
        [StringLength(32)]
        public string Barcode { get; set; }
        [StringLength(100)]
        public string Matid { get; set; }
        public string Matgrid { get; set; }
        [StringLength(100)]
        public string Matname { get; set; }
        public string MatOrderId { get; set; }
        public string MatBestellung { get; set; }
        public string MatComment { get; set; }
        public float? Cleng { get; set; }
        public float? CWidth { get; set; }
        public float? CThk { get; set; }
        public Guid? AbnormalPartId { get; set; }
        public string Description { get; set; }
        public AbnormalPartType AbnormalPartType { get; set; }
        [StringLength(255)]
        public string AbnormalPartTypeComment { get; set; }
        public Guid? OrderItemDetailId { get; set; }
        public Guid? ProductionBatchDetailPartId { get; set; }
        /// <summary>
        /// These five strings have no length attribute here, so DataAnnotations validation puts no
        /// cap on AbnormalRemark, Responsible, Station, Process or WorkGroup in an update. The
        /// create DTO caps them at 100 or 30 characters.
        /// </summary>
        public string AbnormalRemark { get; set; }
        public string Responsible { get; set; }
        public string Station { get; set; }
        public string Process { get; set; }
        public string WorkGroup { get; set; }
        public decimal? Cost { get; set; }
        [StringLength(500)]
        public string Routing { get; set; }
        [StringLength(500)]
        public string Solution { get; set; }
        [StringLength(500)]
        public string Processed { get; set; }
        public bool? IsCutting { get; set; }
        /// <summary>
        /// Not nullable, so an update that omits it holds false.
        /// </summary>
        public bool IsMatchSilo { get; set; }
        [StringLength(20)]
        public string FCode { get; set; }
    }
}
