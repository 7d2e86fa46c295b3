/*
 * Input for updating a tracking card, with the same fields and length caps as the create DTO.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.StandardOrder.StandardTrackingCards
{
    public class StandardTrackingCardUpdateDto
    {
        [StringLength(30)]
        public string CardNumber { get; set; }

        [Required]
        public Guid WorkOrderId { get; set; }

        [StringLength(30)]
        public string Wono { get; set; }

        [StringLength(40)]
        public string PlanNo { get; set; }

        [Required]
        public Guid CurrentOperationId { get; set; }

        [StringLength(20)]
        public string CurrentOPCode { get; set; }

        /// <summary>
        /// Unlike the create DTO, this has no initializer. An omitted status becomes the enum's
        /// zero value rather than the first value Enum.GetValues returns.
        /// </summary>
        public CardStatus CardStatus { get; set; }

        public decimal Quantity { get; set; }

        public CardType CardType { get; set; }

        public Guid? StandardQualityInspectionId { get; set; }

        [StringLength(50)]
        public string WSCode { get; set; }
    }
}
