/*
 * Returns one SalesOrderDesignHardDetail line to callers, keyed by the Guid Id from EntityDto. It
 * holds the same fields as the create and update inputs, without their validation attributes, and
 * has no audit fields, unlike the catalog-product DTO.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.SalesOrder.SalesOrderDesignHardDetails
{
    public class SalesOrderDesignHardDetailDto : EntityDto<Guid>
    {
        public string SalesOrderId { get; set; }

        public string BrandGoodId { get; set; }

        public string Type { get; set; }

        public string ImageUrl { get; set; }

        public string Name { get; set; }

        public string PurchaseLink { get; set; }

        public string Brand { get; set; }

        public string Code { get; set; }

        public string Model { get; set; }

        public string Specification { get; set; }

        public string Unit { get; set; }

        public float Number { get; set; }

        public float LossCoefficient { get; set; }

        public float UnitPrice { get; set; }

        public float DiscountCoefficient { get; set; }

        public float RealPrice { get; set; }

        public string Remark { get; set; }

        public int Location { get; set; }

        public string TagId { get; set; }

        public string TagName { get; set; }

        /// <summary>
        /// Null when the line has no parent SalesOrderDesignHard.
        /// </summary>
        public Guid? SalesOrderDesignHardId { get; set; }

    }
}
