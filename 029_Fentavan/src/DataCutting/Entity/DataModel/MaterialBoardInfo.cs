using System;
using System.ComponentModel;
using NestingLibPort.Enums;

namespace DataCutting.Entity.DataModel
{
    /// <summary>
    /// 板材信息
    /// </summary>
    [Serializable]
    public class MaterialBoardInfo
    {
        /// <summary>
        /// 板材编码
        /// </summary>
        [DisplayName("板材编码")]
        public string BoardID { get; set; }

        /// <summary>
        /// 板材名称
        /// </summary>
        [DisplayName("板材名称")]
        public string MaterialName { get; set; }

        /// <summary>
        /// 板材长度
        /// </summary>
        [DisplayName("板材长度")]
        public double BoardLength { get; set; }

        /// <summary>
        /// 板材宽物
        /// </summary>
        [DisplayName("板材宽度")]
        public double BoardWidth { get; set; }

        /// <summary>
        /// 板材厚度
        /// </summary>
        [DisplayName("板材厚度")]
        public double BoardThick { get; set; }

        /// <summary>
        /// 板材规格类型
        /// </summary>
        [DisplayName("板材类型")]
        public BoardStyle BoardStyle { get; set; }

        /// <summary>
        /// 单价
        /// </summary>
        [DisplayName("单价")]
        public double Monovalent { get; set; }

        /// <summary>
        /// 板材数量
        /// </summary>
        [DisplayName("数量")]
        public int BoardNumber { get; set; }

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
        [DisplayName("再分锯切前")]
        public decimal TrimRecutsFront { get; set; }

        /// <summary>
        /// 宽度方向再分锯切 锯切后长度
        /// </summary>
        [DisplayName("再分锯切后")]
        public decimal TrimRecutsBack { get; set; }

        /// <summary>
        /// 板材描述
        /// </summary>
        [DisplayName("板材描述")]
        public string Describe { get; set; }

        /// <summary>
        /// 板材纹理
        /// </summary>
        [DisplayName("纹理")]
        public string Grain { get; set; }
    }
}
