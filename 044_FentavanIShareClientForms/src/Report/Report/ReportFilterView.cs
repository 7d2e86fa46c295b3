/*
 * Lists the filters of the base class's current ReportSql in a read-only grid and edits them
 * through _reportFilterDialog. Add, a double click and the Delete key each call the report service
 * and then reload the grid through InitGrid. ShowDialog reads the SQL's filter fields before each
 * showing. A filter can therefore only name fields that are already defined on the filter field
 * tab.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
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
    /// The function buttons (filters) of the SQL executor chosen in the SQL manager: conditions on
    /// its filter fields joined by AND/OR with brackets. The tab's add button and a double click
    /// open ReportFilterDialog, the Delete key removes the focused filter.
    /// </summary>
    public class ReportFilterView : ReportBaseUserControl
    {
        private readonly GridControl gridControl = new GridControl { Dock = DockStyle.Fill };
        private readonly GridView gridView = new GridView();

        public ReportFilterView()
        {
            gridControl.MainView = gridView;
            gridView.GridControl = gridControl;
            gridView.OptionsBehavior.Editable = false;
            gridView.OptionsView.ShowGroupPanel = false;
            // GetFocusedRow gives null when no row is focused, and Edit returns on null.
            gridView.DoubleClick += async (s, e) => await Edit(gridView.GetFocusedRow() as ReportFilterModel);
            gridView.KeyDown += async (s, e) => { if (e.KeyCode == Keys.Delete) await Delete(gridView.GetFocusedRow() as ReportFilterModel); };
            Controls.Add(gridControl);
        }

        protected override string Key => "Filter";

        protected override Task<GridView> GetView() => Task.FromResult(gridView);

        protected override async Task InitGrid()
        {
            // Reads at most 999 filters of the chosen SQL; ReportSql must be set, since its Id is
            // read.
            var output = await _reportAppService.GetStimulsoftReportFiltersAsync(new GetStimulsoftReportFilterFieldInput { ReportSqlId = ReportSql.Id, MaxResultCount = 999 });
            gridControl.DataSource = _objectMapper.Map<IReadOnlyList<StimulsoftReportFilterInput>, BindingList<ReportFilterModel>>(output.Items);
        }

        public override async Task Add()
        {
            // Without a chosen SQL, the new filter would have no owner, so Add does nothing.
            if (ReportSql == null)
            {
                return;
            }
            var model = new ReportFilterModel { ReportSqlId = ReportSql.Id };
            if (await ShowDialog(model))
            {
                // The filter is stored only when the dialog closes with OK, and the grid is then
                // reloaded to show it.
                await _reportAppService.AddStimulsoftReportFilterAsync(_objectMapper.Map<ReportFilterModel, StimulsoftReportFilterInput>(model));
                await InitGrid();
            }
        }

        private async Task Edit(ReportFilterModel model)
        {
            if (model == null)
            {
                return;
            }
            if (await ShowDialog(model))
            {
                await _reportAppService.EditStimulsoftReportFilterAsync(_objectMapper.Map<ReportFilterModel, StimulsoftReportFilterInput>(model));
            }
            // Runs after OK and cancel alike, so the grid shows the stored filters and not what a
            // cancelled dialog left in the model.
            await InitGrid();
        }

        private async Task Delete(ReportFilterModel model)
        {
            // Confirmation is asked only when a row is focused; any answer other than Yes keeps
            // the filter.
            if (model == null || XtraMessageBox.Show((string)L["iShare::DeleteConfirmationMessage"], (string)L["iShare::Actions"], MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            await _reportAppService.DeleteStimulsoftReportFilterAsync(new DeleteStimulsoftReportFilterFieldInput { ReportSqlId = model.ReportSqlId, Id = model.Id });
            await InitGrid();
        }

        /// <summary>
        /// Fills the dialog's lookups (the relations and the filter fields of this SQL) and shows it
        /// on the model.
        /// </summary>
        private async Task<bool> ShowDialog(ReportFilterModel model)
        {
            // The field list is read fresh for each showing, and only the names are kept, so the
            // model stores a field's name rather than its Id.
            var fields = await _reportAppService.GetStimulsoftReportFilterFieldsAsync(new GetStimulsoftReportFilterFieldInput { ReportSqlId = ReportSql.Id, MaxResultCount = 999 });
            _reportFilterDialog.FieldNameTextEdit.Properties.DataSource = fields.Items.Select(x => x.FieldName).ToList();
            // The relation that joins this condition to the others is either AND or OR.
            _reportFilterDialog.RelationTextEdit.Properties.DataSource = new List<string> { "AND", "OR" };
            _reportFilterDialog.bindingSource1.DataSource = model;
            return _reportFilterDialog.ShowDialog() == DialogResult.OK;
        }
    }
}
