using System.Collections.Generic;

namespace Fentavan.SplitOrder.Orders
{
    /// <summary>
    /// Tabular result with dynamic columns. Each inner list of RowData is one row, and its cells
    /// line up with ColumnNames by index. ToutalCount is a long.
    /// </summary>
    public class OrderForSolutionDto
    {
        /// <summary>
        /// 总条数
        /// </summary>
        public long ToutalCount { get; set; }
        /// <summary>
        /// 列名
        /// </summary>
        public List<string> ColumnNames { get; set; }
        /// <summary>
        /// 每一行的数据
        /// </summary>
        public List<List<string>> RowData { get; set; }
    }
}
