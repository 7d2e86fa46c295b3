/*
 * Shows and maintains the format conditions of one report SQL in a read-only grid that is built in
 * code rather than in a designer. InitGrid loads the conditions of ReportSql from the report
 * service and rebinds the grid. After every change that reaches the service, InitGrid runs again,
 * so the grid shows what the service returns rather than local edits. Add and Edit both go through
 * ShowDialog, which binds the one shared dialog to the model being edited.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Fentavan.iShare.Client.Forms.Report.Report.Base;
using Fentavan.iShare.Client.Forms.Report.Report.ViewModel;
using Fentavan.Report.StimulsoftReports.Dto;

namespace Fentavan.iShare.Client.Forms.Report.Report
{
    /// <summary>
    /// The format conditions of the SQL executor chosen in the SQL manager: the report viewer colours
    /// the rows of the SQL's grid that match a condition's expression. The tab's add button and a
    /// double click open ReportFormatConditionDialog, the Delete key removes the focused condition.
    /// </summary>
    public class ReportFormatConditionView : ReportBaseUserControl
    {
        private readonly GridControl gridControl = new GridControl { Dock = DockStyle.Fill };
        private readonly GridView gridView = new GridView();

        public ReportFormatConditionView()
        {
            gridControl.MainView = gridView;
            gridView.GridControl = gridControl;
            gridView.OptionsBehavior.Editable = false;
            gridView.OptionsView.ShowGroupPanel = false;
            // The focused row is the bound model object itself, so Edit works on the same object
            // the grid shows. With no focused row the cast gives null, and Edit returns at once.
            gridView.DoubleClick += async (s, e) => await Edit(gridView.GetFocusedRow() as ReportFormatConditionModel);
            // Only the Delete key is handled, and Delete still asks for confirmation before
            // calling the service.
            gridView.KeyDown += async (s, e) => { if (e.KeyCode == Keys.Delete) await Delete(gridView.GetFocusedRow() as ReportFormatConditionModel); };
            Controls.Add(gridControl);
        }

        protected override string Key => "FormatCondition";

        protected override Task<GridView> GetView() => Task.FromResult(gridView);

        protected override async Task InitGrid()
        {
            // All conditions of the SQL are fetched in one call, up to 999 of them, and replace
            // the grid's whole data source.
            var output = await _reportAppService.GetStimulsoftReportFormatConditionAsync(new StimulsoftReportFormatConditionInput { ReportSqlId = ReportSql.Id, MaxResultCount = 999 });
            gridControl.DataSource = _objectMapper.Map<IReadOnlyList<StimulsoftReportFormatConditionDto>, BindingList<ReportFormatConditionModel>>(output.Items);
        }

        public override async Task Add()
        {
            if (ReportSql == null)
            {
                return;
            }
            // The new condition is tied to the current SQL before the dialog opens, so the mapped
            // input carries its ReportSqlId.
            var model = new ReportFormatConditionModel { ReportSqlId = ReportSql.Id };
            if (ShowDialog(model))
            {
                await _reportAppService.AddStimulsoftReportFormatConditionAsync(_objectMapper.Map<ReportFormatConditionModel, StimulsoftReportFormatConditionInput>(model));
                await InitGrid();
            }
        }

        private async Task Edit(ReportFormatConditionModel model)
        {
            if (model == null)
            {
                return;
            }
            if (ShowDialog(model))
            {
                await _reportAppService.EditStimulsoftReportFormatConditionAsync(_objectMapper.Map<ReportFormatConditionModel, StimulsoftReportFormatConditionInput>(model));
            }
            // This runs even when the dialog is cancelled. The dialog is bound to the grid's own
            // row object, so fields changed before cancelling could stay on it, and reloading
            // replaces the rows with the service's values.
            await InitGrid();
        }

        private async Task Delete(ReportFormatConditionModel model)
        {
            if (model == null || XtraMessageBox.Show((string)L["iShare::DeleteConfirmationMessage"], (string)L["iShare::Actions"], MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            await _reportAppService.DeleteStimulsoftReportFormatConditionAsync(_objectMapper.Map<ReportFormatConditionModel, StimulsoftReportFormatConditionInput>(model));
            await InitGrid();
        }

        private bool ShowDialog(ReportFormatConditionModel model)
        {
            // The single dialog instance is reused. Pointing its binding source at the model makes
            // the dialog read and write that object directly.
            _reportFormatConditionDialog.bindingSource1.DataSource = model;
            return _reportFormatConditionDialog.ShowDialog() == DialogResult.OK;
        }
    }
}
