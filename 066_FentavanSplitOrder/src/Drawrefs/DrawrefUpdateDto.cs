/*
 * Carries replacement values for a Drawref record; OrderId and PartId are Required, capped at 30
 * and 80 characters.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.Drawrefs
{
    public class DrawrefUpdateDto
    {
        [Required]
        [StringLength(30)]
        public string OrderId { get; set; }
        [StringLength(254)]
        public string DrawName { get; set; }
        //图纸类型
        [StringLength(16)]
        public string DrawTyp { get; set; }
        //零件类型
        [StringLength(80)]
        public string PartTyp { get; set; }
        /// <summary>
        /// A plain int beside the string PartId, so an omitted PARTS_ID binds as 0.
        /// </summary>
        public int PARTS_ID { get; set; }
        [Required]
        [StringLength(80)]
        public string PartId { get; set; }
        public Guid? OrderItemDetailId { get; set; }
    }
}
