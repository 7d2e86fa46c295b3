using DataCutting.Entity.Enums;
using NestingLibPort.Model;

namespace DataCutting.Entity.DataModel
{
    /// <summary>
    /// 调整节点数据
    /// </summary>
    public class AdjustmentNodeData
    {
        /// <summary>
        /// 走刀类型
        /// </summary>
        public NodePosition GoingType { get; set; } = NodePosition.Auto;

        /// <summary>
        /// 进刀类型
        /// </summary>
        public NodePosition ComeType { get; set; } = NodePosition.Auto;

        /// <summary>
        /// 数据块
        /// </summary>
        public CuttingHeaderInfo Data { get; set; }

        /// <summary>
        /// 是否是强制的GoIn确带尺寸
        /// </summary>
        public bool IsChangeGraIn { get; set; } = false;
    }
}
