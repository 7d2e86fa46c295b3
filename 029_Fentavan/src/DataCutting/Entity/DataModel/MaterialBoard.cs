using System.ComponentModel;

namespace DataCutting.Entity.DataModel
{
    /// <summary>
    /// 材料板信息
    /// </summary>
    public class MaterialBoard
    {
        /// <summary>
        /// 材料板编号
        /// </summary>
        [DisplayName("编号")]
        public int MaterialID { get; set; }

        /// <summary>
        /// 材料板编码
        /// </summary>
        [DisplayName("材料编码")]
        public string MaterialName { get; set; }

        /// <summary>
        /// 材料板厚度
        /// </summary>
        [DisplayName("材料厚度")]
        public double BoardDeep { get; set; }

        /// <summary>
        /// 左靠边齐边
        /// </summary>
        [DisplayName("左边齐边")]
        public float BlockEdgLeft { get; set; }

        /// <summary>
        /// 右靠边齐边
        /// </summary>
        [DisplayName("右边齐边")]
        public float BlockEdgRight { get; set; }

        /// <summary>
        /// 上靠边齐边
        /// </summary>
        [DisplayName("上边齐边")]
        public float BlockEdgTop { get; set; }

        /// <summary>
        /// 下靠边齐边
        /// </summary>
        [DisplayName("下边齐边")]
        public float BlockEdgButton { get; set; }

        /// <summary>
        /// 是否可以再分锯切
        /// </summary>
        public bool ReducibleTrims { get; set; }

        /// <summary>
        /// 宽度方向再分锯切 锯切前长度
        /// </summary>
        public decimal TrimRecutsFront { get; set; }

        /// <summary>
        /// 宽度方向再分锯切 锯切后长度
        /// </summary>
        public decimal TrimRecutsBack { get; set; }

        /// <summary>
        /// 材料板板材信息
        /// </summary>
        [DisplayName("板材信息")]
        public BindingList<MaterialBoardInfo> matBoardList { get; set; }

        /// <summary>
        /// 材料板描述
        /// </summary>
        [DisplayName("材料描述")]
        public string Describe { get; set; }

        /// <summary>
        /// 材料板纹理
        /// </summary>
        [DisplayName("纹理")]
        public string Grain { get; set; }

        /// <summary>
        /// 材料板信息构造
        /// </summary>
        public MaterialBoard()
        {
        }
    }
}
