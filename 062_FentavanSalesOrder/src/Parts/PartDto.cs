/*
 * Output shape of a part: the fields of the create and update inputs without their validation
 * attributes, plus the Guid Id from EntityDto. Unlike the order-type and queue outputs, it carries
 * no audit fields such as creation time.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.Parts
{
    public class PartDto : EntityDto<Guid>
    {
        public string Name { get; set; }

        public string Code { get; set; }

        public string ErpCode { get; set; }

        public string StockCode { get; set; }

        public string WorkshopCode { get; set; }

        public string FactoryCode { get; set; }

        /// <summary>
        /// Decimal dimensions keep values such as 12.5 exact; Size separately holds free text.
        /// </summary>
        public decimal Length { get; set; }

        public decimal Width { get; set; }

        public decimal Height { get; set; }

        public int Count { get; set; }

        public string Size { get; set; }

        public string Describe { get; set; }

        public string Color { get; set; }

        public string Unit { get; set; }

        public decimal Price { get; set; }

        public bool IsEnable { get; set; }

        public string MainImages { get; set; }

        public string StructureDiagram { get; set; }

        public string Info1 { get; set; }

        public string Info2 { get; set; }

        public string Info3 { get; set; }

        public string Info4 { get; set; }

        public string Info5 { get; set; }

        public string Info6 { get; set; }

        public string Info7 { get; set; }

        public string Info8 { get; set; }

        public string Info9 { get; set; }

        public string Info10 { get; set; }

        /// <summary>
        /// Number1 to Number5 stay nullable, so a part with no value reports null rather than zero.
        /// </summary>
        public decimal? Number1 { get; set; }

        public decimal? Number2 { get; set; }

        public decimal? Number3 { get; set; }

        public decimal? Number4 { get; set; }

        public decimal? Number5 { get; set; }

        public int PartType { get; set; }

        /// <summary>
        /// Nullable, so a part can be returned without a catalog Guid.
        /// </summary>
        public Guid? CatalogId { get; set; }
    }
}
