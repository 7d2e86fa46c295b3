/*
 * Query input for paged, sorted abnormal part detail lists, filtering by text, remark, detail
 * code, language code and an optional parent StandardOrderAbnormalPartId.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.StandardOrder.StandardOrderAbnormalPartDetails
{
    public class GetStandardOrderAbnormalPartDetailsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string Remark { get; set; }

        public Guid? StandardOrderAbnormalPartId { get; set; }

        public string LanguageCode { get; set; }

        public string DetailCode { get; set; }
    }
}
