/*
 * Paged, sorted machine query with text filters, an operation id and a language code.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.StandardOrder.StandardOrderMachines
{
    public class GetStandardOrderMachinesInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        /// <summary>
        /// Not nullable, so an omitted value arrives as 0.
        /// </summary>
        public int Sequence { get; set; }

        public string MDCode { get; set; }

        public string WGCode { get; set; }

        public Guid? StandardOrderOperationId { get; set; }
        public string LanguageCode { get; set; }
    }
}
