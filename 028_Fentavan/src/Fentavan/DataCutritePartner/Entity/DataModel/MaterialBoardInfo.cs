/*
 * Describes one sheet: code, name, size, BoardStyle kind, unit price, count, edge-trim margins,
 * recut trims, description and grain. DisplayName gives each property the caption shown by
 * property grids and bound grids, and [Serializable] marks the class for runtime serialization.
 */
using System;
using System.ComponentModel;

using Fentavan.DataCutritePartner.Enums;
namespace Fentavan.DataCutritePartner.Entity.DataModel
{
    /// <summary>
    /// 材料信息
    /// </summary>
    [Serializable]
    public class MaterialBoardInfo
    {
        #region 变量

        #endregion

        #region 属性

        [DisplayName("板材编码")]
        public string BoardID { get; set; }

        [DisplayName("板材名称")]
        public string MaterialName { get; set; }

        [DisplayName("板材长度")]
        public double BoardLength { get; set; }

        [DisplayName("板材宽度")]
        public double BoardWidth { get; set; }

        [DisplayName("板材厚度")]
        public double BoardThick { get; set; }

        [DisplayName("板材类型")]
        public BoardStyle BoardStyle { get; set; }

        /// <summary>
        /// Unit price as a double; any total of price times BoardNumber is left to callers.
        /// </summary>
        [DisplayName("单价")]
        public double Monovalent { get; set; }

        /// <summary>
        /// Nothing here limits this count, so zero or negative values pass through unchanged.
        /// </summary>
        [DisplayName("数量")]
        public int BoardNumber { get; set; }

        [DisplayName("左边齐边")]
        public float BlockEdgLeft { get; set; }

        [DisplayName("右边齐边")]
        public float BlockEdgRight { get; set; }

        [DisplayName("上边齐边")]
        public float BlockEdgTop { get; set; }

        [DisplayName("下边齐边")]
        public float BlockEdgButton { get; set; }

        /// <summary>
        /// 是否可减少修边数
        /// </summary>
        public bool ReducibleTrims { get; set; }
        /// <summary>
        /// TrimRecutsFront and TrimRecutsBack are decimal, unlike the float edge margins, so
        /// arithmetic between them needs explicit casts.
        /// </summary>
        [DisplayName("再分锯切前")]
        /// <summary>
        /// 再分锯切前
        /// </summary>
        public decimal TrimRecutsFront { get; set; }
        [DisplayName("再分锯切后")]
        /// <summary>
        /// 再分锯切后
        /// </summary>
        public decimal TrimRecutsBack { get; set; }

        [DisplayName("板材描述")]
        public string Describe { get; set; }

        [DisplayName("纹理")]
        public string Grain { get; set; }
        #endregion

        #region 方法
       
        #endregion
    }
}
