/*
 * Input model for creating an edge program record. StringLength caps MachineNo at 2 characters,
 * MatId at 100 and EdgebandingProgram at 20. Prfthk has no constraint and defaults to 0.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.SplitOrder.EdgeMachiningSequences.ViewModels
{
    public class EdgeProgramCreateViewModel
    {
        /// <summary>
        /// 机器编号
        /// </summary>
        [StringLength(2)]
        public string MachineNo { get; set; }

        /// <summary>
        /// 指示开槽的厚度
        /// </summary>
        public float Prfthk { get; set; }

        /// <summary>
        /// 材料编码
        /// </summary>
        [StringLength(100)]
        public string MatId { get; set; }

        /// <summary>
        /// 封边程序号
        /// </summary>
        [StringLength(20)]
        public string EdgebandingProgram { get; set; }
    }
}
