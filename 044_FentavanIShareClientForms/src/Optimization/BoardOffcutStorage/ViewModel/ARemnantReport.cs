using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Fentavan.iShare.Client.Core.Localizations;
using System.ComponentModel;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.Optimization.BoardOffcutStorage.ViewModel
{
    /// <summary>
    /// 板材剩余报告
    /// </summary>
    public class ARemnantReport
    {
        /// <summary>
        /// 运行索引
        /// </summary>
        [DisplayName("运行索引")]
        public string RuningIndex { get; set; }
        /// <summary>
        /// 材料索引
        /// </summary>
        [DisplayName("材料索引")]
        public string MatIndex { get; set; }
        /// <summary>
        /// 数量
        /// </summary>
        [DisplayName("数量")]
        public string Num { get; set; }
        /// <summary>
        /// 说明
        /// </summary>
        [DisplayName("说明")]
        public string PieceExplain { get; set; }
        /// <summary>
        /// 长度
        /// </summary>

        [DisplayName("长度 mm")]
        public string Length { get; set; }
        /// <summary>
        /// 宽度
        /// </summary>
        [DisplayName("宽度 mm")]
        public string Width { get; set; }
        /// <summary>
        /// 总共
        /// </summary>
        [DisplayName("总共")]
        public string Total { get; set; }
        /// <summary>
        /// 面积
        /// </summary>
        [DisplayName("面积 m2")]
        public string AreaM2 { get; set; }
        /// <summary>
        /// 费用
        /// </summary>
        [DisplayName("费用 m2")]
        public string CostM2 { get; set; }
        /// <summary>
        /// 费用 总共
        /// </summary>
        [DisplayName("总共 费用")]
        public string TotalCost { get; set; }
        /// <summary>
        /// 费用/余料
        /// </summary>
        [DisplayName("费用/余料")]
        public string CostRenmant { get; set; }
        /// <summary>
        /// 每个图案的余料数
        /// </summary>
        [DisplayName("每个图案的余料数")]
        public string RenmantNumOfEveryPartten { get; set; }
    }
}
