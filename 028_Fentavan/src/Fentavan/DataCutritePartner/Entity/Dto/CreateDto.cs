using Newtonsoft.Json;
using System.Collections.Generic;
using Fentavan.DataCutritePartner.Utility.SawFile;

namespace Fentavan.DataCutritePartner.Entity.Dto
{
    /// <summary>
    /// Payload for one saw program: the program text, the remnants it produces and the parts it
    /// consumes; either list may be null after deserialization.
    /// </summary>
    public class CreateDto
    {
        /// <summary>
        /// 开料文本
        /// </summary>
        public string SawText { get; set; }

        /// <summary>
        /// 生成板件
        /// </summary>
        public List<RenmantDto> ProducedRemnant { get; set; }

        /// <summary>
        /// 使用板件
        /// </summary>
        public List<PartDto> UsedParts { get; set; }
    }

    /// <summary>
    /// One board used by a cut; isRenmain tells remnant stock from plain material, and
    /// InternalPartIndex marks which sub-piece of a split remnant this is.
    /// </summary>
    public class PartDto
    {
        /// <summary>
        /// 条码
        /// </summary>
        public string BarCode { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        public int Qty { get; set; }

        /// <summary>
        /// 宽
        /// </summary>
        public float Width { get; set; }

        /// <summary>
        /// 高
        /// </summary>
        public float Height { get; set; }

        /// <summary>
        /// 厚
        /// </summary>
        public float Thickness { get; set; }

        /// <summary>
        /// 是否余料
        /// </summary>
        public bool isRenmain { get; set; }

        /// <summary>
        /// 此物料 在该板排样中 是第几块板子
        /// </summary>
        public int PartIndex { get; set; }

        /// <summary>
        /// 排样所用主面的下标
        /// </summary>
        public int ImageIndex { get; set; }

        /// <summary>
        /// 当该余料在套料结果中分割为小块 的下标 0.0.1 1.1.1 即第几块从属于余料 
        /// </summary>
        public int InternalPartIndex { get; set; }

    }
}
