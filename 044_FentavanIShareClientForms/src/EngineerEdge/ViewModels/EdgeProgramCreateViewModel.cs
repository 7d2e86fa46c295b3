/*
 * Carries the input for a new edge program: a machine number of at most 2 characters, the float
 * Prfthk, a material id of up to 100 characters and a program number of up to 20, with limits
 * enforced only by DataAnnotations validation.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.EngineerEdge.ViewModels
{
    public class EdgeProgramCreateViewModel
    {
        /// <summary>
        /// 机械型号
        /// </summary>
        [StringLength(2)]
        public string MachineNo { get; set; }
        /// <summary>
        /// 最佳封边厚度
        /// </summary>
        public float Prfthk { get; set; }
        /// <summary>
        /// 材料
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
