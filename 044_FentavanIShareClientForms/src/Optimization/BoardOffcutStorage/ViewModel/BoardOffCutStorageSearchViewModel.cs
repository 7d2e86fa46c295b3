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
using System;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.Optimization.BoardOffcutStorage.ViewModel
{
    /// <summary>
    /// Search criteria for stored offcuts. Each nullable bound or date left null means that filter
    /// is not applied. A min/max pair is not checked for order, so Min 500 with Max 300 is passed
    /// on unchanged.
    /// </summary>
    public class BoardOffCutStorageSearchViewModel
    {
        /// <summary>
        /// 板材编码
        /// </summary>
        public string BoardsCode { get; set; }

        /// <summary>
        /// 批次号
        /// </summary>
        public string PlanNo { get; set; }
        /// <summary>
        /// 使用的批次
        /// </summary>
        public string UsePlanNo { get; set; }
        /// <summary>
        /// 板材材料编码
        /// </summary>
        public string BoardsMaterialCode { get; set; }
        /// <summary>
        /// 板材长度最小
        /// </summary>
        public decimal? BoardsLengthMin { get; set; }
        /// <summary>
        /// 板材长度最大
        /// </summary>
        public decimal? BoardsLengthMax { get; set; }
        /// <summary>
        /// 板材宽度最小
        /// </summary>
        public decimal? BoardsWidthMin { get; set; }
        /// <summary>
        /// 板材宽度最大
        /// </summary>
        public decimal? BoardsWidthMax { get; set; }
        /// <summary>
        /// 仓位编码
        /// </summary>
        public string BinCode { get; set; }
        /// <summary>
        /// 子工厂
        /// </summary>
        public string FCode { get; set; }
        /// <summary>
        /// 板材状态
        /// </summary>
        public object BoardsStatus { get; set; }
        /// <summary>
        /// 入库时间
        /// </summary>
        public DateTime? InStoreDateTime { get; set; }
        /// <summary>
        /// 入库时间结束时间
        /// </summary>
        public DateTime? InStoreEndDateTime { get; set; }
        /// <summary>
        /// 出库时间
        /// </summary>
        public DateTime? OutStoreDateTime { get; set; }
        /// <summary>
        /// 出库时间结束
        /// </summary>
        public DateTime? OutStoreEndDateTime { get; set; }
    }
}
