/*
 * Query input for listing attachments. SkipCount, MaxResultCount and Sorting come from
 * PagedAndSortedResultRequestDto, and every criterion here is nullable so it can be left unset.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.CatalogProductAttachments
{
    public class GetCatalogProductAttachmentsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }
        public ImageType? ImageType { get; set; }
        public string ProductImage { get; set; }
        public Guid? CatalogProductId { get; set; }
        public string PackageCode { get; set; }
        public string SourcePackageCode { get; set; }

    }
}
