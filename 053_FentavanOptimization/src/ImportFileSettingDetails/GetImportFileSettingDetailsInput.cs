/*
 * Query input for paging, sorting and filtering column mappings by name, description, index range
 * or parent setting.
 */
namespace Fentavan.Optimization.ImportFileSettingDetails
{
    using System;
    using Volo.Abp.Application.Dtos;

    public class GetImportFileSettingDetailsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string ColumnName { get; set; }
        /// <summary>
        /// ColumnIndex becomes a nullable Min/Max pair.
        /// </summary>
        public int? ColumnIndexMin { get; set; }
        public int? ColumnIndexMax { get; set; }
        public string ColumnDescription { get; set; }

        public Guid? ImportFileSettingId { get; set; }
    }
}
