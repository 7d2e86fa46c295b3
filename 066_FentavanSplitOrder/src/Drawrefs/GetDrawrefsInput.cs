/*
 * Query for a paged, sorted list of Drawref records with optional text, type, order and PARTS_ID
 * range criteria.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.Drawrefs
{
    public class GetDrawrefsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string OrderId { get; set; }
        public string DrawName { get; set; }
        //图纸类型
        public string DrawTyp { get; set; }
        //零件类型
        public string PartTyp { get; set; }
        public int? PARTS_IDMin { get; set; }
        public int? PARTS_IDMax { get; set; }

        /// <summary>
        /// PARTS_TYP is a criterion with no matching field in the update shape.
        /// </summary>
        public string PARTS_TYP { get; set; }

        public Guid? OrderItemDetailId { get; set; }
        
    }
}
