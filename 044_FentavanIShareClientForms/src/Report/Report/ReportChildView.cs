/*
 * Lists the child reports of the base class's current ReportSql in a read-only grid and edits them
 * through the shared _dialog. Add, a double click and the Delete key each end with a call to the
 * report service followed by InitGrid, which reloads the list from the server. Nothing is written
 * from the grid itself. Key and GetView hand the base class this tab's name and its grid.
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
    /// The child reports of the SQL executor chosen in the SQL manager: a click on the trigger field
    /// in the report viewer opens the child report's SQL, filtered by its bind field. The tab's add
    /// button and a double click open ReportChildViewDialog, the Delete key removes the focused one.
    /// </summary>
    public class ReportChildView : ReportBaseUserControl
    {
        private readonly GridControl gridControl = new GridControl { Dock = DockStyle.Fill };
        private readonly GridView gridView = new GridView();

        public ReportChildView()
        {
            gridControl.MainView = gridView;
            gridView.GridControl = gridControl;
            gridView.OptionsBehavior.Editable = false;
            gridView.OptionsView.ShowGroupPanel = false;
            // GetFocusedRow gives null when no row is focused, and Edit returns on null.
            gridView.DoubleClick += async (s, e) => await Edit(gridView.GetFocusedRow() as ReportChildModel);
            gridView.KeyDown += async (s, e) => { if (e.KeyCode == Keys.Delete) await Delete(gridView.GetFocusedRow() as ReportChildModel); };
            Controls.Add(gridControl);
        }

        protected override string Key => "Child";

        protected override Task<GridView> GetView() => Task.FromResult(gridView);

        protected override async Task InitGrid()
        {
            // Loads at most 999 children of the chosen SQL and maps them to view models; ReportSql
            // must be set here, since its Id is read.
            var output = await _reportAppService.GetStimulsoftReportChildsAsync(new GetStimulsoftReportFilterFieldInput { ReportSqlId = ReportSql.Id, MaxResultCount = 999 });
            gridControl.DataSource = _objectMapper.Map<IReadOnlyList<StimulsoftReportChildDto>, BindingList<ReportChildModel>>(output.Items);
        }

        public override async Task Add()
        {
            // Without a chosen SQL, a new child would have no parent, so nothing happens.
            if (ReportSql == null)
            {
                return;
            }
            var model = new ReportChildModel { ReportSqlId = ReportSql.Id };
            if (ShowDialog(model))
            {
                // The child is sent only after OK; a cancelled new model is simply dropped.
                await _reportAppService.AddReportChildAsync(_objectMapper.Map<ReportChildModel, StimulsoftReportChildDto>(model));
                await InitGrid();
            }
        }

        private async Task Edit(ReportChildModel model)
        {
            if (model == null)
            {
                return;
            }
            if (ShowDialog(model))
            {
                await _reportAppService.EditReportChildAsync(_objectMapper.Map<ReportChildModel, StimulsoftReportChildDto>(model));
            }
            // Reloading after a cancel as well replaces the rows with the server's, so any edits
            // the dialog left in the bound model don't stay on screen as if saved.
            await InitGrid();
        }

        private async Task Delete(ReportChildModel model)
        {
            // No focused row, or any answer other than Yes, leaves the list unchanged.
            if (model == null || XtraMessageBox.Show((string)L["iShare::DeleteConfirmationMessage"], (string)L["iShare::Actions"], MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            await _reportAppService.DeleteReportChildAsync(new DeleteStimulsoftReportFilterFieldInput { ReportSqlId = model.ReportSqlId, Id = model.Id });
            await InitGrid();
        }

        private bool ShowDialog(ReportChildModel model)
        {
            // The dialog edits this model object itself through its binding source; Add and Edit
            // then send that same object to the service.
            _dialog.bindingSource.DataSource = model;
            _dialog.UpdateLookupEditControl();
            return _dialog.ShowDialog() == DialogResult.OK;
        }
    }
}
