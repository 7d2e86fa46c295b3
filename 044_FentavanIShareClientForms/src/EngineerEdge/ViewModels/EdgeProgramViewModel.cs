using System;

namespace Fentavan.iShare.Client.Forms.EngineerEdge.ViewModels
{
    public class EdgeProgramViewModel
    {
        public Guid Id { get; set; }
        /// <summary>
        /// 机械型号
        /// </summary>
        public string MachineNo { get; set; }
        /// <summary>
        /// 最佳封边厚度
        /// </summary>
        public float Prfthk { get; set; }
        /// <summary>
        /// 材料
        /// </summary>
        public string MatId { get; set; }
        /// <summary>
        /// 封边程序号
        /// </summary>
        public string EdgebandingProgram { get; set; }
    }
}
