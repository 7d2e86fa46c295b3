/*
 * Read model of a database program configuration. It has the same fields as the create and update
 * inputs plus the Id and audit fields from AuditedEntityDto<Guid>; IsEnable is false unless set.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.BasicSetup.DatabaseProgramConfigurations
{
    public class DatabaseProgramConfigurationDto : AuditedEntityDto<Guid>
    {
        public string ProgramName { get; set; }

        public string ProgramDescription { get; set; }

        public ProgramType ProgramType { get; set; }

        public string ProgramContent { get; set; }

        public bool IsEnable { get; set; }

        public string MoudleName { get; set; }

        public string MenuName { get; set; }

        public string ButtonName { get; set; }
  
    }
}
