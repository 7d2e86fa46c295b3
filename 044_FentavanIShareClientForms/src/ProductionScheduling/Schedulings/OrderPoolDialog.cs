/*
 * Builds a read-only order grid and a Close button in code, with no designer. When the dialog is
 * shown, it fills the grid with the orders of the production solution whose number the caller put
 * in taskproductionsolutionNo. The title is extended with that number. OrderPoolMetalDialog only
 * forwards its constructor, so it behaves exactly like this dialog.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.SplitOrder.ProductionSolutionOrders;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.Schedulings
{
    /// <summary>
    /// 方案订单: lists the orders of the production solution (Id, taskproductionsolutionNo) that the
    /// planning screen's card was clicked for.
    /// </summary>
    public class OrderPoolDialog : XtraForm, ITransientDependency
    {
        /// <summary>
        /// Protected so that the derived dialog shares the same localisation source.
        /// </summary>
        protected readonly ILocalizationConfiguration L;
        private readonly IProductionSolutionOrderAppService _productionSolutionOrderAppService;
        /// <summary>
        /// The controls are created by field initialisers, which run before the constructor body
        /// wires them together.
        /// </summary>
        private readonly GridControl gridControl1 = new GridControl();
        private readonly GridView gridView1 = new GridView();
        private readonly SimpleButton btnClose = new SimpleButton();

        public Guid Id { get; set; }

        public string taskproductionsolutionNo { get; set; }

        public OrderPoolDialog(ILocalizationConfiguration l, IProductionSolutionOrderAppService productionSolutionOrderAppService)
        {
            L = l;
            _productionSolutionOrderAppService = productionSolutionOrderAppService;
            gridControl1.MainView = gridView1;
            gridView1.GridControl = gridControl1;
            gridView1.OptionsBehavior.Editable = false;
            gridControl1.Dock = DockStyle.Fill;
            btnClose.Dock = DockStyle.Bottom;
            btnClose.Text = L["AbpUi::Close"];
            btnClose.Click += (s, e) => Close();
            // WinForms docks controls in reverse z-order. The grid is added first, so it is docked
            // last and fills whatever space the bottom-docked button leaves.
            Controls.Add(gridControl1);
            Controls.Add(btnClose);
            ClientSize = new System.Drawing.Size(800, 500);
            StartPosition = FormStartPosition.CenterParent;
            this.SetFormControlsStyle(L["ProductionScheduling::OrderPool"], L, "ProductionScheduling", "", true, true, false, true);
            Shown += OrderPoolDialog_Shown;
        }

        /// <summary>
        /// taskproductionsolutionNo is read only here, at show time, so it must be set before
        /// ShowDialog. MaxResultCount limits the request to 1000 orders.
        /// </summary>
        private async void OrderPoolDialog_Shown(object sender, EventArgs e)
        {
            // The title is rebuilt from the base text on every showing, so a reused instance shows
            // the current solution number instead of adding numbers one after another.
            Text = L["ProductionScheduling::OrderPool"] + " " + taskproductionsolutionNo;
            gridControl1.DataSource = await _productionSolutionOrderAppService.GetOrderListAsync(
                new GetProductionSolutionOrdersInput { SolutionNo = taskproductionsolutionNo, MaxResultCount = 1000 });
        }
    }

    /// <summary>
    /// 五金方案订单: the same list for a metal (hardware) production solution.
    /// </summary>
    public class OrderPoolMetalDialog : OrderPoolDialog
    {
        /// <summary>
        /// Adds nothing to the base dialog; only the type differs.
        /// </summary>
        public OrderPoolMetalDialog(ILocalizationConfiguration l, IProductionSolutionOrderAppService productionSolutionOrderAppService)
            : base(l, productionSolutionOrderAppService)
        {
        }
    }
}
