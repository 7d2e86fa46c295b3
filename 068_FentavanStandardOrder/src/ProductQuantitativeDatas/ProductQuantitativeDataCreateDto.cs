/*
 * Carries the fields a client sends to create a product quantitative data record, with
 * data-annotation limits checked on input.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.StandardOrder.ProductQuantitativeDatas
{
    public class ProductQuantitativeDataCreateDto
    {
        /// <summary>
        /// Code must be present and at most 20 characters long.
        /// </summary>
        [Required]
		[StringLength(20)]
        public string Code { get; set; }
		[StringLength(500)]
        public string PartClassification { get; set; }
		/// <summary>
		/// These three fields are not nullable, so they default to 0 when the client omits them.
		/// </summary>
		public int WorksNumber { get; set; }
		public decimal RatedQuantification { get; set; }
		public decimal WorksRatedQuantification { get; set; }
		public Guid? StandardOrderMachineId { get; set; }
		public Guid? StandardOrderOperationId { get; set; }
		public Guid? StandardOrderUnitId { get; set; }
		[StringLength(50)]
        public string MachineType { get; set; }
		public int? Status { get; set; }
		[StringLength(50)]
        public string ItemCode { get; set; }
		/// <summary>
		/// DataSource has no length attribute, unlike the other string fields.
		/// </summary>
		public string DataSource { get; set; }
    }
}
