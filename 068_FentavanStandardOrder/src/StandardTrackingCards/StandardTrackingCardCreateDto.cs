/*
 * Input for creating a tracking card. The StringLength caps are checked when DataAnnotations
 * validation runs, and they let null through.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace Fentavan.StandardOrder.StandardTrackingCards
{
    public class StandardTrackingCardCreateDto
    {
        [StringLength(30)]
        public string CardNumber { get; set; }

        /// <summary>
        /// A Guid is a value type, so [Required] never fails here, and Guid.Empty passes.
        /// </summary>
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
        /// Enum.GetValues orders members by the unsigned magnitude of their underlying value, and
        /// the default is the first of them. An enum with no members would make First throw
        /// InvalidOperationException.
        /// </summary>
        public CardStatus CardStatus { get; set; } = Enum.GetValues(typeof(CardStatus)).Cast<CardStatus>().First();

        public decimal Quantity { get; set; }

        public CardType CardType { get; set; }

        public Guid? StandardQualityInspectionId { get; set; }

        [StringLength(50)]
        public string WSCode { get; set; }
    }
}
