using Fentavan.APSModel.Frepple.Enum;

namespace Fentavan.APSModel.Frepple
{
    /// <summary>
    /// Machine or staff resource. Constrained, Maximum and the capacity calendar decide how much
    /// load it can take at a given time.
    /// </summary>
    public class ProductionResuorce
    {
        /// <summary>
        /// 资源名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Kind of resource, such as a machine or staff, taken from ProductionResuorceType.
        /// </summary>
        public ProductionResuorceType ResourceType { get; set; }

        /// <summary>
        /// 描述
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// 产地
        /// </summary>
        public ProductionPlace Location { get; set; }

        /// <summary>
        ///只有约束才能有能力日历 true ,false 
        /// </summary>
        public bool Constrained { get; set; }

        /// <summary>
        /// 当前机台容量限制
        /// </summary>
        public double Maximum { get; set; }

        #region 日历展示

        /// <summary>
        /// 能力日历
        /// </summary>
        public ProductionCalendar Maximum_Calendar { get; set; }

        /// <summary>
        /// 作业性效率栏
        /// </summary>
        public ProductionCalendar Efficiency_Calendar { get; set; }
        #endregion
        /// <summary>
        /// 资源开工成本
        /// </summary>
        public double Cost { get; set; }


        /// <summary>
        /// 离计划日期向前允许最大日期,单位小时，为0的时候，表示马上开始计算
        /// </summary>
        public double Maxearly { get; set; }

        /// <summary>
        /// 设置名称
        /// </summary>
        public string Setup { get; set; }

        /// <summary>
        /// 换产矩阵
        /// </summary>
        public string SetupMatrix { get; set; }

        /// <summary>
        /// 标识资源是否隐藏
        /// </summary>
        public bool Hidden { get; set; }

        /// <summary>
        /// 固定100默认为标准作业
        /// </summary>
        public double Efficiency { get; set; } = 100;

        /// <summary>
        /// 是否工具
        /// </summary>
        public bool Tool { get; set; }
    }
}
