/*
 * Shows the optimisation log entries that the caller assigns to logList in a read-only grid, with
 * column captions taken from localisation. The grid is bound only in Shown, so logList must be set
 * before the dialog is shown.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.ProductionScheduling.OptimizeLogs;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.Schedulings
{
    /// <summary>
    /// 优化日志: lists the optimisation log entries that the caller puts in logList.
    /// </summary>
    public partial class OptimizeLogDialog : XtraForm, ITransientDependency
    {
        private readonly ILocalizationConfiguration L;

        public List<OptimizeLogDto> logList;

        public OptimizeLogDialog(ILocalizationConfiguration l)
        {
            L = l;
            InitializeComponent();
            this.SetFormControlsStyle(L["ProductionScheduling::OptimizeLogs"], L, "ProductionScheduling", "", true, true, false, true);
            btnClose.Text = L["AbpUi::Close"];
            LogsGridView.OptionsBehavior.Editable = false;
        }

        private void OptimizeLogDialog_Shown(object sender, EventArgs e)
        {
            // The grid builds its columns from the list's item properties when the data source is
            // set. That is why captions are applied after binding. Each caption uses the key
            // "ProductionScheduling::OptimizeLog:" plus the field name.
            LogsGridControl.DataSource = logList;
            foreach (DevExpress.XtraGrid.Columns.GridColumn column in LogsGridView.Columns)
            {
                column.Caption = L["ProductionScheduling::OptimizeLog:" + column.FieldName];
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
