/*
 * Carries an update of the Single value, capped at 10 characters, and a paged, sorted query that
 * filters by free text and Single.
 */
using Volo.Abp.Application.Dtos;
using System;
using System.ComponentModel.DataAnnotations;
namespace Fentavan.EngineeringOrder.EngineerOrderSubOrderNos
{
    public class EngineerOrderSubOrderNoUpdateDto
    {
        [StringLength(10)]
        public string Single { get; set; }
    }

    public class GetEngineerOrderSubOrderNosInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string Single { get; set; }
    }
}
