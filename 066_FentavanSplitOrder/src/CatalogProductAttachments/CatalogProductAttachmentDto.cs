/*
 * Returns one attachment record. EntityDto<Guid> adds only an Id, with no audit fields, unlike the
 * assembly and order DTOs.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.SplitOrder.CatalogProductAttachments
{
    public class CatalogProductAttachmentDto : EntityDto<Guid>
    {
        public ImageType ImageType { get; set; }
        public string ProductImage { get; set; }
        public Guid? CatalogProductId { get; set; }
        public string PackageCode { get; set; }
        public string SourcePackageCode { get; set; }

    }
}
