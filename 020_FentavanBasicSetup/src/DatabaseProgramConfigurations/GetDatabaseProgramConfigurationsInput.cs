/*
 * Query input for listing database program configurations. ProgramType and IsEnable are nullable
 * here, so a request can leave them unset, and the bool can take three states.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.BasicSetup.DatabaseProgramConfigurations
{
    public class GetDatabaseProgramConfigurationsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string ProgramName { get; set; }

        public string ProgramDescription { get; set; }

        public ProgramType? ProgramType { get; set; }

        public string ProgramContent { get; set; }

        public bool? IsEnable { get; set; }
    }
}
