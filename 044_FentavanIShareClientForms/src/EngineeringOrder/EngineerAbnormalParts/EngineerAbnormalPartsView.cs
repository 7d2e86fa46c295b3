/*
 * Lists abnormal parts together with their production batch in a grid and lets the user filter by
 * supplement number, add, edit and delete them through an injected app service. Each action ends
 * in Reload, which asks GetWithNavigationPropertiesAsync for all matches in a single list, with no
 * paging, maps them into view models and relabels the columns. Add and edit reuse one dialog by
 * pointing its bindingSource_AbnormalParts at the model in hand, and write to the service only
 * when the dialog returns OK. Button visibility is decided once, on load, from permission
 * policies.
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
using Fentavan.EngineeringOrder.EngineerOrderAbnormalParts;
using Fentavan.iShare.Client.Forms.ProductionScheduling.AbnormalParts.ViewModel;

namespace Fentavan.iShare.Client.Forms.EngineeringOrder.EngineerAbnormalParts
{
    /// <summary>
    /// The engineering orders' abnormal parts (EngineeringOrder.EngineerAbnormalParts), with their production batch: queried by
    /// supplement number, added and edited in AbnormalPartsDialog, deleted.
    /// </summary>
    public partial class EngineerAbnormalPartsView : XtraUserControl, ITransientDependency
    {
        private readonly IEngineerOrderAbnormalPartsAppService _appService;
        /// <summary>
        /// Shared by add and edit; each use rebinds its binding source to the model in hand before
        /// showing it.
        /// </summary>
        private readonly AbnormalPartsDialog _dialog;
        private readonly IObjectMapper _objectMapper;
        private readonly ILocalizationConfiguration L;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;

        public EngineerAbnormalPartsView(IEngineerOrderAbnormalPartsAppService appService, AbnormalPartsDialog dialog, IObjectMapper objectMapper, ILocalizationConfiguration l, IApplicationConfigurationProvider applicationConfigurationProvider)
        {
            _appService = appService;
            _dialog = dialog;
            _objectMapper = objectMapper;
            L = l;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            InitializeComponent();
        }

        /// <summary>
        /// Localizes captions, then shows or hides Create, Edit and Delete by policy, awaited one
        /// after another, and loads the list last; Reload's visibility is not set here.
        /// </summary>
        private async void EngineerAbnormalPartsView_Load(object sender, EventArgs e)
        {
            btnAdd.InitImageAndLanguage("iShare::Permission:Create", L);
            btnEdit.InitImageAndLanguage("iShare::Permission:Edit", L);
            btnDelete.InitImageAndLanguage("iShare::Permission:Delete", L);
            btnReload.InitImageAndLanguage("iShare::Permission:Reload", L);
            btnQuery.Text = L["iShare::Permission:Search"];
            lbltxtFilterText.Text = L["iShare::Search"];
            btnAdd.Visibility = await Granted("EngineeringOrder.EngineerAbnormalParts.Create");
            btnEdit.Visibility = await Granted("EngineeringOrder.EngineerAbnormalParts.Edit");
            btnDelete.Visibility = await Granted("EngineeringOrder.EngineerAbnormalParts.Delete");
            await Reload();
        }

        /// <summary>
        /// A granted policy gives Always and a refused one gives Never, hiding the button entirely
        /// rather than disabling it.
        /// </summary>
        private async Task<BarItemVisibility> Granted(string policy) =>
            await _applicationConfigurationProvider.IsGrantedPolicyAsync(policy) ? BarItemVisibility.Always : BarItemVisibility.Never;

        private async Task Reload()
        {
            // The search box fills SupplementNo only, and empty text becomes null so the search
            // carries no supplement number; the result comes back as a plain list, so no count or
            // page is shown.
            var result = await _appService.GetWithNavigationPropertiesAsync(new GetEAbnormalPartsSearch { SupplementNo = string.IsNullOrEmpty(txtFilterText.Text) ? null : txtFilterText.Text });
            gridControl.DataSource = _objectMapper.Map<List<EAbnormalPartWithBatchDto>, BindingList<AbnormalPartsViewModel>>(result);
            foreach (GridColumn column in gridView.Columns.ToList())
            {
                // Captions are reset after each bind from the column's FieldName under the
                // ProductionScheduling::AbnormalPart: prefix; a column with FieldName Id would
                // read L["ProductionScheduling::AbnormalPart:Id"].
                column.Caption = L["ProductionScheduling::AbnormalPart:" + column.FieldName];
            }
        }

        private async void btnQuery_Click(object sender, EventArgs e)
        {
            // With no paging here, a query simply reloads with whatever is in the search box.
            await Reload();
        }

        private async void btnAdd_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A fresh model is used each time; on cancel nothing is created and the grid is
            // untouched, since this model was never part of it.
            var model = new AbnormalPartsViewModel();
            _dialog.bindingSource_AbnormalParts.DataSource = model;
            if (_dialog.ShowDialog() == DialogResult.OK)
            {
                await _appService.CreateAsync(_objectMapper.Map<AbnormalPartsViewModel, EngineerOrderAbnormalPartCreateDto>(model));
                await Reload();
            }
        }

        private async void btnEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Ignored when no row is focused or the focused row is not an AbnormalPartsViewModel.
            if (!(gridView.GetFocusedRow() is AbnormalPartsViewModel model))
            {
                return;
            }
            // The dialog edits the grid's own row; a cancelled edit is undone by reading the list again.
            _dialog.bindingSource_AbnormalParts.DataSource = model;
            if (_dialog.ShowDialog() == DialogResult.OK)
            {
                // The update targets the row's own Id, with the edited row mapped to the update
                // DTO.
                await _appService.UpdateAsync(model.Id, _objectMapper.Map<AbnormalPartsViewModel, EngineerOrderAbnormalPartUpdateDto>(model));
            }
            await Reload();
        }

        private async void btnDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The condition short-circuits, so the confirmation appears only when a row is
            // focused, and any answer but Yes returns without deleting.
            if (!(gridView.GetFocusedRow() is AbnormalPartsViewModel model)
                || XtraMessageBox.Show(L["iShare::DeleteConfirmationMessage"], L["iShare::Actions"], MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            // The part is deleted on the server first, then the grid is rebuilt from a fresh read.
            await _appService.DeleteAsync(model.Id);
            await Reload();
        }

        private async void btnReload_ItemClick(object sender, ItemClickEventArgs e)
        {
            await Reload();
        }
    }
}
