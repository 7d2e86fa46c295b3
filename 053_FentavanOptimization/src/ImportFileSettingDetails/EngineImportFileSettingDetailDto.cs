/*
 * Returns an audited column mapping: a named column at an index within an import file setting.
 */
namespace Fentavan.Optimization.ImportFileSettingDetails
{
    using System;
    using Volo.Abp.Application.Dtos;

    public class EngineImportFileSettingDetailDto : AuditedEntityDto<Guid>
    {
        public string ColumnName { get; set; }

        public int ColumnIndex { get; set; }

        public string? ColumnDescription { get; set; }

        public Guid? ImportFileSettingId { get; set; }
        /// <summary>
        /// BindFile, SequenceNo, Type and InfoSequenceNo do not appear in
        /// ImportFileSettingDetailDto.
        /// </summary>
        public string BindFile { get; set; }
        public int SequenceNo { get; set; }
        public int Type { get; set; }
        public int InfoSequenceNo { get; set; }
    }
}
