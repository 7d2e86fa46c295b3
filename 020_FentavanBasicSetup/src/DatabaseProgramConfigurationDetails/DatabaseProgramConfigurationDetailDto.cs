/*
 * Read model of a program configuration detail: its content, its description, two nullable Guid
 * links, and the Id and audit fields from AuditedEntityDto<Guid>.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.BasicSetup.DatabaseProgramConfigurationDetails
{
    public class DatabaseProgramConfigurationDetailDto : AuditedEntityDto<Guid>
    {
        public string ProgramContent { get; set; }

        public Guid? DatabaseProgramConfigurationId { get; set; }

        public Guid? DatabaseFileId { get; set; }

        public string ProgramDescription { get; set; }
    }
}
