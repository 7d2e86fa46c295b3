/*
 * Read model for a SubOrderWSWaterNumber record, keyed by the Guid Id from EntityDto<Guid>; it
 * repeats the input payload fields but has no validation attributes.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.ProductionScheduling.SubOrderWSWaterNumbers
{
    public class SubOrderWSWaterNumberDto : EntityDto<Guid>
    {
        public Guid? FactoryId { get; set; }
        public Guid? WorkShopId { get; set; }
        public string WSCode { get; set; }
        public string OrderId { get; set; }
        public string DaySerialNumber { get; set; }
        public int SerialNumber { get; set; }

        public virtual string GroupNumber { get; set; }  //工单分组字段
    }
}
