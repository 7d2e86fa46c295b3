/*
 * Query input for paged, sorted multilingual setting lists, filtering by free text, name, language
 * code, table name and an optional SettingId.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.StandardOrder.SettingMultilinguals
{
    public class GetSettingMultilingualsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string Name { get; set; }
        public string LanguageCode { get; set; }
        public string TableName { get; set; }

        public Guid? SettingId { get; set; }
    }
}
