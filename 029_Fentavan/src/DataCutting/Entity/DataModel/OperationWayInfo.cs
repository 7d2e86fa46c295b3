using System;

namespace DataCutting.Entity.DataModel
{
    /// <summary>
    /// 下料方式信息
    /// </summary>
    [Serializable]
    public class OperationWayInfo
    {
        /// <summary>
        /// 再分方式类型
        /// </summary>
        public Entity.Enums.OperationWayType OperationWayType { get; set; }

        /// <summary>
        /// 再分方式名称
        /// </summary>
        public string OperationName { get; set; }

        /// <summary>
        /// 再分方式G指令
        /// </summary>
        public string GCode { get; set; }

        /// <summary>
        /// 再分方式速度指令
        /// </summary>
        public string GSpeed { get; set; }
    }
}
