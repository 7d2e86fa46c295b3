/*
 * Query shape for output attachments: inherited paging and sorting, plus nullable filters, with
 * create_time and seq each split into Min and Max values.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.Optimization.OutputAttachments
{
    /// <summary>
    /// 基础表附件
    /// </summary>
    public class GetOutputAttachmentsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

    public DateTime? create_timeMin { get; set; }
    public DateTime? create_timeMax { get; set; }

    public string file_type { get; set; }

    public string filename { get; set; }

    public string fileurl { get; set; }

    public string ishare_supply_plate_log { get; set; }

    /// <summary>
    /// Unlike the create and update shapes, this type has no opt_batch_id member.
    /// </summary>
    public string oid { get; set; }

    public int? seqMin { get; set; }
    public int? seqMax { get; set; }
    }
}
