using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.EngineerEdge.ViewModels
{
    public class EdgeMachiningSequencesCreateViewModel
    {
        /// <summary>
        /// 方向
        /// </summary>
        public bool Orientation { get; set; }
        /// <summary>
        /// 机械轴联动XY，XYY
        /// </summary>
        [StringLength(10)]
        public string DrFlipY { get; set; }
        /// <summary>
        /// 槽深
        /// </summary>
        public float GrooveDE1 { get; set; }
        /// <summary>
        /// 槽宽
        /// </summary>
        public float GrooveWI1 { get; set; }
        /// <summary>
        /// 槽深
        /// </summary>
        public float GrooveDE2 { get; set; }
        /// <summary>
        /// 槽宽
        /// </summary>
        public float GrooveWI2 { get; set; }
        /// <summary>
        /// 1#封边面
        /// </summary>
        [StringLength(1)]
        public string Edge1 { get; set; }
        [StringLength(1)]
        /// <summary>
        /// 2#封边面
        /// </summary>
        public string Edge2 { get; set; }
        /// <summary>
        /// 3#封边面
        /// </summary>
        [StringLength(1)]
        public string Edge3 { get; set; }
        /// <summary>
        /// 4#封边面
        /// </summary>
        [StringLength(1)]
        public string Edge4 { get; set; }

        /// <summary>
        /// 加工部件反转
        /// </summary>
        public bool Flip { get; set; }
        /// <summary>
        /// 工序1
        /// </summary>
        [StringLength(50)]
        public string Machine1 { get; set; }
        /// <summary>
        /// 工序2
        /// </summary>
        public string Machine2 { get; set; }
        /// <summary>
        /// 工序3
        /// </summary>
        public string Machine3 { get; set; }
        /// <summary>
        /// 工序4
        /// </summary>
        public string Machine4 { get; set; }
    }
}
