/*
 * Holds the query options for listing hole records. Paging and sorting are inherited from
 * PagedAndSortedResultRequestDto. There is also a free FilterText, single-value string and Guid
 * criteria, and a nullable Min and Max pair for each numeric column. Any criterion can be left
 * null, and no attributes check any of them.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.StandardOrder.EngineerOrderHoles
{
    public class GetEngineerOrderHolesInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        /// <summary>
        /// Min and Max are separate nullable properties, so either bound can be set alone. Nothing
        /// here checks that Min does not exceed Max.
        /// </summary>
        public float? DEMin { get; set; }
        public float? DEMax { get; set; }

        public float? DIAMin { get; set; }
        public float? DIAMax { get; set; }

        public float? EPXMin { get; set; }
        public float? EPXMax { get; set; }

        public float? EPYMin { get; set; }
        public float? EPYMax { get; set; }

        public float? EPZMin { get; set; }
        public float? EPZMax { get; set; }

        /// <summary>
        /// Id is a single Guid? criterion rather than a range, as is EngineerOrderItemDetailId at
        /// the end.
        /// </summary>
        public Guid? Id { get; set; }
        public string Info1 { get; set; }
        public string Info2 { get; set; }

        public float? IPXMin { get; set; }
        public float? IPXMax { get; set; }

        public float? IPYMin { get; set; }
        public float? IPYMax { get; set; }

        public float? IPZMin { get; set; }
        public float? IPZMax { get; set; }

        public float? LengthMin { get; set; }
        public float? LengthMax { get; set; }

        /// <summary>
        /// The MachClass and WgType bounds are int? to match their int? fields, while the
        /// coordinate, length and size bounds are float?.
        /// </summary>
        public int? MachClassMin { get; set; }
        public int? MachClassMax { get; set; }

        /// <summary>
        /// Name1, OrderId and ORTYPE are single string criteria, with no ranges.
        /// </summary>
        public string Name1 { get; set; }
        public string OrderId { get; set; }
        public string ORTYPE { get; set; }

        public float? ORXMin { get; set; }
        public float? ORXMax { get; set; }

        public float? ORYMin { get; set; }
        public float? ORYMax { get; set; }

        public float? ORZMin { get; set; }
        public float? ORZMax { get; set; }

        public float? SizeXMin { get; set; }
        public float? SizeXMax { get; set; }

        public float? SizeYMin { get; set; }
        public float? SizeYMax { get; set; }

        public float? SizeZMin { get; set; }
        public float? SizeZMax { get; set; }
        public string WgName { get; set; }

        public int? WgTypeMin { get; set; }
        public int? WgTypeMax { get; set; }
        public Guid? EngineerOrderItemDetailId { get; set; }
    }
}
