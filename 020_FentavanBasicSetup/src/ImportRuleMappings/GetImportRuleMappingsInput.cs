/*
 * Query input for listing import rule mappings. It has paging, sorting, a FilterText, optional
 * per-field values, and nullable Min and Max bounds on ReadRows.
 */
using Fentavan.Intergration.Domain.Shared.BasicSetups.ImportRuleMappings;
using Volo.Abp.Application.Dtos;

namespace Fentavan.BasicSetup.ImportRuleMappings
{
    public class GetImportRuleMappingsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string Name { get; set; }

        public ImportFileType? ImportFileType { get; set; }

        public string ImportFileSeparator { get; set; }

        public int? ReadRowsMin { get; set; }
        public int? ReadRowsMax { get; set; }

        public bool? IsDefault { get; set; }

        public bool? IsEnable { get; set; }

        public ImportFileEncodingType? ImportFileEncoding { get; set; }

        /// <summary>
        /// Non-nullable, unlike the other enum values in this class, so every request carries a
        /// ModuleType, which is the enum's zero value when omitted.
        /// </summary>
        public ImportRuleMappingType ModuleType { get; set; }

        public string MappingRules { get; set; }

    }
}
