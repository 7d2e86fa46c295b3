/*
 * Query input for paging, sorting and filtering parts saw picture records. The base class adds
 * Sorting, SkipCount and MaxResultCount.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.Optimization.TSPartsSawPictures
{
    public class GetTSPartsSawPicturesInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string Runs { get; set; }
        public string BatchNo { get; set; }
        public string OldPlan { get; set; }
        public string Plan { get; set; }
        /// <summary>
        /// The date bounds and Status are nullable, so an omitted filter stays null instead of
        /// becoming DateTime.MinValue or the enum's zero value.
        /// </summary>
        public DateTime? CreatedTimeMin { get; set; }
        public DateTime? CreatedTimeMax { get; set; }
        public Status? Status { get; set; }
        public DateTime? ModificationTimeMin { get; set; }
        public DateTime? ModificationTimeMax { get; set; }
    }
}
