/*
 * Query for a paged, sorted list of machine categories, with a free-text filter and one optional
 * filter per category field.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.CamCenter.MachineCategories
{
    public class GetMachineCategoriesInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string MachineName { get; set; }
        public string OutputFilePath { get; set; }
        public string OutputFileSuffix { get; set; }
        /// <summary>
        /// The two flags are nullable, so a request can leave them unset; the create and update
        /// DTOs use plain bools, which default to false.
        /// </summary>
        public bool? IsDefault { get; set; }
        public bool? IsEnable { get; set; }
        public string RuleExpression { get; set; }
        public Guid? MachiningTypeId { get; set; }

    }
}
