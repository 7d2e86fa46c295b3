using System;

namespace Fentavan.DataCutritePartner.Utility.SawFile
{
    /// <summary>
    /// 板件Dto
    /// </summary>
    public class RenmantDto
    {
        /// <summary>
        /// 材料库
        /// </summary>
        public int MatIndex { get; set; }
        /// <summary>
        /// 材料名称
        /// </summary>
        public string MatName { get; set; }
        /// <summary>
        /// 板件库
        /// </summary>
        public int BoardIndex { get; set; }
        /// <summary>
        /// 图片库
        /// </summary>
        public int ImageIndex { get; set; }
        /// <summary>
        /// 板件编码
        /// </summary>
        public string RenmantCode { get; set; }
        /// <summary>
        /// 板件宽度
        /// </summary>
        public float Width { get; set; }
        /// <summary>
        /// 板件高度
        /// </summary>
        public float Height { get; set; }
        /// <summary>
        /// 板件厚度
        /// </summary>
        public float Thickness { get; set; }
        /// <summary>
        /// 序号
        /// </summary>
        public int Index { get; set; }
        /// <summary>
        /// 数量
        /// </summary>
        public int Qty { get; set; }
        /// <summary>
        /// 板件类型
        /// </summary>
        public RenmantType RenmantType { get; set; }
        /// <summary>
        /// 纹路
        /// </summary>
        public string Grain { get; set; }
        /// <summary>
        /// 拼批名称
        /// </summary>
        public string BatchName { get; set; }
        /// <summary>
        /// 是否放入sawfile
        /// </summary>
        public bool IsUsedInSaw { get; set; }
        /// <summary>
        /// 板件条码
        /// </summary>
        public string Barcode { get; set; }
    }
}
