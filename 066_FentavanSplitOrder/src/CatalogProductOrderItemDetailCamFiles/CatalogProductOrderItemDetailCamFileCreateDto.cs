/*
 * Input for creating a CAM file record: file name, token and type of up to 1024 characters each,
 * and an order id of up to 30, none of them required.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.CatalogProductOrderItemDetailCamFiles
{
    public class CatalogProductOrderItemDetailCamFileCreateDto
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
