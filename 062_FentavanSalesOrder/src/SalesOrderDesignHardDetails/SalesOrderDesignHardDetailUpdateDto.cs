/*
 * Defines the input for editing an existing SalesOrderDesignHardDetail line, with the same fields
 * and limits as the create input. The type holds no Id field.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SalesOrder.SalesOrderDesignHardDetails
{
    public class SalesOrderDesignHardDetailUpdateDto
    {
        /// <summary>
        /// Required with a 200-character cap, so null, empty or whitespace-only values fail, as
        /// does a 201-character string.
        /// </summary>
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
        /// A plain float with no annotation, so an omitted Number binds as 0 and passes validation.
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
        public Guid? SalesOrderDesignHardId { get; set; }
    }
}
