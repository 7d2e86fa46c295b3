/*
 * Holds new values for an attachment. ImageType has no initializer here, so an omitted value is
 * the enum's zero value, and [Required] does not reject it.
 */
using System;
using System.ComponentModel.DataAnnotations;


namespace Fentavan.SplitOrder.CatalogProductAttachments
{
    public class CatalogProductAttachmentUpdateDto
    {
        [Required]
        public ImageType ImageType { get; set; }
        [Required]
        public string ProductImage { get; set; }
        public Guid? CatalogProductId { get; set; }
        [StringLength(50)]
        public string PackageCode { get; set; }
        [StringLength(50)]
        public string SourcePackageCode { get; set; }
    }
}
