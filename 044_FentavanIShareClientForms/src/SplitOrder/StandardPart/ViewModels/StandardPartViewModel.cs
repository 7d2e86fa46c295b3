using System;

namespace Fentavan.iShare.Client.Forms.SplitOrder.StandardPart.ViewModels
{
    /// <summary>
    /// 标准件视模型
    /// </summary>
    public class StandardPartViewModel
    {
        /// <summary>
        /// Sizes are float, while inventory and stock figures are decimal and hold exact
        /// quantities. Nothing here limits inventory to MaximumStock or ties OccupationStock to the
        /// other levels. String members stay null until assigned. IsEnable defaults to false, so a
        /// new instance counts as disabled until it is set.
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// 版本 1
        /// </summary>
        public string CheckSum1 { get; set; }

        /// <summary>
        /// 版本 2
        /// </summary>
        public string CheckSum2 { get; set; }

        /// <summary>
        /// 长
        /// </summary>
        public float Fleng { get; set; }

        /// <summary>
        /// 厚
        /// </summary>
        public float Fthk { get; set; }
        /// <summary>
        /// 宽
        /// </summary>
        public float Fwidth { get; set; }

        /// <summary>
        /// 手工库存
        /// </summary>
        public decimal HandInventory { get; set; }

        /// <summary>
        /// 制造库存
        /// </summary>
        public decimal ManufactureInventory { get; set; }

        /// <summary>
        /// 材料分组
        /// </summary>
        public string Matgrid { get; set; }

        /// <summary>
        /// 材料ID
        /// </summary>
        public string MatID { get; set; }

        /// <summary>
        /// 材料名称
        /// </summary>
        public string MatName { get; set; }

        /// <summary>
        /// 最大库存
        /// </summary>
        public decimal MaximumStock { get; set; }

        /// <summary>
        /// 占用库存
        /// </summary>
        public decimal OccupationStock { get; set; }

        /// <summary>
        /// 件号
        /// </summary>
        public string PartCode { get; set; }
        /// <summary>
        /// Part name, shown next to PartCode. The model does not enforce that either one is
        /// present.
        /// </summary>
        public string PartName { get; set; }

        /// <summary>
        /// 启用
        /// </summary>
        public bool IsEnable { get; set; }
    }
}
