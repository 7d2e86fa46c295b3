/*
 * Operation creation input.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.StandardOrder.StandardOrderOperations
{
    public class StandardOrderOperationCreateDto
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
        public int? Sequence { get; set; }
        /// <summary>
        /// Starts at the first entry of Enum.GetValues, which lists members in ascending order of
        /// their unsigned value. If the enum declared only 1, 2 and 3, the default would be 1
        /// rather than an undeclared 0.
        /// </summary>
        public CirculationWorkOrderType CirculationWorkOrderType { get; set; } = (CirculationWorkOrderType)Enum.GetValues(typeof(CirculationWorkOrderType)).GetValue(0);
        public int MaterialRequisitionLocationDays { get; set; }
        public bool IsPrintPoint { get; set; }
        public bool IsProcessonvergencePoint { get; set; }
        public Guid? ParentId { get; set; }
        public Guid? StandardOrderWorkShopId { get; set; }
        public bool IsOperationPoint { get; set; }

        /// <summary>
        /// CirculationTime may be null, while Coefficient always has a value and is 0 when omitted.
        /// </summary>
        public decimal? CirculationTime { get; set; }
        public decimal Coefficient { get; set; }
    }
}
