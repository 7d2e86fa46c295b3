/*
 * Holds the input for creating a product attachment. ImageType starts as the first value
 * Enum.GetValues returns, which is ordered by underlying value, so it is never left unset.
 */
using System;
using System.Linq;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.CatalogProductAttachments
{
    public class CatalogProductAttachmentCreateDto
    {
        [Required]
        public ImageType ImageType { get; set; } = Enum.GetValues(typeof(ImageType)).Cast<ImageType>().First();
        [Required]
        public string ProductImage { get; set; }
        public Guid? CatalogProductId { get; set; }
        [StringLength(50)]
        public string PackageCode { get; set; }
        [StringLength(50)]
        public string SourcePackageCode { get; set; }
    }
}
