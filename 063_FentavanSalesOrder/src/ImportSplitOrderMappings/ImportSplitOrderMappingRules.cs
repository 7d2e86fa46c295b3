using System.Collections.Generic;
using Volo.Abp;

namespace Fentavan.SalesOrder.ImportSplitOrderMappings
{
    /// <summary>
    /// Maps one source column to a typed target; the string and list members start non-null, so
    /// callers can append to ItemsMapping without a null check.
    /// </summary>
    public class ImportSplitOrderMappingRules
    {
        /// <summary>
        /// 目标下标
        /// </summary>
        public virtual int ColumnIndex { get; set; }

        /// <summary>
        /// 数据类型编号 <see cref="AutoMapperValueType"/>
        /// </summary>
        public virtual AutoMapperValueType ValueType { get; set; }

        /// <summary>
        /// 源参数名称
        /// </summary>
        public virtual string ColumnName { get; set; } = string.Empty;
        /// <summary>
        /// 其他参数名称
        /// </summary>
        public virtual string ParamsName { get; set; } = string.Empty;
        /// <summary>
        /// 翻译值
        /// </summary>
        public virtual List<NameValue> ItemsMapping { get; set; } = new List<NameValue>();

        /// <summary>
        /// Unlike the other text members, Remark has no initial value and can be null.
        /// </summary>
        public virtual string Remark { get; set; }

    }
}
