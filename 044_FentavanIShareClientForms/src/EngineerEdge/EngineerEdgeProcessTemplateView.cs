/*
 * Lists edge process templates a page at a time in a read-only grid and lets the user page,
 * filter, add, edit and delete them through the template app service. Through a second service and
 * dialog, it also adds a machining sequence to the focused template. Every template change, and
 * each navigator, Query or Reload click, ends in Reload. Reload sends the current filter text and
 * the shared page state to GetListAsync and rebinds the grid to mapped view models. Each dialog
 * gets its view model through bindingSource1, and a service is called only when the dialog returns
 * OK. Every button except Reload is shown only when its policy is granted.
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
using Fentavan.EngineeringOrder.EngineerEdgeMachiningSequences;
using Fentavan.EngineeringOrder.EngineerEdgeProcessTemplates;
using Fentavan.iShare.Client.Forms.EngineerEdge.ViewModels;

namespace Fentavan.iShare.Client.Forms.EngineerEdge
{
    /// <summary>
    /// The engineering orders' edge process templates (EngineeringEdge.EngineerEdgeProcessTemplates): listed a page at a
    /// time, queried by text, added and edited (with their rule) in EdgeProcessTemplateDialog, deleted; a machining sequence
    /// of the chosen template is added in EdgeProcessTemplateDetailDialog.
    /// </summary>
    public partial class EngineerEdgeProcessTemplateView : XtraUserControl, ITransientDependency
    {
        private readonly IEngineerEdgeProcessTemplatesAppService _appService;
        /// <summary>
        /// Shared by add and edit; each use replaces its bindingSource1.DataSource before the
        /// dialog is shown.
        /// </summary>
        private readonly EdgeProcessTemplateDialog _dialog;
        private readonly IEngineerEdgeMachiningSequencesAppService _sequencesAppService;
        /// <summary>
        /// Used only for machining sequences, and bound to a fresh create view model each time,
        /// never to a grid row.
        /// </summary>
        private readonly EdgeProcessTemplateDetailDialog _detailDialog;
        private readonly IObjectMapper _objectMapper;
        private readonly ILocalizationConfiguration L;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        /// <summary>
        /// Page state kept for the life of the view: navigator clicks change it, Query sets its
        /// PageIndex back to 1, and every Reload applies it to the list input through Paged.
        /// </summary>
        private readonly PagedModel _page = new PagedModel();

        public EngineerEdgeProcessTemplateView(IEngineerEdgeProcessTemplatesAppService appService, EdgeProcessTemplateDialog dialog, IEngineerEdgeMachiningSequencesAppService sequencesAppService, EdgeProcessTemplateDetailDialog detailDialog, IObjectMapper objectMapper, ILocalizationConfiguration l, IApplicationConfigurationProvider applicationConfigurationProvider)
        {
            _appService = appService;
            _dialog = dialog;
            _sequencesAppService = sequencesAppService;
            _detailDialog = detailDialog;
            _objectMapper = objectMapper;
            L = l;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            InitializeComponent();
            gridControl.SetNavigator();
        }

        private async void EngineerEdgeProcessTemplateView_Load(object sender, EventArgs e)
        {
            btnAdd.InitImageAndLanguage("iShare::Permission:Create", L);
            btnEdit.InitImageAndLanguage("iShare::Permission:Edit", L);
            btnDelete.InitImageAndLanguage("iShare::Permission:Delete", L);
            btnReload.InitImageAndLanguage("iShare::Permission:Reload", L);
            btnDetailCreate.InitImageAndLanguage("EngineeringOrder::Permission:DetailCreate", L);
            btnQuery.Text = L["iShare::Permission:Search"];
            lbltxtFilterText.Text = L["iShare::Search"];
            btnAdd.Visibility = await Granted("EngineeringEdge.EngineerEdgeProcessTemplates.Create");
            btnEdit.Visibility = await Granted("EngineeringEdge.EngineerEdgeProcessTemplates.Edit");
            btnDelete.Visibility = await Granted("EngineeringEdge.EngineerEdgeProcessTemplates.Delete");
            // The sequence button has its own policy, separate from template creation, and all
            // four checks finish before the first Reload.
            btnDetailCreate.Visibility = await Granted("EngineeringEdge.EngineerEdgeProcessTemplates.DetailCreate");
            await Reload();
        }

        /// <summary>
        /// A granted policy gives Always; any other result gives Never, which hides the ribbon
        /// button.
        /// </summary>
        private async Task<BarItemVisibility> Granted(string policy) =>
            await _applicationConfigurationProvider.IsGrantedPolicyAsync(policy) ? BarItemVisibility.Always : BarItemVisibility.Never;

        private async Task Reload()
        {
            // An empty text box is sent as null. The box is read on every reload, so typed but
            // unqueried text also applies when paging and after add, edit or delete.
            var result = await _appService.GetListAsync(new GetEngineerEdgeProcessTemplatesInput { FilterText = string.IsNullOrEmpty(txtFilterText.Text) ? null : txtFilterText.Text }.Paged(_page));
            gridControl.DataSource = _objectMapper.Map<IReadOnlyList<EngineerEdgeProcessTemplateDto>, BindingList<EdgeProcessTemplateViewModel>>(result.Items);
            // Captions are rebuilt on every reload from the prefix plus FieldName; for example, a
            // FieldName of Code looks up "SplitOrder::EdgeMachingSequences:Code".
            foreach (GridColumn column in gridView.Columns.ToList())
            {
                column.Caption = L["SplitOrder::EdgeMachingSequences:" + column.FieldName];
            }
            // The page model fills the localized record pattern using the total count, and the
            // result is looked up in L again before it becomes the navigator's caption.
            gridControl.EmbeddedNavigator.TextStringFormat = L[_page.ToString(L["iShare::Record {0} of {1}"], result.TotalCount)];
        }

        private async void gridControl_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            // The clicked navigator button's Tag string tells the page model what to change before
            // the list is read again.
            _page.Actions((string)e.Button.Tag);
            await Reload();
        }

        private async void btnQuery_Click(object sender, EventArgs e)
        {
            // A new query starts at page 1 rather than keeping the page index left over from the
            // previous filter.
            _page.PageIndex = 1;
            await Reload();
        }

        private async void btnAdd_ItemClick(object sender, ItemClickEventArgs e)
        {
            var model = new EdgeProcessTemplateCreateViewModel();
            _dialog.bindingSource1.DataSource = model;
            // Cancelling needs no undo, since the new model was never in the grid; only OK creates
            // the template and reloads.
            if (_dialog.ShowDialog() == DialogResult.OK)
            {
                await _appService.CreateAsync(_objectMapper.Map<EdgeProcessTemplateCreateViewModel, EngineerEdgeProcessTemplateCreateDto>(model));
                await Reload();
            }
        }

        private async void btnEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!(gridView.GetFocusedRow() is EdgeProcessTemplateViewModel model))
            {
                return;
            }
            // The dialog edits the grid's own row; a cancelled edit is undone by reading the list again.
            _dialog.bindingSource1.DataSource = model;
            if (_dialog.ShowDialog() == DialogResult.OK)
            {
                // The Id goes separately as the key, and the rest of the edited row is mapped to
                // the update DTO.
                await _appService.UpdateAsync(model.Id, _objectMapper.Map<EdgeProcessTemplateViewModel, EngineerEdgeProcessTemplateUpdateDto>(model));
            }
            await Reload();
        }

        private async void btnDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            // With no focused row the test short-circuits, so the confirmation box appears only
            // when a row is selected, and only Yes reaches DeleteAsync.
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
            // The focused template supplies the parent id; with no focused row the detail dialog
            // is never shown.
            if (!(gridView.GetFocusedRow() is EdgeProcessTemplateViewModel row))
            {
                return;
            }
            var model = new EdgeMachiningSequencesCreateViewModel();
            _detailDialog.bindingSource1.DataSource = model;
            if (_detailDialog.ShowDialog() == DialogResult.OK)
            {
                var input = _objectMapper.Map<EdgeMachiningSequencesCreateViewModel, EngineerEdgeMachiningSequenceCreateDto>(model);
                // This is set after mapping, so whatever the mapping put in
                // EngineerEdgeProcessTemplateId is replaced by the focused template's Id.
                input.EngineerEdgeProcessTemplateId = row.Id;
                // No Reload follows, so the template grid and its page stay as they were.
                await _sequencesAppService.CreateAsync(input);
            }
        }

        private async void btnReload_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Reads the list again with the current filter text and page, without resetting the
            // page.
            await Reload();
        }
    }
}
