using System.Collections.Generic;
using Volo.Abp;

namespace Fentavan.SalesOrder.ImportSplitOrderMappings
{
    /// <summary>
    /// One column rule for a split import; Items holds the name/value pairs for that column.
    /// </summary>
    public class ImportSplitOrderColumnsMappingRules
    {/// <summary>
     /// 目标下标
     /// </summary>
        public int Index { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 排序
        /// </summary>
        public int Sort { get; set; }
        /// <summary>
        /// 目标
        /// </summary>
        public List<NameValue> Items { get; set; }
    }
}
