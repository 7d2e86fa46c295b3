/*
 * Lists the filter fields of the base class's current ReportSql in a read-only grid and edits them
 * through _reportFilterFieldDialog. Each add, edit or delete calls the report service, and
 * InitGrid then reloads the list from the server. Before each showing, ShowDialog refills the
 * dialog's lookups, including the data dictionaries read from the dictionary service. The dialog
 * therefore lists the dictionaries that exist at that moment.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Fentavan.Dictionary.DataDictionaries;
using Fentavan.iShare.Client.Forms.Report.Report.Base;
using Fentavan.iShare.Client.Forms.Report.Report.ViewModel;
using Fentavan.Report.StimulsoftReports.Dto;

namespace Fentavan.iShare.Client.Forms.Report.Report
{
    /// <summary>
    /// The filter fields of the SQL executor chosen in the SQL manager: the search editors that the
    /// report viewer builds above the SQL's grid (FieldType is the editor kind the viewer knows).
    /// The tab's add button and a double click open ReportFilterFieldDialog, the Delete key removes
    /// the focused field.
    /// </summary>
    public class ReportFilterFieldView : ReportBaseUserControl
    {
        /// <summary>
        /// The editor kinds that the report viewer builds a search editor for.
        /// </summary>
        public static readonly string[] FieldTypes = { "dxTextBox", "dxLikeTextBox", "dxNumberBox", "dxCheckBox", "dxDateBox", "dxDateTimeBox", "dxRangeDateBox", "dxRangeDateTimeBox", "dxCombBox" };

        private readonly GridControl gridControl = new GridControl { Dock = DockStyle.Fill };
        private readonly GridView gridView = new GridView();

        public ReportFilterFieldView()
        {
            gridControl.MainView = gridView;
            gridView.GridControl = gridControl;
            gridView.OptionsBehavior.Editable = false;
            gridView.OptionsView.ShowGroupPanel = false;
            // A double click with no focused row passes null, which Edit ignores.
            gridView.DoubleClick += async (s, e) => await Edit(gridView.GetFocusedRow() as ReportFilterFieldModel);
            gridView.KeyDown += async (s, e) => { if (e.KeyCode == Keys.Delete) await Delete(gridView.GetFocusedRow() as ReportFilterFieldModel); };
            Controls.Add(gridControl);
        }

        protected override string Key => "FilterField";

        protected override Task<GridView> GetView() => Task.FromResult(gridView);

        /// <summary>
        /// Reads at most 999 filter fields of the chosen SQL; ReportSql must be set, since its Id
        /// is read.
        /// </summary>
        protected override async Task InitGrid()
        {
            var output = await _reportAppService.GetStimulsoftReportFilterFieldsAsync(new GetStimulsoftReportFilterFieldInput { ReportSqlId = ReportSql.Id, MaxResultCount = 999 });
            gridControl.DataSource = _objectMapper.Map<IReadOnlyList<StimulsoftReportFilterFieldInput>, BindingList<ReportFilterFieldModel>>(output.Items);
        }

        public override async Task Add()
        {
            // Without a chosen SQL, the new field would have no owner, so Add does nothing.
            if (ReportSql == null)
            {
                return;
            }
            var model = new ReportFilterFieldModel { ReportSqlId = ReportSql.Id };
            // The add call runs only on OK; on cancel the new model is discarded and the grid
            // stays as it was.
            if (await ShowDialog(model))
            {
                await _reportAppService.AddStimulsoftReportFilterFieldAsync(_objectMapper.Map<ReportFilterFieldModel, StimulsoftReportFilterFieldInput>(model));
                await InitGrid();
            }
        }

        private async Task Edit(ReportFilterFieldModel model)
        {
            if (model == null)
            {
                return;
            }
            if (await ShowDialog(model))
            {
                await _reportAppService.EditStimulsoftReportFilterFieldAsync(_objectMapper.Map<ReportFilterFieldModel, StimulsoftReportFilterFieldInput>(model));
            }
            // Runs after OK and cancel alike, so the grid shows the stored fields rather than
            // changes a cancelled dialog left in the model.
            await InitGrid();
        }

        private async Task Delete(ReportFilterFieldModel model)
        {
            // Confirmation is asked only when a row is focused; No leaves the field in place.
            if (model == null || XtraMessageBox.Show((string)L["iShare::DeleteConfirmationMessage"], (string)L["iShare::Actions"], MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            await _reportAppService.DeleteStimulsoftReportFilterFieldAsync(new DeleteStimulsoftReportFilterFieldInput { ReportSqlId = model.ReportSqlId, Id = model.Id });
            await InitGrid();
        }

        /// <summary>
        /// Fills the dialog's lookups (editor kinds, sort orders, the data dictionaries a combo box
        /// lists) and shows it on the model.
        /// </summary>
        private async Task<bool> ShowDialog(ReportFilterFieldModel model)
        {
            // Fetched on every showing, up to 999 dictionaries, so each showing of the dialog
            // costs one service call.
            var dictionaries = await _dataDictionaryAppService.GetListAsync(new GetDataDictionariesInput { MaxResultCount = 999 });
            _reportFilterFieldDialog.DataDictionaryIdTextEdit.Properties.DataSource = dictionaries.Items.ToList();
            // The lookup shows a dictionary's Name but writes its Id into the model.
            _reportFilterFieldDialog.DataDictionaryIdTextEdit.Properties.DisplayMember = nameof(DataDictionaryDto.Name);
            _reportFilterFieldDialog.DataDictionaryIdTextEdit.Properties.ValueMember = nameof(DataDictionaryDto.Id);
            // The editor kinds come from FieldTypes, so a new kind only appears in the dialog once
            // it is added there.
            _reportFilterFieldDialog.FieldTypeTextEdit.Properties.DataSource = FieldTypes.ToList();
            // The sort order is picked from ASC and DESC, and the model stores the chosen text.
            _reportFilterFieldDialog.OrderByTypeTextEdit.Properties.DataSource = new List<string> { "ASC", "DESC" };
            // The model is bound after the lookups are filled, so its values are shown against
            // lists that are already in place.
            _reportFilterFieldDialog.bindingSource1.DataSource = model;
            return _reportFilterFieldDialog.ShowDialog() == DialogResult.OK;
        }
    }
}
