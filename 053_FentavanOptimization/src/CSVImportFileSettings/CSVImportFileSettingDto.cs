/*
 * Output shape of an import file setting. AuditedEntityDto<Guid> adds the Id plus creation and
 * last-modification times and user ids to the same fields as the create input.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Optimization.CSVImportFileSettings
{
    public class CSVImportFileSettingDto : AuditedEntityDto<Guid>
    {
        public string ExcelWorkSheet { get; set; }

        public string ImportFileCode { get; set; }

        public int ImportFileEncoding { get; set; }

        public string ImportFileSeparator { get; set; }

        public int ImportFileType { get; set; }

        public bool IsDefault { get; set; }

        public bool IsEnable { get; set; }

        public int ReadRows { get; set; }

    }
}
