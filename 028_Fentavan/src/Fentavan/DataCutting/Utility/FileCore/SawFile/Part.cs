using Fentavan.DataCutritePartner.Entity.DataModel;
using Fentavan.DataCutritePartner.Utility.SawFile;
using System;

namespace Fentavan.DataCutting.Utility.FileCore.SawFile
{
    /// <summary>
    /// 板件
    /// </summary>
    public class Part
    {
        /// <summary>
        /// 报表改造,板件名称字段
        /// </summary>
        public string PartName { get;set; }
        /// <summary>
        /// 板件列名
        /// </summary>
        public string BoardName { get; set; }
        /// <summary>
        /// 宽度
        /// </summary>
        public decimal PartWidth { get; set; }
        /// <summary>
        /// 高度
        /// </summary>
        public decimal PartHeight { get; set; }
        /// <summary>
        /// 花纹
        /// </summary>
        public string Grain { get; set; }
        /// <summary>
        /// 工单
        /// </summary>
        public string Barcode { get; set; }
        /// <summary>
        /// 板件数量
        /// </summary>
        public int RequireQty { get; set; }
        /// <summary>
        /// 板件所在行的索引
        /// </summary>
        public int Index { get; set; }
        /// <summary>
        /// 整行数据
        /// </summary>
        public string[] PartArr { get; set; }
        /// <summary>
        /// 板件类型
        /// </summary>
        public RenmantType RenmantType { get; set; }
        /// <summary>
        /// 板件类型
        /// </summary>
        public PartType PartType { get; set; }
    }
}
