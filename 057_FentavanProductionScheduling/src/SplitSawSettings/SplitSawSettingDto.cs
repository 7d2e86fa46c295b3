/*
 * Read shape of a split-saw setting, with Id and creation and modification audit fields from
 * AuditedEntityDto<Guid>.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.ProductionScheduling.SplitSawSettings
{
    public class SplitSawSettingDto : AuditedEntityDto<Guid>
    {
        public Boolean IsEnable { get; set; }
        
        public string OPCode { get; set; }
        
        public string SplitFilePath { get; set; }
        
        public SplitType SplitType { get; set; }
    }
}
