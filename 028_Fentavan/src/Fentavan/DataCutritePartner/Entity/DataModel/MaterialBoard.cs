/*
 * Describes one material: code, thickness, edge-trim margins, recut trims, description, grain, and
 * its sheets as a list of MaterialBoardInfo. The margins, recut trims, description and grain
 * repeat on each sheet, and nothing here keeps the two levels in step.
 */
using System.ComponentModel;

namespace Fentavan.DataCutritePartner.Entity.DataModel
{
    /// <summary>
    /// 板材
    /// </summary>
    public class MaterialBoard
    {
        #region 变量
    
        #endregion

        #region 属性
        [DisplayName("编号")]
        public int MaterialID { get; set; }

        [DisplayName("材料编码")]
        public string MaterialName { get; set; }

        [DisplayName("材料厚度")]
        public double BoardDeep { get; set; }

        /// <summary>
        /// The float margins sit beside the decimal recut trims, so mixing the two needs explicit
        /// casts.
        /// </summary>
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
        /// 再分锯切前
        /// </summary>
        public decimal TrimRecutsFront { get; set; }
        /// <summary>
        /// 再分锯切后
        /// </summary>
        public decimal TrimRecutsBack { get; set; }

        /// <summary>
        /// Null until assigned, as no constructor sets it; BindingList raises change events that
        /// bound controls follow.
        /// </summary>
        [DisplayName("板材信息")]
        public BindingList<MaterialBoardInfo> matBoardList { get; set; }

        [DisplayName("材料描述")]
        public string Describe { get; set; }

        [DisplayName("纹理")]
        public string Grain { get; set; }
       
       
        #endregion

        #region 方法
        
        #endregion
    }
}
