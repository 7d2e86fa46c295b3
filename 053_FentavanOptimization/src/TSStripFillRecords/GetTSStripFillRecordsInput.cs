/*
 * Query input for paging, sorting and filtering strip fill records. It has a free-text filter,
 * exact text fields, and nullable Min/Max pairs for area, dates, length, width and count.
 */
using Volo.Abp.Application.Dtos;
using System;
using Fentavan.Optimization.TSPartsSawPictures;

namespace Fentavan.Optimization.TSStripFillRecords
{
    public class GetTSStripFillRecordsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string Runs { get; set; }
        public string Matname { get; set; }
        /// <summary>
        /// Each bound is nullable, so either end of a range can be left unset. The pairs use
        /// decimal, float and int to match the record's own field types.
        /// </summary>
        public decimal? StripAreaTotalMin { get; set; }
        public decimal? StripAreaTotalMax { get; set; }
        public DateTime? CreatedTimeMin { get; set; }
        public DateTime? CreatedTimeMax { get; set; }
        public string BatchNo { get; set; }
        public string Plan { get; set; }
        public float? LengthMin { get; set; }
        public float? LengthMax { get; set; }
        public float? WidthMin { get; set; }
        public float? WidthMax { get; set; }
        public int? CntMin { get; set; }
        public int? CntMax { get; set; }
        public Status? Status { get; set; }
        public DateTime? ModificationTimeMin { get; set; }
        public DateTime? ModificationTimeMax { get; set; }
    }
}
