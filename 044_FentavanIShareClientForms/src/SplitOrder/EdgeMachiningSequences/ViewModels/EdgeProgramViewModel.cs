using System;

namespace Fentavan.iShare.Client.Forms.SplitOrder.EdgeMachiningSequences.ViewModels
{
    /// <summary>
    /// Display form of an edge program. It has the create model's fields plus Id, without the
    /// length limits.
    /// </summary>
    public class EdgeProgramViewModel
    {
        public Guid Id { get; set; }
        /// <summary>
        /// 机器编号
        /// </summary>
        public string MachineNo { get; set; }

        /// <summary>
        /// 指示开槽的厚度
        /// </summary>
        public float Prfthk { get; set; }

        /// <summary>
        /// 材料编码
        /// </summary>
        public string MatId { get; set; }

        /// <summary>
        /// 封边程序号
        /// </summary>
        public string EdgebandingProgram { get; set; }
    }
}
