/*
 * Query input for engine fill settings: paging and sorting are inherited, the text fields and
 * EngineSettingId act as optional filters, and each float setting is exposed as a nullable Min and
 * Max pair.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Optimization.EngineFillSettings
{
    public class GetEngineFillSettingsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string IpAddress { get; set; }

        /// <summary>
        /// Nullable float bounds; either can be given alone.
        /// </summary>
        public float? MinLengthOfStripsMin { get; set; }
        public float? MinLengthOfStripsMax { get; set; }

        /// <summary>
        /// bool? rather than bool, so a caller can send no value, distinct from true or false.
        /// </summary>
        public bool? IsStripForMaterial { get; set; }

        public float? MinLengthRemainingBeforeMin { get; set; }
        public float? MinLengthRemainingBeforeMax { get; set; }

        public float? MaxLengthRemainingBeforeMin { get; set; }
        public float? MaxLengthRemainingBeforeMax { get; set; }

        public float? MinLengthRemainingAfterMin { get; set; }
        public float? MinLengthRemainingAfterMax { get; set; }

        public float? MinWidthRemainingAfterMin { get; set; }
        public float? MinWidthRemainingAfterMax { get; set; }

        public float? MinWidththRemainingBeforeMin { get; set; }
        public float? MinWidththRemainingBeforeMax { get; set; }

        public float? MaxWidthRemainingBeforeMin { get; set; }
        public float? MaxWidthRemainingBeforeMax { get; set; }

        public Guid? EngineSettingId { get; set; }
    }
}
