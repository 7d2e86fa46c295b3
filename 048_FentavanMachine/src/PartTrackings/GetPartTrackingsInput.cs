/*
 * Query input for listing part tracking records. The base class carries paging and sorting, and
 * the properties add a free-text filter, exact-text values and nullable Min/Max ranges.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Machine.PartTrackings
{
    public class GetPartTrackingsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string MachineCode { get; set; }
        public string MachineName { get; set; }
        public string UPI { get; set; }
        /// <summary>
        /// The Status and Quantity ranges use int bounds, while the IntID and PartId ranges below
        /// use long bounds, matching their record types.
        /// </summary>
        public int? StatusMin { get; set; }
        public int? StatusMax { get; set; }
        public int? QuantityMin { get; set; }
        public int? QuantityMax { get; set; }
        public DateTime? StartTimeMin { get; set; }
        public DateTime? StartTimeMax { get; set; }
        public DateTime? EndTimeMin { get; set; }
        public DateTime? EndTimeMax { get; set; }
        public string Plan { get; set; }
        public long? IntIDMin { get; set; }
        public long? IntIDMax { get; set; }
        public long? PartIdMin { get; set; }
        public long? PartIdMax { get; set; }
        public string BatchNo { get; set; }
        public string Handler { get; set; }
        public string PictureNumber { get; set; }
    }
}
