/*
 * Paged and sorted query input for import file settings. It offers text filters for worksheet,
 * code and separator, nullable Min/Max pairs for encoding, file type and ReadRows, and nullable
 * flags.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.Optimization.CSVImportFileSettings
{
    public class GetCSVImportFileSettingsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string ExcelWorkSheet { get; set; }

        public string ImportFileCode { get; set; }

        public int? ImportFileEncodingMin {get; set;}
        public int? ImportFileEncodingMax {get; set;}
        public string ImportFileSeparator { get; set; }

        public int? ImportFileTypeMin {get; set;}
        public int? ImportFileTypeMax {get; set;}
        /// <summary>
        /// As bool?, IsDefault and IsEnable each accept true, false or no value at all.
        /// </summary>
        public bool? IsDefault { get; set; }

        public bool? IsEnable { get; set; }

        public int? ReadRowsMin {get; set;}
        public int? ReadRowsMax {get; set;}
    }
}
