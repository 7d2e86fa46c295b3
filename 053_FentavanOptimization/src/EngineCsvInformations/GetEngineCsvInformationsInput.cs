/*
 * Query input for listing EngineCsvInformation records: paging and sorting come from
 * PagedAndSortedResultRequestDto, and the other properties are optional filters. Numeric and date
 * fields are split into nullable Min and Max pairs, so a caller can give one bound, both or
 * neither.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Optimization.EngineCsvInformations
{
    public class GetEngineCsvInformationsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string CuttingRule { get; set; }

        public string ExceptionMsg { get; set; }

        public string FileName { get; set; }

        public string ImportPartOptParams { get; set; }

        public string ImportPartSawParams { get; set; }

        public string IpAddress { get; set; }

        public int? OptimizationTypeMin { get; set; }
        public int? OptimizationTypeMax { get; set; }

        public int? OptimizeStatusMin { get; set; }
        public int? OptimizeStatusMax { get; set; }

        public string PlanNo { get; set; }

        public DateTime? StartTimeMin { get; set; }
        public DateTime? StartTimeMax { get; set; }

        public string UpdateStatus { get; set; }

        public DateTime? UpdateTimeMin { get; set; }
        public DateTime? UpdateTimeMax { get; set; }
        /// <summary>
        /// IsWorking and IsStart have no field of the same name on the record DTO; as bool? they
        /// can be left null, which is distinct from true or false.
        /// </summary>
        public bool? IsWorking { get; set; }

        public bool? IsStart { get; set; }


        public Guid? ParentId { get; set; }

        public string AllocationNo { get; set; }
    }
}
