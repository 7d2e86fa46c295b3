/*
 * Carries the fields a client sends to change a product quantitative data record. It has no Id,
 * and its fields and validation limits match the create DTO field for field.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.StandardOrder.ProductQuantitativeDatas
{
    public class ProductQuantitativeDataUpdateDto
    {
        /// <summary>
        /// Code is still required here, so an update must resend it even when it does not change.
        /// </summary>
        [Required]
		[StringLength(20)]
        public string Code { get; set; }
		[StringLength(500)]
        public string PartClassification { get; set; }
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
		public string DataSource { get; set; }
    }
}
