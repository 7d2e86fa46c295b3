/*
 * Output for a catalog product: the create-input fields plus the Guid Id and audit times and user
 * ids from AuditedEntityDto<Guid>, with no validation attributes.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.CatalogProducts
{
    public class CatalogProductDto : AuditedEntityDto<Guid>
    {
        public decimal BatchSize { get; set; }

        /// <summary>
        /// Creator and LastModifier are plain strings, distinct from the CreatorId and
        /// LastModifierId Guids that the base class adds.
        /// </summary>
        public string Creator { get; set; }

        public string DoorMaterial { get; set; }

        public bool IsEnable { get; set; }

        public string LastModifier { get; set; }

        public string LevelName { get; set; }

        public string ProductCode { get; set; }

        public double ProductDepth { get; set; }

        public double ProductHeight { get; set; }

        public string ProductImage { get; set; }

        public string ProductMaterial { get; set; }

        public string ProductName { get; set; }

        public string ProductStyle { get; set; }

        public decimal ProductVersion { get; set; }

        public double ProductWidth { get; set; }

        public string Remark { get; set; }

        public string SpecialRouting { get; set; }

        /// <summary>
        /// CatalogId may be null. CatalogProductWithNavigationPropertiesDto pairs this DTO with a
        /// CatalogDto.
        /// </summary>
        public Guid? CatalogId { get; set; }

        public string Images { get; set; }

        public string DoorColour { get; set; }

        public string CabinetColour { get; set; }

        public string DoorType { get; set; }

        public string FCode { get; set; }

        public string ParentOrderId { get; set; }
    }
}
