/*
 * Entry for one board plate, giving its material code, thickness, width and height, style, count,
 * remark and bin code. Numeric fields are float, so BoardNuber and BoardStyle can hold fractional
 * values, and nothing here checks ranges or signs.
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
using System.Linq.Expressions;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.Optimization.BoardOffcutStorage.ViewModel
{
    /// <summary>
    /// Plain property holder with no behaviour; every value is whatever was last assigned.
    /// </summary>
    public class NestingViewModel
    {
        /// <summary>
        /// The only int field here; it stays 0 until it is set.
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// 材料编码
        /// </summary>
        public string MaterialCode { get; set; }
        /// <summary>
        /// 厚度
        /// </summary>
        public float Thick { get; set; }
        /// <summary>
        /// 板材名字
        /// </summary>
        public string BoardPlateName { get; set; }
        /// <summary>
        /// 板材宽度
        /// </summary>
        public float BoardPlateWidth { get; set; }
        /// <summary>
        /// 板子高度
        /// </summary>
        public float BoardPlateHeight { get; set; }
        /// <summary>
        /// 板子style
        /// </summary>
        public float BoardStyle { get; set; }
        /// <summary>
        /// 板子数目
        /// </summary>
        public float BoardNuber { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// 仓位
        /// </summary>
        public string BinCode { get; set; }
    }
}
