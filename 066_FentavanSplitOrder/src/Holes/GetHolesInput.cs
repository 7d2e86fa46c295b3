/*
 * Query input for listing holes, with paging and sorting from the base type. Each numeric hole
 * field appears as a Min/Max pair of nullable values, so a caller can give a lower bound, an upper
 * bound, both or neither. Text fields and OrderItemDetailId add further optional criteria
 * alongside FilterText.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.Holes
{
    public class GetHolesInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }
        public string OrderId { get; set; }
        public string Name1 { get; set; }
        public string WgName { get; set; }
        /// <summary>
        /// Integer ranges for the two int fields; the float pairs below follow the same Min/Max
        /// pattern.
        /// </summary>
        public int? WgTypeMin { get; set; }
        public int? WgTypeMax { get; set; }
        public int? MachClassMin { get; set; }
        public int? MachClassMax { get; set; }
        public float? SizeXMin { get; set; }
        public float? SizeXMax { get; set; }
        public float? SizeYMin { get; set; }
        public float? SizeYMax { get; set; }
        public float? SizeZMin { get; set; }
        public float? SizeZMax { get; set; }
        public float? IPXMin { get; set; }
        public float? IPXMax { get; set; }
        public float? IPYMin { get; set; }
        public float? IPYMax { get; set; }
        public float? IPZMin { get; set; }
        public float? IPZMax { get; set; }
        public float? ORXMin { get; set; }
        public float? ORXMax { get; set; }
        public float? ORYMin { get; set; }
        public float? ORYMax { get; set; }
        public float? ORZMin { get; set; }
        public float? ORZMax { get; set; }
        public float? EPXMin { get; set; }
        public float? EPXMax { get; set; }
        public float? EPYMin { get; set; }
        public float? EPYMax { get; set; }
        public float? EPZMin { get; set; }
        public float? EPZMax { get; set; }
        public float? DIAMin { get; set; }
        public float? DIAMax { get; set; }
        public float? DEMin { get; set; }
        public float? DEMax { get; set; }
        public float? LengthMin { get; set; }
        public float? LengthMax { get; set; }
        /// <summary>
        /// Text criteria for the string fields of a hole; null leaves them unset.
        /// </summary>
        public string ORTYPE { get; set; }
        public string Info1 { get; set; }
        public string Info2 { get; set; }
        /// <summary>
        /// Nullable, so results need not be limited to one order-item detail.
        /// </summary>
        public Guid? OrderItemDetailId { get; set; }

        public GetHolesInput()
        {
        }
    }
}
