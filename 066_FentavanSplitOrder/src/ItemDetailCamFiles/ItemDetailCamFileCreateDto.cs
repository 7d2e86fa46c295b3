/*
 * Create input for an item detail cam file: raw content travels in Bytes alongside the order, file
 * name and type.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.ItemDetailCamFiles
{
    public class ItemDetailCamFileCreateDto
    {
        public virtual string OrderId { get; set; }

        public virtual string FileName { get; set; }

        public virtual string FileType { get; set; }

        public virtual byte[] Bytes { get; set; }
    }
}
