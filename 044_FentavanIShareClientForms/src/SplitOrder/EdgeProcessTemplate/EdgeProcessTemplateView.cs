/*
 * Shows edge process templates a page at a time in a grid, filtered by the text box. The user can
 * add, edit and delete templates, and can add a machining sequence to the focused template. Load
 * localizes the ribbon buttons, hides any whose permission policy is not granted, then fills the
 * grid. Every template change ends in Reload, which reads the filter box and the shared paging
 * state `_page`, rebinds the grid, and refreshes the column captions and the navigator text. Both
 * dialogs are injected once and reused: before each ShowDialog their bindingSource1 is pointed at
 * a new model.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Consts;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
using Fentavan.SplitOrder.EdgeMachiningSequences;
using Fentavan.SplitOrder.EdgeProcessTemplates;
using Fentavan.iShare.Client.Forms.SplitOrder.EdgeMachiningSequences.ViewModels;

namespace Fentavan.iShare.Client.Forms.SplitOrder.EdgeProcessTemplate
{
    /// <summary>
    /// The edge-banding process templates (Edge.EdgeProcessTemplates): listed a page at a time, queried by text, added and edited in EdgeProcessTemplateDialog, deleted;
    /// a machining sequence of the chosen template is added in EdgeMachiningSequencesDialog.
    /// </summary>
    public partial class EdgeProcessTemplateView : XtraUserControl, ITransientDependency
    {
        private readonly IEdgeProcessTemplatesAppService _appService;
        /// <summary>
        /// Reused for both add and edit, so each handler rebinds its bindingSource1 before showing
        /// it.
        /// </summary>
        private readonly EdgeProcessTemplateDialog _dialog;
        /// <summary>
        /// Used only by btnDetailCreate to create sequences; this view never lists sequences.
        /// </summary>
        private readonly IEdgeMachiningSequencesAppService _sequencesAppService;
        private readonly EdgeMachiningSequencesDialog _sequencesDialog;
        private readonly IObjectMapper _objectMapper;
        private readonly ILocalizationConfiguration L;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        /// <summary>
        /// Paging state kept for the view's lifetime, read by Reload and moved by the navigator
        /// buttons and the query button, so the page position survives reloads.
        /// </summary>
        private readonly PagedModel _page = new PagedModel();

        /// <summary>
        /// InitializeComponent has to run before SetNavigator, because gridControl is created
        /// there.
        /// </summary>
        public EdgeProcessTemplateView(IEdgeProcessTemplatesAppService appService, EdgeProcessTemplateDialog dialog, IEdgeMachiningSequencesAppService sequencesAppService, EdgeMachiningSequencesDialog sequencesDialog, IObjectMapper objectMapper, ILocalizationConfiguration l, IApplicationConfigurationProvider applicationConfigurationProvider)
        {
            _appService = appService;
            _dialog = dialog;
            _sequencesAppService = sequencesAppService;
            _sequencesDialog = sequencesDialog;
            _objectMapper = objectMapper;
            L = l;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            InitializeComponent();
            gridControl.SetNavigator();
        }

        /// <summary>
        /// Captions are set first, then one awaited policy check per button, then the list; the
        /// grid stays empty until all four checks have returned.
        /// </summary>
        private async void EdgeProcessTemplateView_Load(object sender, EventArgs e)
        {
            btnAdd.InitImageAndLanguage("iShare::Permission:Create", L);
            btnEdit.InitImageAndLanguage("iShare::Permission:Edit", L);
            btnDelete.InitImageAndLanguage("iShare::Permission:Delete", L);
            btnReload.InitImageAndLanguage("iShare::Permission:Reload", L);
            btnDetailCreate.InitImageAndLanguage("SplitOrder::Permission:DetailCreate", L);
            btnQuery.Text = L["iShare::Permission:Search"];
            lbltxtFilterText.Text = L["iShare::Search"];
            btnAdd.Visibility = await Granted("Edge.EdgeProcessTemplates.Create");
            btnEdit.Visibility = await Granted("Edge.EdgeProcessTemplates.Edit");
            btnDelete.Visibility = await Granted("Edge.EdgeProcessTemplates.Delete");
            btnDetailCreate.Visibility = await Granted("Edge.EdgeProcessTemplates.DetailCreate");
            await Reload();
        }

        /// <summary>
        /// A granted policy gives Always, anything else Never, so a user lacking
        /// Edge.EdgeProcessTemplates.Delete never sees the delete button; btnReload gets no check
        /// here.
        /// </summary>
        private async Task<BarItemVisibility> Granted(string policy) =>
            await _applicationConfigurationProvider.IsGrantedPolicyAsync(policy) ? BarItemVisibility.Always : BarItemVisibility.Never;

        private async Task Reload()
        {
            // An empty filter box is sent as null rather than an empty string, so the request
            // carries no text filter; Paged(_page) then attaches the current page.
            var result = await _appService.GetListAsync(new GetEdgeProcessTemplatesInput { FilterText = string.IsNullOrEmpty(txtFilterText.Text) ? null : txtFilterText.Text }.Paged(_page));
            gridControl.DataSource = _objectMapper.Map<IReadOnlyList<EdgeProcessTemplateDto>, BindingList<EdgeProcessTemplateViewModel>>(result.Items);
            // Captions are reassigned after every bind using the key prefix plus the field name,
            // e.g. a Name column looks up "SplitOrder::EdgeMachingSequences:Name".
            foreach (GridColumn column in gridView.Columns.ToList())
            {
                column.Caption = L["SplitOrder::EdgeMachingSequences:" + column.FieldName];
            }
            // The record text is built from `_page`, the localized record pattern and the server's
            // total count, not from the number of rows on this page.
            gridControl.EmbeddedNavigator.TextStringFormat = L[_page.ToString(L["iShare::Record {0} of {1}"], result.TotalCount)];
        }

        private async void gridControl_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            // Each navigator button carries a string Tag that _page.Actions uses to move the page
            // before the list is fetched again.
            _page.Actions((string)e.Button.Tag);
            await Reload();
        }

        private async void btnQuery_Click(object sender, EventArgs e)
        {
            // A new search starts at page 1, so a filter that yields fewer pages than the current
            // index still shows its results.
            _page.PageIndex = 1;
            await Reload();
        }

        private async void btnAdd_ItemClick(object sender, ItemClickEventArgs e)
        {
            var model = new EdgeProcessTemplateCreateViewModel();
            // The dialog edits this model through the binding source; only after OK is it mapped
            // to the create DTO, and any other result drops it unsent.
            _dialog.bindingSource1.DataSource = model;
            if (_dialog.ShowDialog() == DialogResult.OK)
            {
                await _appService.CreateAsync(_objectMapper.Map<EdgeProcessTemplateCreateViewModel, EdgeProcessTemplateCreateDto>(model));
                await Reload();
            }
        }

        private async void btnEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            // With no focused template, e.g. an empty grid, the click does nothing.
            if (!(gridView.GetFocusedRow() is EdgeProcessTemplateViewModel row))
            {
                return;
            }
            // The dialog edits the mapped create view model rather than the grid row; on OK it is
            // sent to UpdateAsync under the row's Id, and the reload shows the saved values.
            var model = _objectMapper.Map<EdgeProcessTemplateViewModel, EdgeProcessTemplateCreateViewModel>(row);
            _dialog.bindingSource1.DataSource = model;
            if (_dialog.ShowDialog() == DialogResult.OK)
            {
                await _appService.UpdateAsync(row.Id, _objectMapper.Map<EdgeProcessTemplateCreateViewModel, EdgeProcessTemplateUpdateDto>(model));
                await Reload();
            }
        }

        private async void btnDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Deleting needs both a focused row and a Yes answer; No, or no row, returns before
            // any service call.
            if (!(gridView.GetFocusedRow() is EdgeProcessTemplateViewModel model)
                || XtraMessageBox.Show(L["iShare::DeleteConfirmationMessage"], L["iShare::Actions"], MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            await _appService.DeleteAsync(model.Id);
            await Reload();
        }

        private async void btnDetailCreate_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!(gridView.GetFocusedRow() is EdgeProcessTemplateViewModel row))
            {
                return;
            }
            var model = new EdgeMachiningSequencesCreateViewModel();
            _sequencesDialog.bindingSource1.DataSource = model;
            if (_sequencesDialog.ShowDialog() == DialogResult.OK)
            {
                var input = _objectMapper.Map<EdgeMachiningSequencesCreateViewModel, EdgeMachiningSequenceCreateDto>(model);
                // Setting EdgeProcessTemplateId after mapping ties the new sequence to the focused
                // template, whatever the mapped model held. The grid is not reloaded because it
                // lists templates, not sequences.
                input.EdgeProcessTemplateId = row.Id;
                await _sequencesAppService.CreateAsync(input);
            }
        }

        /// <summary>
        /// Runs Reload with the current filter text and page, without going back to page 1.
        /// </summary>
        private async void btnReload_ItemClick(object sender, ItemClickEventArgs e)
        {
            await Reload();
        }
    }
}
