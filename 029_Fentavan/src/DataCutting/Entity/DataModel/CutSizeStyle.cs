/*
 * Pairs a cut size type with its value, which is kept as a string.
 */
using System;

namespace DataCutting.Entity.DataModel
{
    /// <summary>
    /// Serializable lets runtime serializers copy instances, so any added field must be
    /// serializable too.
    /// </summary>
    [Serializable] 
    public class CutSizeStyle
    {
        /// <summary>
        /// 切割尺寸类型
        /// </summary>
        public Entity.Enums.CutSizeType OperationWayType { get; set; }

        /// <summary>
        /// 切割尺寸值
        /// </summary>
        public string Value { get; set; }
    }
}
