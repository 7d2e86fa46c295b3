using Fentavan.DataCutritePartner.Entity.Enums;
using System;

namespace Fentavan.DataCutritePartner.Entity.DataModel
{
    [Serializable]
    public class OperationWayInfo
    {
        /// <summary>
        /// 操作类型
        /// </summary>
        public OperationWayType OperationWayType { get; set; }
        /// <summary>
        /// 作业坯名称
        /// </summary>
        public string OperationName { get; set; }
        /// <summary>
        /// 对应G代码
        /// </summary>
        public string GCode { get; set; }
        /// <summary>
        /// 作业坯速度
        /// </summary>
        public string GSpeed { get; set; }
    }
}
