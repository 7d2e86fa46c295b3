/*
 * Returns one material statistic to callers. EntityDto<Guid> adds the Id, and the other members
 * repeat the create and update DTOs but carry no validation attributes.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.CatalogProductMaterialStatistics
{
    public class CatalogProductMaterialStatisticDto : EntityDto<Guid>
    {
        public double Cnt { get; set; }

        public string DetailCode { get; set; }

        public string DetailName { get; set; }

        public double Length { get; set; }

        public string MatId { get; set; }

        public string MatName { get; set; }

        public double Thk { get; set; }

        public double Width { get; set; }

        public string ProductCode { get; set; }
        /// <summary>
        /// Null when the row carries no catalog product id.
        /// </summary>
        public Guid? CatalogProductId { get; set; }
        public string MaterialStatisticType { get; set; }
        public string Routing { get; set; }
        public string Info1 { get; set; }
        public string Info2 { get; set; }
        public string Info3 { get; set; }
        public string Info4 { get; set; }
        public string Info5 { get; set; }
    }
}
