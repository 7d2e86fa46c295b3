using System;

namespace Fentavan.APSModel.Frepple
{
    /// <summary>
    /// One stock snapshot of a material: its name, the time, and the quantities left.
    /// </summary>
    public class BufferRecord
    {
        /// <summary>
        /// 物料编号
        /// </summary>
        public string RawMidEndName { get; set; }

        /// <summary>
        /// 出真实时刻
        /// </summary>
        public DateTime RawMidEndTime { get; set; }

        /// <summary>
        /// 物料还剩数量
        /// </summary>
        public double Quantity { get; set; }

        /// <summary>
        /// Kept alongside Quantity. Both values are written as the run reports them.
        /// </summary>
        public double onhand { get; set; }


    }
}
