using Fentavan.DataCutritePartner.Entity.DataModel.Setting;
using Fentavan.DataCutritePartner.Entity.Enums;
using System;

namespace Fentavan.DataCutritePartner.Entity.DataModel
{
    /// <summary>
    /// Settings for the saw, board size, cutting mode and output folders. Marked Serializable so
    /// the whole settings object can be written out and read back as one unit. Every field is a
    /// plain auto-property with no validation, so a default instance holds zero sizes, null strings
    /// and the first value of each enum; callers must fill sizes before cutting. SawRadius is
    /// described as the blade diameter, so any code treating it as a radius must know which one it
    /// holds.
    /// </summary>
    [Serializable]
    public class BasicConfigInfo
    {
        /// <summary>
        /// 锯片直径
        /// </summary>
        public decimal SawRadius { get; set; }

        /// <summary>
        /// 板子宽度
        /// </summary>
        public decimal TemplateWidth { get; set; }

        /// <summary>
        /// 板子高度
        /// </summary>
        public decimal TemplateHeight { get; set; }

        /// <summary>
        /// 切割边框
        /// </summary>
        public CutBorderSharp cutBorderSharp { get; set; }

        /// <summary>
        /// 孔距板材边距
        /// </summary>
        public decimal marginBorder { get; set; }

        /// <summary>
        /// 前面规矩值
        /// </summary>
        public decimal PosPreMillValue { get; set; }

        /// <summary>
        /// 锯片左侧长度
        /// </summary>
        public decimal SawLeftW { get; set; }

        /// <summary>
        /// 锯片左侧高度
        /// </summary>
        public decimal SawLeftH { get; set; }

        /// <summary>
        /// 默认打印机
        /// </summary>
        public string DefaultPrintName { get; set; }

        /// <summary>
        /// 小板切割尺寸类型
        /// </summary>
        public CutSizeType cutSizeType { get; set; }

        /// <summary>
        /// 皮肤名
        /// </summary>
        public string SkinFileName { get; set; }

        /// <summary>
        /// 优化模式
        /// </summary>
        public OptimiMode OptimizationCutMode { get; set; }

        /// <summary>
        /// 不开锯添加标签孔
        /// </summary>
        public bool isNoLabelAdditional { get; set; }

        /// <summary>
        /// 余料切割生成
        /// </summary>
        public bool isRemnant { get; set; }

        /// <summary>
        /// 优化方向X轴（false：y轴）
        /// </summary>
        public bool OptimDirectionX { get; set; }


        /// <summary>
        /// sw1轴文件存放位置
        /// </summary>
        public string SAWFolderPath { get; set; }

    }
}
