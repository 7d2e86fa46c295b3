/*
 * Loads the composite material list, lets the user add or edit one through a dialog, and sends
 * delete, approve and reject calls for the focused row. On load each action button gets its
 * localized caption and image, and is then shown or hidden by its own policy check before the
 * first Reload. Reload fetches the full list with no paging or filter and replaces the grid's data
 * source. Add and Edit share one injected dialog instance, so they pass their mode and row to it
 * through its public fields before ShowDialog. Each row action ends with Reload, so the grid shows
 * the server's state rather than patched local rows.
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
using Fentavan.Warehouse.BaseMateriel;
using Fentavan.iShare.Client.Forms.Warehouse.BaseMateriel.ViewModels;

namespace Fentavan.iShare.Client.Forms.Warehouse.CompositeMaterial
{
    /// <summary>
    /// The composite materials (Warehouse.CompositeMaterials), base materials made of others: listed, added and
    /// edited with their parts in BindCompositeMaterialDialog (which saves them itself), approved, rejected, deleted.
    /// </summary>
    public partial class CompositeMaterialView : XtraUserControl, ITransientDependency
    {
        private readonly IBaseMaterielAppService _appService;
        /// <summary>
        /// One dialog instance serves both Add and Edit, and its fields keep the values of the last
        /// use, so every handler sets both _isEdit and _baseMaterielViewModel before showing it.
        /// </summary>
        private readonly BindCompositeMaterialDialog _dialog;
        private readonly IObjectMapper _objectMapper;
        private readonly ILocalizationConfiguration L;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;

        public CompositeMaterialView(IBaseMaterielAppService appService, BindCompositeMaterialDialog dialog, IObjectMapper objectMapper, ILocalizationConfiguration l, IApplicationConfigurationProvider applicationConfigurationProvider)
        {
            _appService = appService;
            _dialog = dialog;
            _objectMapper = objectMapper;
            L = l;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            InitializeComponent();
        }

        private async void CompositeMaterialView_Load(object sender, EventArgs e)
        {
            btnAdd.InitImageAndLanguage("iShare::Permission:Create", L);
            btnEdit.InitImageAndLanguage("iShare::Permission:Edit", L);
            btnDelete.InitImageAndLanguage("iShare::Permission:Delete", L);
            btnApprove.InitImageAndLanguage("Warehouse::Permission:Approve", L);
            btnReject.InitImageAndLanguage("Warehouse::Permission:Reject", L);
            btnReload.InitImageAndLanguage("iShare::Permission:Reload", L);
            // Each check is awaited in turn, so the buttons receive their visibility one after
            // another, and Reload starts only after all five are set.
            btnAdd.Visibility = await Granted("Warehouse.CompositeMaterials.Create");
            btnEdit.Visibility = await Granted("Warehouse.CompositeMaterials.Edit");
            btnDelete.Visibility = await Granted("Warehouse.CompositeMaterials.Delete");
            btnApprove.Visibility = await Granted("Warehouse.CompositeMaterials.Approve");
            btnReject.Visibility = await Granted("Warehouse.CompositeMaterials.Reject");
            await Reload();
        }

        /// <summary>
        /// Maps a policy check to a visibility value, so a denied button is hidden outright rather
        /// than disabled; for example, a denied "Warehouse.CompositeMaterials.Delete" gives Never.
        /// </summary>
        private async Task<BarItemVisibility> Granted(string policy) =>
            await _applicationConfigurationProvider.IsGrantedPolicyAsync(policy) ? BarItemVisibility.Always : BarItemVisibility.Never;

        private async Task Reload()
        {
            // Fetches every composite material in one call; this view has no page or filter state.
            var items = await _appService.GetCompositeMaterialAsync();
            gridControl.DataSource = _objectMapper.Map<List<BaseMaterielDto>, BindingList<BaseMaterielViewModel>>(items);
            // Captions are set again on every reload, after binding; the key is built from the
            // field name, so a column "Name" reads "Warehouse::BaseMateriel:Name".
            foreach (GridColumn column in gridView.Columns.ToList())
            {
                column.Caption = L["Warehouse::BaseMateriel:" + column.FieldName];
            }
        }

        private async void btnAdd_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The row is cleared because the shared dialog may still hold the model from an
            // earlier Edit.
            _dialog._isEdit = false;
            _dialog._baseMaterielViewModel = null;
            // The dialog saves on its own, so the only work here is refreshing the grid, and that
            // happens only on OK.
            if (_dialog.ShowDialog() == DialogResult.OK)
            {
                await Reload();
            }
        }

        private async void btnEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            // With no focused row, or a row of another type, the click does nothing.
            if (!(gridView.GetFocusedRow() is BaseMaterielViewModel model))
            {
                return;
            }
            _dialog._isEdit = true;
            _dialog._baseMaterielViewModel = model;
            // The dialog result is ignored, so the list reloads even after a cancel.
            _dialog.ShowDialog();
            await Reload();
        }

        private async void btnDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The check short-circuits: the confirmation box appears only when a row is focused,
            // and any answer other than Yes stops the action.
            if (!(gridView.GetFocusedRow() is BaseMaterielViewModel model)
                || XtraMessageBox.Show(L["iShare::DeleteConfirmationMessage"], L["iShare::Actions"], MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            await _appService.DeleteCompositeMaterialAsync(model.Id);
            await Reload();
        }

        private async void btnApprove_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The approve permission's localized text is reused as the confirmation message.
            if (!(gridView.GetFocusedRow() is BaseMaterielViewModel model)
                || XtraMessageBox.Show(L["Warehouse::Permission:Approve"], L["iShare::Actions"], MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            // Only the row's Id is sent; the reload then shows the status the server now holds.
            await _appService.ApproveCompositeMaterialAsync(model.Id);
            await Reload();
        }

        private async void btnReject_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!(gridView.GetFocusedRow() is BaseMaterielViewModel model)
                || XtraMessageBox.Show(L["Warehouse::Permission:Reject"], L["iShare::Actions"], MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            // Same flow as approve: the Id goes out and the grid is rebuilt from a fresh fetch.
            await _appService.RejectCompositeMaterialAsync(model.Id);
            await Reload();
        }

        private async void btnReload_ItemClick(object sender, ItemClickEventArgs e)
        {
            await Reload();
        }
    }
}
