/*
 * Carries paging, sorting and filter values for querying part optimisation parameter records.
 */
using Volo.Abp;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Validation;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.ProductionScheduling.PartOptParams
{
    public class GetPartOptParamsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string PartOptParamCode { get; set; }

        public string PartOptParamName { get; set; }

        /// <summary>
        /// Nullable so it can stay unset; IsDefaultOptimize below is false unless given.
        /// </summary>
        public bool? IsDefault { get; set; }


		public virtual bool IsDefaultOptimize { get; set; }
    }
}
