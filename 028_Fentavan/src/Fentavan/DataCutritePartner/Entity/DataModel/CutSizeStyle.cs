/*
 * Pairs a CutSizeType kind with a Value kept as text, neither parsed nor checked against the kind.
 */
using Fentavan.DataCutritePartner.Entity.Enums;
using System;

namespace Fentavan.DataCutritePartner.Entity.DataModel
{
    [Serializable]
    public class CutSizeStyle
    {
        /// <summary>
        /// 操作类型
        /// </summary>
        public CutSizeType OperationWayType { get; set; }

        public string Value { get; set; }
      
    }
}
