using Fentavan.DataCutritePartner.Model;
using Fentavan.DataCutritePartner.Entity.Enums;

namespace Fentavan.DataCutritePartner.Entity.DataModel
{
    /// <summary>
    /// 调整节点对象
    /// <para>保存要调整的拼版块对象与拼版块对象相交叉节点相关信息</para>
    /// </summary>
    public class AdjustmentNodeData
    {
        /// <summary>
        /// 去节点的类型(Start:节点是要到某个节点的起始点(调整图纸时使用)                               
        /// End:节点是某个节点的结束点(调整图纸时使用))
        /// </summary>
        public NodePosition GoingType { get; set; }

        /// <summary>
        /// 来节点的类型(Start:节点是某个节点的起始点(调整图纸时使用)                               
        /// End:节点是要到某个节点的结束点(调整图纸时使用))
        /// </summary>
        public NodePosition ComeType { get; set; }

        /// <summary>
        /// 当前需要调整的拼版块信息对象
        /// </summary>
        public CuttingHeaderInfo Data { get; set; }

        /// <summary>
        /// 是否允许调整拼版的统计
        /// </summary>
        public bool IsChangeGraIn { get; set; }
    }
}
