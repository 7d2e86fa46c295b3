/*
 * Paged, sorted filter for saw Neu information records by machine, plan, material, picture count
 * range, sent flag, sent time range and state.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.ProductionScheduling.SawNeuInformations
{
    public class GetSawNeuInformationsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string MachineId { get; set; }
        public string PlanNo { get; set; }
        public string MatID { get; set; }
        /// <summary>
        /// The Min/Max pairs bound Pictures and SentTime1 from either side.
        /// </summary>
        public int? PicturesMin { get; set; }
        public int? PicturesMax { get; set; }
        public bool? IsSent { get; set; }
        public DateTime? SentTime1Min { get; set; }
        public DateTime? SentTime1Max { get; set; }
        public int? State { get; set; }
    }
}
