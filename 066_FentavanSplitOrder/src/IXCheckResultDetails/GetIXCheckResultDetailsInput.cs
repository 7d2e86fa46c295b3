/*
 * Query input for paging, sorting and filtering check result details. The base type supplies
 * Sorting, SkipCount and MaxResultCount, and every filter here is nullable, so any of them can be
 * left unset.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.SplitOrder.IXCheckResultDetails
{
    public class GetIXCheckResultDetailsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string OrderId { get; set; }

        public string RuleId { get; set; }

        public string Barcode { get; set; }

        public string ErrorLevel { get; set; }

        public string ErrorName { get; set; }

        public string ErrorMessage { get; set; }

        public DateTime? CheckTimeMin { get; set; }
        public DateTime? CheckTimeMax { get; set; }

        public Guid? IxCheckResultId { get; set; }
    }
}
