using System.Collections.Generic;

namespace Fentavan.APSModel.Frepple
{
    /// <summary>
    /// 对应frepple的Calendar模块
    /// </summary>
    public class ProductionCalendar
    {
        /// <summary>
        /// 日历描述
        /// </summary>
        public string DescriptionName { get; set; }

        /// <summary>
        /// 日历名称
        /// </summary>
        public string Name { get; set; }


        /// <summary>
        /// Value the calendar takes where no bucket applies. It defaults to 0.
        /// </summary>
        public double DefaultNumber { get; set; } = 0;

        /// <summary>
        /// 日历数据集合
        /// </summary>
        public List<ProductionCalbuck> ProductCalbuks { get; set; }
    }
}
