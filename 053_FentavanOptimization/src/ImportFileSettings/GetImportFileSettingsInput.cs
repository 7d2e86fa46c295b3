/*
 * Filter criteria for a paged, sorted query of import file settings. Paging and sorting come from
 * the ABP base class, and each nullable criterion can be left unset on its own.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.Optimization.ImportFileSettings
{
    public class GetImportFileSettingsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public ImportFileType? ImportFileType { get; set; }

        public string ImportFileSeparator { get; set; }

        public string ExcelWorkSheet { get; set; }

        public ImportFileEncodingType? ImportFileEncoding { get; set; }

        /// <summary>
        /// ReadRowsMin and ReadRowsMax bound the read-row count as a pair, and either may be null.
        /// </summary>
        public int? ReadRowsMin { get; set; }
        public int? ReadRowsMax { get; set; }

        public string ImportFileCode { get; set; }

        public bool? IsDefault { get; set; }

        public bool? IsEnable { get; set; }

    }
}
