using System;

namespace Fentavan.Intergration.Domain.Shared.ProductionSchedulings.SolutionOrderWaterNumber.Etos
{
    /// <summary>
    /// Daily serial number for one order. DaySerialNumber is the per-day sequence as text, and
    /// SerialNumber is the running number as an int.
    /// </summary>
    public class SolutionOrderWaterNumberEto
    {
        /// <summary>
        /// SolutionOrderWaterNumberId
        /// </summary>
        public virtual Guid Id { get; set; }
       
        /// <summary>
        /// 订单Id
        /// </summary>
        public virtual string OrderId { get; set; }
        /// <summary>
        /// 按天顺序流水号
        /// </summary>
        public virtual string DaySerialNumber { get; set; }

        /// <summary>
        /// 流水号
        /// </summary>
        public virtual int SerialNumber { get; set; }
    }
}
