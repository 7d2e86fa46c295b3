/*
 * Lists material calculation results in a paged, read-only grid and acts on them from the ribbon.
 * Load localizes the buttons, hides Export and Mapping unless their policies are granted, and then
 * calls Reload. The navigator buttons, Query, Reload and Export all end in Reload, which sends the
 * filter text and the shared page state and rebinds the grid. One injected mapping dialog is
 * reused for every Mapping click and is reset before each showing.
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
using Fentavan.SplitOrder.MaterialCalculations;
using Fentavan.iShare.Client.Forms.MaterialCalculation.ViewModels;

namespace Fentavan.iShare.Client.Forms.MaterialCalculation.MaterialCalculationResult
{
    /// <summary>
    /// The results of the material calculations (MaterialCalculation.MaterialCalculations): listed a page at a time,
    /// queried by text, the focused result exported through the server's export event, and the material
    /// mappings the calculation reads added in CalculationMappingDialog.
    /// </summary>
    public partial class MaterialCalculationView : XtraUserControl, ITransientDependency
    {
        private readonly IMaterialCalculationsAppService _appService;
        /// <summary>
        /// A single dialog instance kept for the view's lifetime; btnMapping_ItemClick resets its
        /// fields before each showing.
        /// </summary>
        private readonly CalculationMappingDialog _dialog;
        private readonly IObjectMapper _objectMapper;
        private readonly ILocalizationConfiguration L;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        /// <summary>
        /// Page state shared by every Reload; the navigator moves it and Query resets it.
        /// </summary>
        private readonly PagedModel _page = new PagedModel();

        public MaterialCalculationView(IMaterialCalculationsAppService appService, CalculationMappingDialog dialog, IObjectMapper objectMapper, ILocalizationConfiguration l, IApplicationConfigurationProvider applicationConfigurationProvider)
        {
            _appService = appService;
            _dialog = dialog;
            _objectMapper = objectMapper;
            L = l;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            InitializeComponent();
            gridControl.SetNavigator();
        }

        private async void MaterialCalculationView_Load(object sender, EventArgs e)
        {
            btnExport.InitImageAndLanguage("iShare::Permission:Export", L);
            btnMapping.InitImageAndLanguage("SplitOrder::Permission:MaterialCalculationMapping", L);
            btnReload.InitImageAndLanguage("iShare::Permission:Reload", L);
            btnQuery.Text = L["iShare::Permission:Search"];
            lbltxtFilterText.Text = L["iShare::Search"];
            btnExport.Visibility = await Granted("MaterialCalculation.MaterialCalculations.Export");
            btnMapping.Visibility = await Granted("MaterialCalculation.MaterialCalculations.MaterialCalculationMapping");
            await Reload();
        }

        private async Task<BarItemVisibility> Granted(string policy) =>
            await _applicationConfigurationProvider.IsGrantedPolicyAsync(policy) ? BarItemVisibility.Always : BarItemVisibility.Never;

        private async Task Reload()
        {
            // An empty filter box is sent as null rather than as an empty string.
            var result = await _appService.GetListAsync(new GetMaterialCalculationsInput { FilterText = string.IsNullOrEmpty(txtFilterText.Text) ? null : txtFilterText.Text }.Paged(_page));
            gridControl.DataSource = _objectMapper.Map<IReadOnlyList<MaterialCalculationDto>, BindingList<MaterialCalculationViewModel>>(result.Items);
            foreach (GridColumn column in gridView.Columns.ToList())
            {
                // Each column is captioned from "SplitOrder::MaterialCalculation:" plus its field
                // name.
                column.Caption = L["SplitOrder::MaterialCalculation:" + column.FieldName];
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
            // A new query goes back to page 1 so that it is not read past the end of a shorter
            // result.
            _page.PageIndex = 1;
            await Reload();
        }

        private async void btnExport_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Nothing happens when no row is focused or the focused row is not a
            // MaterialCalculationViewModel.
            if (!(gridView.GetFocusedRow() is MaterialCalculationViewModel model))
            {
                return;
            }
            // Only the focused row's MCNO goes into the parameter list, so each click exports one
            // result; the grid reloads afterwards.
            await _appService.ExecuteMaterialCalculationExportEventAsync(new MaterialCalculationParameterInput { Parameters = new List<string> { model.MCNO } });
            await Reload();
        }

        private async void btnMapping_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Clearing the edit flag and the view model keeps the dialog from opening on a mapping
            // left over from an earlier showing.
            _dialog._isEdit = false;
            _dialog._mappingMaterialViewModel = null;
            // The dialog is modal, and the grid is not reloaded after it closes.
            _dialog.ShowDialog();
        }

        private async void btnReload_ItemClick(object sender, ItemClickEventArgs e)
        {
            await Reload();
        }
    }
}
