/*
 * Input for updating a CAM file record, with the same optional fields and limits as the create
 * DTO: 1024 characters for name, token and type, and 30 for OrderId.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.CatalogProductOrderItemDetailCamFiles
{
    public class CatalogProductOrderItemDetailCamFileUpdateDto
    {
        [StringLength(1024)]
        public string FileName { get; set; }
        [StringLength(1024)]
        public string FileToken { get; set; }
        [StringLength(1024)]
        public string FileType { get; set; }
        [StringLength(30)]
        public string OrderId { get; set; }
    }
}
