/*
 * Shows the requisition detail lines a caller prepared and, on confirm, sends them with the chosen
 * stock rows as one purchase requisition order. The caller fills both public lists, and Reload
 * then binds the detail list to a grid built in code. Ok_Click takes a new number from the POR
 * code rule and puts it on both the input and the order header. It maps both lists to DTOs and
 * closes with OK when the service call succeeds.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Fentavan.BasicSetup.CodeRules;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Warehouse.Stock.ViewModels;
using Fentavan.Warehouse.PurchaseRequestionOrderDetails;
using Fentavan.Warehouse.PurchaseRequestionOrders;
using Fentavan.Warehouse.Stock;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.Warehouse.Stock
{
    /// <summary>
    /// The purchase requisition lines the caller made from the chosen stock rows (quantity and arrival
    /// date to fill in); OK creates one requisition order, with a new "POR" number, for them.
    /// </summary>
    public class PurchaseRequirementsDialog : XtraForm, ITransientDependency
    {
        /// <summary>
        /// Set by the caller before OK; mapped to the StockDto records sent along with the order.
        /// </summary>
        public List<StockViewModel> StockViewModellist;
        /// <summary>
        /// Set by the caller before Reload and OK; these are the rows the grid shows and the
        /// order's detail lines.
        /// </summary>
        public List<PurchaseRequestionOrderDetailViewModel> PurchaseRequestionOrderDetailViewModellist;
        private readonly IPurchaseRequestionOrdersAppService _purchaseRequestionOrdersAppService;
        private readonly ICodeRuleAppService _codeRuleAppService;
        private readonly IObjectMapper _objectMapper;
        private readonly GridControl gridControl = new GridControl { Dock = DockStyle.Fill };

        public PurchaseRequirementsDialog(ILocalizationConfiguration l, IPurchaseRequestionOrdersAppService purchaseRequestionOrdersAppService, ICodeRuleAppService codeRuleAppService, IObjectMapper objectMapper)
        {
            _purchaseRequestionOrdersAppService = purchaseRequestionOrdersAppService;
            _codeRuleAppService = codeRuleAppService;
            _objectMapper = objectMapper;
            gridControl.MainView = new GridView { GridControl = gridControl };
            var ok = new SimpleButton { Text = l["iShare::Confirm"] };
            var cancel = new SimpleButton { Text = l["iShare::Permission:Cancel"] };
            ok.Click += Ok_Click;
            // Closing a modally shown form this way leaves DialogResult as Cancel.
            cancel.Click += (s, e) => Close();
            // RightToLeft puts the first added control, Cancel, at the right edge, with Confirm to
            // its left.
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
            buttons.Controls.AddRange(new Control[] { cancel, ok });
            // The fill-docked grid is added before the bottom panel, so the panel docks first and
            // the grid takes the remaining space.
            Controls.Add(gridControl);
            Controls.Add(buttons);
            ClientSize = new Size(800, 400);
            StartPosition = FormStartPosition.CenterScreen;
        }

        /// <summary>Shows the lines the caller set.</summary>
        public void Reload()
        {
            gridControl.DataSource = PurchaseRequestionOrderDetailViewModellist;
        }

        private async void Ok_Click(object sender, EventArgs e)
        {
            try
            {
                // The same generated number goes on the request and on its order header below.
                var porNumber = await _codeRuleAppService.GenerateWaterNumberAsync("POR");
                await _purchaseRequestionOrdersAppService.CreatePurchaseRequestionOrderAsync(new PurchaseRequestionOrdersInput
                {
                    PORNumber = porNumber,
                    Stocks = _objectMapper.Map<List<StockViewModel>, List<StockDto>>(StockViewModellist),
                    PurchaseRequestionOrderDetails = _objectMapper.Map<List<PurchaseRequestionOrderDetailViewModel>, List<PurchaseRequestionOrderDetailCreateDto>>(PurchaseRequestionOrderDetailViewModellist),
                    PurchaseRequestionOrder = new PurchaseRequestionOrderCreateDto { PORNumber = porNumber }
                });
                // Setting DialogResult closes the modal dialog; on failure it is never set, so the
                // dialog stays open after the message.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }
    }
}
