/*
 * Returns a program configuration detail together with its parent configuration in one object.
 * Because the detail's parent id is nullable, a detail need not have a parent.
 */
using Fentavan.BasicSetup.DatabaseProgramConfigurations;
using Volo.Abp.Application.Dtos;

namespace Fentavan.BasicSetup.DatabaseProgramConfigurationDetails
{
    public class DatabaseProgramConfigurationDetailWithNavigationPropertiesDto
    {
        public DatabaseProgramConfigurationDetailDto DatabaseProgramConfigurationDetail { get; set; }
        public DatabaseProgramConfigurationDto DatabaseProgramConfiguration { get; set; }
    }
}
