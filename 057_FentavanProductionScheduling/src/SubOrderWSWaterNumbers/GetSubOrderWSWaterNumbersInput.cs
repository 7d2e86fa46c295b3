/*
 * Paged and sorted query input for SubOrderWSWaterNumber records, with free text plus optional
 * filters on each record field. SerialNumberMin and SerialNumberMax bound the integer
 * SerialNumber, while DaySerialNumber is matched as a string.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.ProductionScheduling.SubOrderWSWaterNumbers
{
    public class GetSubOrderWSWaterNumbersInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public Guid? FactoryId { get; set; }
        public Guid? WorkShopId { get; set; }
        public string WSCode { get; set; }
        public string OrderId { get; set; }
        public string DaySerialNumber { get; set; }
        public int? SerialNumberMin { get; set; }
        public int? SerialNumberMax { get; set; }
    }
}
