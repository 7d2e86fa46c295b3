/*
 * Tests that Marketing-area screens, and the after-sales screen, open from the shell's ribbon, and
 * check one discount list and one grid layout behaviour. The opening theory names each screen type
 * by its full name, finds the ribbon item whose menu DTO carries the menu key as its required
 * policy, clicks it, and waits until Find locates a control of that type under the shell. The
 * layout test stores a page configuration that hides a column, shows the column, saves through the
 * layout button, and checks the reload keeps the new layout. Waits pump messages until the grid,
 * layout or data source has changed.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Fentavan.Dictionary.PageConfigurations;
using Fentavan.iShare.Client.Forms.Marketing.MarketingDiscount;
using Fentavan.iShare.Client.Forms.QuoteType.QuoteAudit;
using Fentavan.SplitOrder.MarketingDiscounts;
using Fentavan.Tests.CustomMenu;
using Fentavan.Tests.Dictionary;
using Fentavan.Tests.Shell;
using Fentavan.Tests.SplitOrder;
using Microsoft.Extensions.DependencyInjection;
using Xunit;
using static Fentavan.Tests.Warehouse.WarehouseScreenTests;

namespace Fentavan.Tests.Marketing
{
    /// <summary>
    /// The Marketing area's screens (and the Shipment area's after-sales screen, which takes the QuoteType
    /// area's quote service) as a user reaches them: signed in, opened from the ribbon by their menu key.
    /// </summary>
    public class MarketingScreenTests
    {

        /// <summary>
        /// Find searches the direct children first and then descends into each child in order,
        /// returning the first match or null. IsInstanceOfType means a subclass of the requested
        /// type also matches.
        /// </summary>
        private static Control Find(Control parent, Type type) =>
            parent.Controls.Cast<Control>().FirstOrDefault(type.IsInstanceOfType) ?? parent.Controls.Cast<Control>().Select(c => Find(c, type)).FirstOrDefault(c => c != null);

        [Theory]
        [InlineData("QuoteType.QuoteTypeElements", "Fentavan.iShare.Client.Forms.QuoteType.QuoteTypeElement.QuoteTypeElementView")]
        [InlineData("QuoteType.MyQuoteAudits", "Fentavan.iShare.Client.Forms.QuoteType.QuoteAudit.MyQuoteAuditsView")]
        [InlineData("QuoteType.CrmQuoteProjects", "Fentavan.iShare.Client.Forms.QuoteType.CrmQuoteProject.CrmQuoteProjectView")]
        [InlineData("QuoteType.MarketingRebateSettingView", "Fentavan.iShare.Client.Forms.Marketing.MarketingOrderRebate.MarketingOrderRebateView")]
        [InlineData("QuoteType.QuoteQueueView", "Fentavan.iShare.Client.Forms.QuoteType.QuoteQueue.QuoteQueueView")]
        [InlineData("QuoteType.MarketingDiscountView", "Fentavan.iShare.Client.Forms.Marketing.MarketingDiscount.MarketingDiscountView")]
        [InlineData("QuoteType.MarketingOrderRebateQueryView", "Fentavan.iShare.Client.Forms.Marketing.MarketingOrderRebateQuery.MarketingOrderRebateQueryView")]
        [InlineData("QuoteType.MarketingOrderRebateHistoryView", "Fentavan.iShare.Client.Forms.Marketing.MarketingOrderRebateHistory.MarketingOrderRebateHistoryView")]
        [InlineData("AfterSales.AfterOrderCreate", "Fentavan.iShare.Client.Forms.Shipment.AfterOrderCreateView")]
        public void The_screen_of_the_menu_key_opens_from_the_ribbon(string menuKey, string screenType) => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            {
                InShell(program, shell =>
                {
                    // The true argument makes GetType throw when the name does not resolve in the
                    // client assembly, so a misspelled row fails at once instead of timing out.
                    var type = typeof(MarketingDiscountView).Assembly.GetType(screenType, true);
                    // Items with a tag other than a CustomizeMenuDto give null through as and are
                    // skipped. First throws when no ribbon item carries the menu key.
                    shell.Ribbon.Pages.SelectMany(p => p.Groups).SelectMany(g => g.ItemLinks).Select(l => l.Item)
                        .First(i => (i.Tag as Fentavan.CustomMenu.CustomizeMenus.CustomizeMenuDto)?.RequiredPolicy == menuKey).PerformClick();
                    ProgramUnderTest.PumpUntil(() => Find(shell, type) != null);
                });
            }
        });

        // Saving the layout reloads the grid with the layout just saved, not the one stored when the screen opened.
        [Fact]
        public void My_quote_audits_keep_the_grid_layout_just_saved_over_the_one_stored_before() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<DictionaryClientTestModule>(program.Server))
            {
                // The RouteKey is the screen's menu key, and the stored layout hides SalesOrderId
                // by giving it VisibleIndex -1.
                client.ServiceProvider.GetRequiredService<IPageConfigurationAppService>().SavePageConfigAsync(new PageConfigurationCreateOrUpdateDto
                {
                    RouteKey = "QuoteType.MyQuoteAudits",
                    Config = "<Layout><Column FieldName=\"SalesOrderId\" Name=\"\" VisibleIndex=\"-1\" Width=\"100\" /></Layout>"
                }).GetAwaiter().GetResult();

                InShell(program, shell =>
                {
                    var screen = Open<MyQuoteAuditsView>(shell, "QuoteType.MyQuoteAudits");
                    var view = Field<GridView>(screen, "gridView");
                    // The null-conditional keeps the wait going while the column does not exist
                    // yet. The wait ends only when the stored layout has been applied and the
                    // column is hidden.
                    ProgramUnderTest.PumpUntil(() => view.Columns.ColumnByFieldName("SalesOrderId")?.Visible == false);
                    // In a DevExpress grid a VisibleIndex of 0 or more shows the column, so this
                    // is the user's change the save should keep.
                    view.Columns.ColumnByFieldName("SalesOrderId").VisibleIndex = 0;
                    // The data source is captured by reference so the reload after saving can be
                    // detected as a newly assigned source.
                    var shown = Field<GridControl>(screen, "gridControl").DataSource;
                    Field<BarButtonItem>(screen, "barLayOut").PerformClick();
                    ProgramUnderTest.PumpUntil(() => Field<GridControl>(screen, "gridControl").DataSource != shown);
                    // If the reload applied the layout stored when the screen opened, the column
                    // would be hidden again and this check would fail.
                    Assert.True(view.Columns.ColumnByFieldName("SalesOrderId").Visible);
                });
            }
        });

        [Fact]
        public void The_discount_screen_lists_the_stored_discounts() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<SplitOrderClientTestModule>(program.Server))
            {
                var discounts = client.ServiceProvider.GetRequiredService<IMarketingDiscountsAppService>();
                // One stored discount is expected to appear as one row of the grid field gc_Main,
                // whose name is passed to Rows.
                discounts.CreateAsync(new MarketingDiscountCreateDto { Title = "Spring" }).GetAwaiter().GetResult();

                InShell(program, shell =>
                {
                    var screen = Open<MarketingDiscountView>(shell, "QuoteType.MarketingDiscountView");
                    ProgramUnderTest.PumpUntil(() => Rows(screen, "gc_Main")?.Count == 1);
                });
            }
        });
    }
}
