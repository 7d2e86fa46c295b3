/*
 * Returns an audited column mapping. AuditedEntityDto<Guid> supplies Id plus the creation and
 * modification audit fields.
 */
namespace Fentavan.Optimization.ImportFileSettingDetails
{
    using System;
    using Volo.Abp.Application.Dtos;

    public class ImportFileSettingDetailDto : AuditedEntityDto<Guid>
    {
        public string ColumnName { get; set; }

        public int ColumnIndex { get; set; }

        public string? ColumnDescription { get; set; }

        public Guid? ImportFileSettingId { get; set; }
    }
}
