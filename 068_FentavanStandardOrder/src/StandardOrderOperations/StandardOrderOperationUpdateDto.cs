/*
 * Operation edit input with the same fields and length limits as the creation DTO.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.StandardOrder.StandardOrderOperations
{
    public class StandardOrderOperationUpdateDto
    {
        [Required]
        [StringLength(20)]
        public string OPCode { get; set; }
        [StringLength(20)]
        public string OpGroup { get; set; }
        [StringLength(20)]
        public string ProductLine { get; set; }
        [Required]
        public int ProductType { get; set; }
        /// <summary>
        /// The sequence is nullable, while ProductType above is a plain int and binds as 0 when
        /// omitted.
        /// </summary>
        public int? Sequence { get; set; }
        /// <summary>
        /// Unlike the creation DTO, this has no initializer, so an omitted value binds as the
        /// enum's zero value.
        /// </summary>
        public CirculationWorkOrderType CirculationWorkOrderType { get; set; }
        public int MaterialRequisitionLocationDays { get; set; }
        public bool IsPrintPoint { get; set; }
        public bool IsProcessonvergencePoint { get; set; }
        public Guid? ParentId { get; set; }
        public Guid? StandardOrderWorkShopId { get; set; }
        public bool IsOperationPoint { get; set; }
        public decimal? CirculationTime { get; set; }
        public decimal Coefficient { get; set; }
    }
}
