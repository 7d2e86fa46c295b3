/*
 * Defines the input for creating one SalesOrderDesignHardDetail line. Only SalesOrderId is
 * required, and it is a string of up to 200 characters rather than a Guid. The other text fields
 * are optional and capped at 300 characters.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SalesOrder.SalesOrderDesignHardDetails
{
    public class SalesOrderDesignHardDetailCreateDto
    {
        [Required]
        [StringLength(200)]
        public string SalesOrderId { get; set; }
        [StringLength(200)]
        public string BrandGoodId { get; set; }
        [StringLength(300)]
        public string Type { get; set; }
        [StringLength(300)]
        public string ImageUrl { get; set; }
        [StringLength(300)]
        public string Name { get; set; }
        [StringLength(300)]
        public string PurchaseLink { get; set; }
        [StringLength(300)]
        public string Brand { get; set; }
        [StringLength(300)]
        public string Code { get; set; }
        [StringLength(300)]
        public string Model { get; set; }
        [StringLength(300)]
        public string Specification { get; set; }
        [StringLength(300)]
        public string Unit { get; set; }
        /// <summary>
        /// The numeric fields carry no annotations, so an omitted value arrives as 0 and passes
        /// validation.
        /// </summary>
        public float Number { get; set; }
        public float LossCoefficient { get; set; }
        public float UnitPrice { get; set; }
        public float DiscountCoefficient { get; set; }
        public float RealPrice { get; set; }
        [StringLength(300)]
        public string Remark { get; set; }
        public int Location { get; set; }
        [StringLength(300)]
        public string TagId { get; set; }
        [StringLength(300)]
        public string TagName { get; set; }
        /// <summary>
        /// An optional link to a parent SalesOrderDesignHard; null leaves the line without one.
        /// </summary>
        public Guid? SalesOrderDesignHardId { get; set; }
    }
}
