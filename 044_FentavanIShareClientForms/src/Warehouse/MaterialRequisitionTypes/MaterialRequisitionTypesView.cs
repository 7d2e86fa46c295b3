/*
 * Lists material requisition types from IMaterialRequisitionTypesAppService in a grid one page at
 * a time, filtered by the query text. A user granted the edit policy can change the focused row in
 * MaterialRequisitionTypeDialog. Load, the query button, the grid navigator, reload and edit all
 * end in Reload. Reload reads the filter box and the shared _page state through Paged, rebinds the
 * grid, relocalizes the column captions and rewrites the record text. The navigator buttons change
 * _page, and the query button resets it to page 1.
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
using Fentavan.Warehouse.MaterialRequisitionTypes;
using Fentavan.iShare.Client.Forms.Warehouse.MaterialRequisitionTypes.ViewModels;

namespace Fentavan.iShare.Client.Forms.Warehouse.MaterialRequisitionTypes
{
    /// <summary>
    /// The material requisition types (Warehouse.MaterialRequisitionTypes): listed a page at a time, queried by text,
    /// edited in MaterialRequisitionTypeDialog (the permissions name no create or delete).
    /// </summary>
    public partial class MaterialRequisitionTypesView : XtraUserControl, ITransientDependency
    {
        private readonly IMaterialRequisitionTypesAppService _appService;
        /// <summary>
        /// One injected dialog instance is reused for every edit, and btnEdit_ItemClick sets its
        /// edit flag and binding before each showing.
        /// </summary>
        private readonly MaterialRequisitionTypeDialog _dialog;
        private readonly IObjectMapper _objectMapper;
        private readonly ILocalizationConfiguration L;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        /// <summary>
        /// Paging state that Reload reads each time; the navigator handler and btnQuery_Click
        /// change it, and it lives as long as the view.
        /// </summary>
        private readonly PagedModel _page = new PagedModel();

        public MaterialRequisitionTypesView(IMaterialRequisitionTypesAppService appService, MaterialRequisitionTypeDialog dialog, IObjectMapper objectMapper, ILocalizationConfiguration l, IApplicationConfigurationProvider applicationConfigurationProvider)
        {
            _appService = appService;
            _dialog = dialog;
            _objectMapper = objectMapper;
            L = l;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            InitializeComponent();
            gridControl.SetNavigator();
        }

        private async void MaterialRequisitionTypesView_Load(object sender, EventArgs e)
        {
            btnEdit.InitImageAndLanguage("iShare::Permission:Edit", L);
            btnReload.InitImageAndLanguage("iShare::Permission:Reload", L);
            btnQuery.Text = L["iShare::Permission:Search"];
            lbltxtFilterText.Text = L["iShare::Search"];
            // The edit button stays hidden unless the policy is granted, because Granted maps true
            // to Always and false to Never.
            btnEdit.Visibility = await Granted("Warehouse.MaterialRequisitionTypes.Edit");
            await Reload();
        }

        private async Task<BarItemVisibility> Granted(string policy) =>
            await _applicationConfigurationProvider.IsGrantedPolicyAsync(policy) ? BarItemVisibility.Always : BarItemVisibility.Never;

        private async Task Reload()
        {
            // An empty filter box is sent as null, so "" becomes null while "abc" is sent as
            // "abc"; a box holding only spaces is not empty and is sent as it stands.
            var result = await _appService.GetListAsync(new GetMaterialRequisitionTypesInput { FilterText = string.IsNullOrEmpty(txtFilterText.Text) ? null : txtFilterText.Text }.Paged(_page));
            gridControl.DataSource = _objectMapper.Map<IReadOnlyList<MaterialRequisitionTypeDto>, BindingList<MaterialRequisitionTypeViewModel>>(result.Items);
            // Captions are set again on every Reload from the key prefix plus the column's
            // FieldName, so Name gives Warehouse::MaterialRequisitionTypes:Name; ToList copies the
            // column collection before the loop.
            foreach (GridColumn column in gridView.Columns.ToList())
            {
                column.Caption = L["Warehouse::MaterialRequisitionTypes:" + column.FieldName];
            }
            gridControl.EmbeddedNavigator.TextStringFormat = L[_page.ToString(L["iShare::Record {0} of {1}"], result.TotalCount)];
        }

        private async void gridControl_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            _page.Actions((string)e.Button.Tag);
            await Reload();
        }

        private async void btnQuery_Click(object sender, EventArgs e)
        {
            // Returns to page 1 so a new filter is not read at a page index left over from the
            // previous query.
            _page.PageIndex = 1;
            await Reload();
        }

        private async void btnEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Nothing happens without a focused row object of the view model type, such as in an
            // empty grid.
            if (!(gridView.GetFocusedRow() is MaterialRequisitionTypeViewModel model))
            {
                return;
            }
            _dialog._IsEdit = true;
            _dialog.bindingSource_materialRequsitionType.DataSource = model;
            if (_dialog.ShowDialog() == DialogResult.OK)
            {
                // The update runs only on OK, sending the row's Id and the row mapped to the
                // update DTO.
                await _appService.UpdateAsync(model.Id, _objectMapper.Map<MaterialRequisitionTypeViewModel, MaterialRequisitionTypeUpdateDto>(model));
            }
            // Reload runs on either dialog result, so the grid is fetched from the service again
            // after the dialog was bound to the row object itself.
            await Reload();
        }

        private async void btnReload_ItemClick(object sender, ItemClickEventArgs e)
        {
            await Reload();
        }
    }
}
