using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.Optimization.CsvOptimize.ViewModel
{
    /// <summary>
    /// 库存优化板材VM
    /// </summary>
    public class BoardsViewModel
    {
        /// <summary>
        /// 标识
        /// </summary>
        [Display(AutoGenerateField = false)]
        public Guid BoardId { get; set; }
        /// <summary>
        /// 板材料号
        /// </summary>
        public string MaterialsCode { get; set; }
        /// <summary>
        /// 板材厚度
        /// </summary>
        public float? MaterialsThickness { get; set; }
        /// <summary>
        /// 板材编码
        /// </summary>
        public string BoardsCode { get; set; }
        /// <summary>
        /// 板材长度
        /// </summary>
        public float BoardsLength { get; set; }
        /// <summary>
        /// 板材宽度
        /// </summary>
        public float BoardsWidth { get; set; }
        /// <summary>
        /// 板材类型
        /// </summary>
        public int BoardsType { get; set; }
        /// <summary>
        /// 板材库存
        /// </summary>
        public float BoardsStockQuantity { get; set; }
        /// <summary>
        /// 板材丝纹
        /// </summary>
        public int BoardsGrain { get; set; }
        /// <summary>
        /// 余料面积
        /// </summary>
        public float? OffcutArea { get; set; }
        /// <summary>
        /// 板材数量限定
        /// </summary>
        public int BoardsLimit { get; set; }
        /// <summary>
        /// 板材单价
        /// </summary>
        public decimal BoardsCost { get; set; }

    }
}
