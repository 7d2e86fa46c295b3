/*
 * User control that lists production-solution orders one page at a time and lets the user change
 * the solution configuration of the focused order. Load, Query, Reload, navigator paging and a
 * confirmed adjustment all end in Reload. Reload fetches the current page of _page with the filter
 * text, maps the DTOs to grid view models, relabels the columns and writes the record counter.
 * _page is the paging state they share: navigator buttons move it and Query resets it to the first
 * page.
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
using Fentavan.iShare.Client.Forms.ProductionScheduling.Schedulings.ViewModels;
using Fentavan.iShare.Client.Forms.Shared.Consts;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.SplitOrder.ProductionSolutionOrders;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.Schedulings
{
    /// <summary>
    /// The scheme adjustment (ProductionScheduling.SchemeAdjustment): the production-solution orders listed a page at a
    /// time, queried by text; the chosen order's solution configuration is changed in OrdersPoolProductionSolutionDialog.
    /// </summary>
    public partial class SchemeAdjustmentView : XtraUserControl, ITransientDependency
    {
        private readonly IProductionSolutionOrderAppService _appService;
        private readonly OrdersPoolProductionSolutionDialog _dialog;
        private readonly IObjectMapper _objectMapper;
        private readonly ILocalizationConfiguration L;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        /// <summary>
        /// Lives as long as the control, so the page position carries over from one reload to the
        /// next.
        /// </summary>
        private readonly PagedModel _page = new PagedModel();

        public SchemeAdjustmentView(IProductionSolutionOrderAppService appService, OrdersPoolProductionSolutionDialog dialog, IObjectMapper objectMapper,
            ILocalizationConfiguration l, IApplicationConfigurationProvider applicationConfigurationProvider)
        {
            _appService = appService;
            _dialog = dialog;
            _objectMapper = objectMapper;
            L = l;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            InitializeComponent();
            gridControl.SetNavigator();
        }

        private async void SchemeAdjustmentView_Load(object sender, EventArgs e)
        {
            btnAdjustmentSolution.InitImageAndLanguage("ProductionScheduling::Permission:AdjustmentSolution", L);
            btnReload.InitImageAndLanguage("iShare::Permission:Reload", L);
            btnQuery.Text = L["iShare::Permission:Search"];
            lbltxtFilterText.Text = L["iShare::Search"];
            // The adjustment button is shown only when the policy is granted; this is checked
            // once, when the control loads.
            btnAdjustmentSolution.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("ProductionScheduling.SchemeAdjustment.AdjustmentSolution")
                ? BarItemVisibility.Always : BarItemVisibility.Never;
            await Reload();
        }

        private async Task Reload()
        {
            // An empty filter box is sent as null rather than as an empty string, and the input is
            // paged by _page's current position.
            var result = await _appService.GetListAsync(new GetProductionSolutionOrdersInput { FilterText = string.IsNullOrEmpty(txtFilterText.Text) ? null : txtFilterText.Text }.Paged(_page));
            gridControl.DataSource = _objectMapper.Map<IReadOnlyList<ProductionSolutionOrderDto>, BindingList<ProductionSolutionOrderViewModel>>(result.Items);
            // Each column's caption is looked up by its field name, e.g. a column on OrderName
            // gets the text for ProductionScheduling::ProductionSolutionOrder:OrderName; this runs
            // after every bind.
            foreach (GridColumn column in gridView.Columns.ToList())
            {
                column.Caption = L["ProductionScheduling::ProductionSolutionOrder:" + column.FieldName];
            }
            // _page builds the counter text from the localised format and the total count, and
            // that text is then passed through L again.
            gridControl.EmbeddedNavigator.TextStringFormat = L[_page.ToString(L["iShare::Record {0} of {1}"], result.TotalCount)];
        }

        private async void gridControl_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            // The clicked navigator button's Tag string is handed to _page.Actions to move the
            // page before reloading.
            _page.Actions((string)e.Button.Tag);
            await Reload();
        }

        private async void btnQuery_Click(object sender, EventArgs e)
        {
            // A new query starts again from page 1, so the filtered result is read from its
            // beginning and not at the previous page position.
            _page.PageIndex = 1;
            await Reload();
        }

        private async void btnReload_ItemClick(object sender, ItemClickEventArgs e)
        {
            await Reload();
        }

        private async void btnAdjustmentSolution_ItemClick(object sender, ItemClickEventArgs e)
        {
            // With no focused row, or a row that is not a ProductionSolutionOrderViewModel, no
            // dialog is shown.
            if (!(gridView.GetFocusedRow() is ProductionSolutionOrderViewModel row))
            {
                return;
            }
            // The same injected dialog instance is reused, so its _models is replaced before each
            // showing with a one-item list of the order's name and current configuration code.
            _dialog._models = new List<ProductionSolutionOrderPoolModel> { new ProductionSolutionOrderPoolModel { OrderName = row.OrderName, SolutionConfigCode = row.SolutionConfigCode } };
            // Only an OK result reloads; after a cancel the grid keeps the rows it already shows.
            if (_dialog.ShowDialog() == DialogResult.OK)
            {
                await Reload();
            }
        }
    }
}
