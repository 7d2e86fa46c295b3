/*
 * Query shape for tracked output batches: inherited paging and sorting, plus nullable text filters
 * and Min/Max pairs for the numeric and date values. It has no opt_ask_num member.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.Optimization.OutputBatchBrowses
{
    /// <summary>
    /// 基础表跟踪批次
    /// </summary>
    public class GetOutputBatchBrowsesInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string batch_num { get; set; }

        public string batch_num_as { get; set; }

        /// <summary>
        /// deletedMin and deletedMax are short?, the same type as deleted on the batch records, and
        /// either can be set alone.
        /// </summary>
        public short? deletedMin { get; set; }
        public short? deletedMax { get; set; }

        public string department { get; set; }

        public string department_name { get; set; }

        public string error_msg { get; set; }

        public DateTime? finish_datetimeMin { get; set; }
        public DateTime? finish_datetimeMax { get; set; }

        public string info1 { get; set; }

        public string info2 { get; set; }

        public string oid { get; set; }

        public int? resultMin { get; set; }
        public int? resultMax { get; set; }

        public int? retry_countMin { get; set; }
        public int? retry_countMax { get; set; }

        /// <summary>
        /// Submit and finish times each come as two nullable DateTime values. Nothing here checks
        /// that Min comes before Max.
        /// </summary>
        public DateTime? submit_datetimeMin { get; set; }
        public DateTime? submit_datetimeMax { get; set; }
    }
}
