/*
 * Output shape for a checksum row: its four strings plus the Guid Id and audit fields inherited
 * from AuditedEntityDto.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.CustomizeProject.BomCheckSums
{
    public class BomCheckSumDto : AuditedEntityDto<Guid>
    {
        public string CheckSum { get; set; }

        public string PartCode { get; set; }

        public string TEXT1 { get; set; }

        public string CheckSumVersion { get; set; }

    }
}
