/*
 * Query input for listing program configuration details: paging and sorting, a FilterText, and
 * optional content and parent-configuration values.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.BasicSetup.DatabaseProgramConfigurationDetails
{
    public class GetDatabaseProgramConfigurationDetailsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string ProgramContent { get; set; }

        public Guid? DatabaseProgramConfigurationId { get; set; }
    }
}
