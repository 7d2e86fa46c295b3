using Fentavan.APSModel.Frepple.Enum;
using System;

namespace Fentavan.APSModel.Frepple
{
    /// <summary>
    /// Links an operation to an item it consumes or produces. Type gives the direction and Quantity
    /// gives the amount per flow.
    /// </summary>
    public class OperationFlow
    {
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 输入输出工序类型
        /// </summary>
        public OperationType Type { get; set; }

        /// <summary>
        /// 工序
        /// </summary>
        public OperationMake Operation { get; set; }
        /// <summary>
        /// 品目
        /// </summary>
        public ProductionItem Item { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        public double Quantity { get; set; }

    }
}
