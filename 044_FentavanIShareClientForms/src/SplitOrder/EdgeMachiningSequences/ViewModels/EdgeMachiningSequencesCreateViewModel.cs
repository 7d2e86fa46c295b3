using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.SplitOrder.EdgeMachiningSequences.ViewModels
{
    /// <summary>
    /// Input for creating an edge machining sequence. The StringLength limits apply only where
    /// DataAnnotations validation runs. Setting the properties alone does not enforce them.
    /// </summary>
    public class EdgeMachiningSequencesCreateViewModel
    {
        /// <summary>
        /// 方向
        /// </summary>
        public bool Orientation { get; set; }

        /// <summary>
        /// At most 10 characters. StringLength treats null as valid, so it is allowed. Edge1 to
        /// Edge4 each allow at most one character.
        /// </summary>
        [StringLength(10)]
        public string DrFlipY { get; set; }

        /// <summary>
        /// 封边槽道加工定义 拉槽深度1
        /// </summary>
        public float GrooveDE1 { get; set; }

        /// <summary>
        /// 封边槽道加工定义 拉槽宽度1
        /// </summary>
        public float GrooveWI1 { get; set; }

        /// <summary>
        /// 封边槽道加工定义 拉槽深度2
        /// </summary>
        public float GrooveDE2 { get; set; }

        /// <summary>
        /// 封边槽道加工定义 拉槽宽度2
        /// </summary>
        public float GrooveWI2 { get; set; }

        /// <summary>
        /// 第一边
        /// </summary>
        [StringLength(1)]
        public string Edge1 { get; set; }

        /// <summary>
        /// 第二边
        /// </summary>
        [StringLength(1)]
        public string Edge2 { get; set; }

        /// <summary>
        /// 第三边
        /// </summary>
        [StringLength(1)]
        public string Edge3 { get; set; }

        /// <summary>
        /// 第四边
        /// </summary>
        [StringLength(1)]
        public string Edge4 { get; set; }

        /// <summary>
        /// 采用翻面加工
        /// </summary>
        public bool Flip { get; set; }

        /// <summary>
        /// 第一加工组
        /// </summary>
        [StringLength(50)]
        public string Machine1 { get; set; }

        /// <summary>
        /// 第二加工组
        /// </summary>
        public string Machine2 { get; set; }

        /// <summary>
        /// 第三加工组
        /// </summary>
        public string Machine3 { get; set; }

        /// <summary>
        /// 第四加工组
        /// </summary>
        public string Machine4 { get; set; }
    }
}
