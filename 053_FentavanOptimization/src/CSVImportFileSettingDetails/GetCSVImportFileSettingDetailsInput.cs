/*
 * Paged and sorted query input for column entries. It offers text filters, a nullable
 * ColumnIndexMin/ColumnIndexMax pair and an optional CSVImportFileSettingId, and either end of the
 * pair can be set alone.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.Optimization.CSVImportFileSettingDetails
{
    public class GetCSVImportFileSettingDetailsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string ColumnDescription { get; set; }

        public int? ColumnIndexMin { get; set; }
        public int? ColumnIndexMax { get; set; }

        public string ColumnName { get; set; }

        public Guid? CSVImportFileSettingId { get; set; }
    }
}
