/*
 * Lists the detail lines of every quote of one sales order in a read-only grid built in code. The
 * caller sets SalesOrderId and then awaits Reload. Reload reads that order's quotes, asks for the
 * detail lines of each quote in turn and binds all the lines to the grid together.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.SalesOrder.SalesOrder.ViewModels;
using Fentavan.SalesOrder.SalesOrderQuoteDetails;
using Fentavan.SalesOrder.SalesOrderQuotes;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.SalesOrder.SalesOrder
{
    /// <summary>
    /// The quote lines of one sales order (SalesOrderId, the order number its quotes carry): Reload reads
    /// the order's quotes and the detail lines of each into the grid, read only.
    /// </summary>
    public class SalesOrderQuoteDetailDialog : XtraForm, ITransientDependency
    {
        private readonly ISalesOrderQuotesAppService _salesOrderQuotesAppService;
        private readonly ISalesOrderQuoteDetailsAppService _salesOrderQuoteDetailsAppService;
        private readonly IObjectMapper _objectMapper;
        private readonly GridControl gridControl = new GridControl { Dock = DockStyle.Fill };
        private readonly GridView gridView = new GridView();

        /// <summary>
        /// Must be set before Reload; quotes are kept only where their SalesOrderId equals it
        /// exactly.
        /// </summary>
        public string SalesOrderId { get; set; }

        public SalesOrderQuoteDetailDialog(ILocalizationConfiguration l, ISalesOrderQuotesAppService salesOrderQuotesAppService,
            ISalesOrderQuoteDetailsAppService salesOrderQuoteDetailsAppService, IObjectMapper objectMapper)
        {
            _salesOrderQuotesAppService = salesOrderQuotesAppService;
            _salesOrderQuoteDetailsAppService = salesOrderQuoteDetailsAppService;
            _objectMapper = objectMapper;
            // View and control are linked both ways before the grid is put on the form, and the
            // view does not allow editing.
            gridView.GridControl = gridControl;
            gridView.OptionsBehavior.Editable = false;
            gridControl.MainView = gridView;
            Controls.Add(gridControl);
            ClientSize = new Size(1000, 500);
            Text = l["SalesOrder::SalesOrderQuoteDetail"];
        }

        public async Task Reload()
        {
            // At most 1000 quotes are read, in one request; the result is not paged further.
            var quotes = await _salesOrderQuotesAppService.GetListAsync(new GetSalesOrderQuotesInput { SalesOrderId = SalesOrderId, MaxResultCount = 1000 });
            var details = new List<SalesOrderQuoteDetailStandardViewModel>();
            // The order id is checked again on the client, so only exact matches go on; with three
            // quotes, Reload makes one quote request and three detail requests, one after another.
            foreach (var quote in quotes.Items.Where(q => q.SalesOrderId == SalesOrderId))
            {
                var lines = await _salesOrderQuoteDetailsAppService.GetListAsync(new GetSalesOrderQuoteDetailsInput { SalesOrderQuoteId = quote.Id, MaxResultCount = 1000 });
                // Each item wraps its detail in SalesOrderQuoteDetail; empty wrappers and lines of
                // another quote are dropped before mapping.
                details.AddRange(lines.Items.Select(d => d.SalesOrderQuoteDetail)
                    .Where(d => d != null && d.SalesOrderQuoteId == quote.Id)
                    .Select(d => _objectMapper.Map<SalesOrderQuoteDetailDto, SalesOrderQuoteDetailStandardViewModel>(d)));
            }
            // The new list replaces the previous rows; an order with no quotes shows an empty
            // grid.
            gridControl.DataSource = new BindingList<SalesOrderQuoteDetailStandardViewModel>(details);
        }
    }
}
