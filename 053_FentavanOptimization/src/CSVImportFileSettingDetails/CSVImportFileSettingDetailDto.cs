/*
 * Output shape of one column entry. EntityDto<Guid> supplies the Id, and unlike
 * CSVImportFileSettingDto it carries no audit fields.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Optimization.CSVImportFileSettingDetails
{
    public class CSVImportFileSettingDetailDto : EntityDto<Guid>
    {
        public string ColumnDescription { get; set; }

        public int ColumnIndex { get; set; }

        public string ColumnName { get; set; }

        public Guid? CSVImportFileSettingId { get; set; }
    }
}
