/*
 * Flat row for a per-board-material report in which every value is a string, so numbers are kept
 * as text with no parsing or checking. DisplayName attributes give the Chinese captions that grids
 * and exports reading component metadata show as column headers. AccesDBExport gathers lists of
 * these rows alongside remnant and material report rows. Units appear only in the captions: Length
 * and Width are in millimetres, LengthM in metres and AreaM2 in square metres. The class has no
 * code linking values held in two units, so editing one never updates the other.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using Fentavan.Abp.Notifications;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Optimization.BoardOffcutOutStorage;
using Fentavan.iShare.Client.Forms.Optimization.BoardOffcutStorage;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.Optimization.BoardOffcutStorage.ViewModel
{
    /// <summary>
    /// Opens with the same RuningIndex and MatIndex pair that AMatReport and ARemnantReport also
    /// begin with. StockNum and UsedNum are separate text fields, and nothing here derives one from
    /// the other or from Num.
    /// </summary>
    public class ABoardMatReport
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
        /// 板材
        /// </summary>

        [DisplayName("板材")]
        public string BoardMat { get; set; }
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
        /// 信息
        /// </summary>
        [DisplayName("信息")]
        public string Message { get; set; }
        /// <summary>
        /// 数量 库存
        /// </summary>
        [DisplayName("数量 库存")]
        public string StockNum { get; set; }

        /// <summary>
        /// 数量 使用
        /// </summary>
        [DisplayName("数量 使用")]
        public string UsedNum { get; set; }
        /// <summary>
        /// 长度
        /// </summary>
        [DisplayName("长度 m")]
        public string LengthM { get; set; }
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
        public string SUMCost { get; set; }
        /// <summary>
        /// 板材参数
        /// </summary>
        [DisplayName("板材 参数")]
        public string BoardMatParameter { get; set; }
        /// <summary>
        /// 费用 / 板材
        /// </summary>
        [DisplayName("费用 / 板材")]
        public string BoardMatCost { get; set; }
        /// <summary>
        /// 使用的批次号
        /// </summary>
        [DisplayName("使用批次")]
        public string UsePlanNo { get; set; }
    }
}
