using System;

namespace Fentavan.APSModel.Frepple
{
    /// <summary>
    /// 对应frepple的Calendar模块中的bucket
    /// </summary>
    public class ProductionCalbuck
    {
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 开始日期
        /// </summary>
        public DateTime Start { get; set; }

        /// <summary>
        /// 结束日期
        /// </summary>
        public DateTime End { get; set; }

        /// <summary>
        /// 开始时间
        /// </summary>
        public string Starttime { get; set; }

        /// <summary>
        /// 结束时间
        /// </summary>
        public string Endtime { get; set; }


        /// <summary>
        /// 持续天
        /// </summary>
        public int Days { get; set; }

        /// <summary>
        /// 优先级
        /// </summary>
        public int Priority { get; set; }

        /// <summary>
        /// 数量的大小
        /// </summary>
        public int Value { get; set; }

        /// <summary>
        /// 日历
        /// </summary>
        public ProductionCalendar Calender { get; set; }

    }
}
