/*
 * Output shape for a checksum set: four strings plus the Guid Id and the audit fields inherited
 * from AuditedEntityDto.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.CustomizeProject.BomCheckSumSets
{
    public class BomCheckSumSetDto : AuditedEntityDto<Guid>
    {
        public string CheckSumVersion { get; set; }

        public string MustField { get; set; }

        public string CheckField { get; set; }

        /// <summary>
        /// A free-text string, separate from the inherited LastModifierId.
        /// </summary>
        public string LastModifier { get; set; }

    }
}
