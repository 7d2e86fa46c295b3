/*
 * Carries paging, sorting and filter values for querying part saw parameter records.
 */
using Volo.Abp;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Validation;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.ProductionScheduling.PartSawParams
{
    public class GetPartSawParamsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string PartSawParamCode { get; set; }

        public string PartSawParamName { get; set; }

        /// <summary>
        /// Nullable so it can stay unset, while IsOffcutForbidden and IsDefaultOptimize are false
        /// unless given.
        /// </summary>
        public bool? IsDefault { get; set; }


        public bool IsOffcutForbidden { get;  set; }

		public virtual bool IsDefaultOptimize { get; set; }
    }
}
