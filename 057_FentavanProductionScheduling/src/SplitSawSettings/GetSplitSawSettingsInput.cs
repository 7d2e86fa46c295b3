/*
 * Paged, sorted query input for split-saw settings. IsEnable and SplitType are nullable, so a
 * query can leave them unset.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.ProductionScheduling.SplitSawSettings
{
    public class GetSplitSawSettingsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public Boolean? IsEnable { get; set; }

        public string OPCode { get; set; }

        public string SplitFilePath { get; set; }

        public SplitType? SplitType { get; set; }

    }
}
