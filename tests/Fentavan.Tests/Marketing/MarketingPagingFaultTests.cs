/*
 * Tests that store 25 records, more than the 20 one page holds, and check that moving the grid's
 * navigator to the next page shows the remaining 5. The screens are reached in three ways: opened
 * from the ribbon by menu key, resolved as a control and hosted in a plain Form, or resolved as a
 * dialog and shown. Services reaches into the login form's private application field to get the
 * client program's own service provider, for screens that are resolved directly rather than opened
 * from a menu. NextPage waits for the first page, clicks the navigator's NextPage button and waits
 * until the grid holds a different list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using Fentavan.iShare.Client.Forms.Marketing.MarketingOrderRebateHistory;
using Fentavan.iShare.Client.Forms.Marketing.MarketingRebate;
using Fentavan.SplitOrder.MarketingOrderRebateResults;
using Fentavan.SplitOrder.MarketingRebates;
using Fentavan.Tests.CustomMenu;
using Fentavan.Tests.Shell;
using Fentavan.Tests.SplitOrder;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Xunit;
using static Fentavan.Tests.Warehouse.WarehouseScreenTests;

namespace Fentavan.Tests.Marketing
{
    /// <summary>
    /// The Marketing area's paged grids on more records than one page (20) holds: the navigator's next page
    /// shows the records after the first page.
    /// </summary>
    public class MarketingPagingFaultTests
    {
        /// <summary>
        /// The private instance field application of LoginForm holds the running ABP application,
        /// and its ServiceProvider is the container the client's screens are resolved from.
        /// </summary>
        private static IServiceProvider Services(ProgramUnderTest program) =>
            ((IAbpApplicationWithInternalServiceProvider)typeof(Fentavan.iShare.Client.LoginForm)
                .GetField("application", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(program.Login)).ServiceProvider;

        /// <summary>Waits for the grid's first page, clicks the navigator's next page and returns the rows it then shows.</summary>
        private static IList NextPage(object screen)
        {
            // Each screen tested here must keep its grid in a field named gc_Main.
            var grid = Field<GridControl>(screen, "gc_Main");
            ProgramUnderTest.PumpUntil(() => grid.DataSource is IList);
            // The first page's list is kept by reference so the next wait can detect a newly
            // assigned list.
            var first = grid.DataSource;
            // Single requires exactly one custom button whose Tag is the string NextPage. A
            // missing or duplicated button throws here.
            grid.EmbeddedNavigator.PerformClick(grid.EmbeddedNavigator.CustomButtons.Single(b => (string)b.Tag == "NextPage"));
            // The comparison is by reference, so the wait ends only when the grid has been given a
            // new list instance and not when the first list changes in place.
            ProgramUnderTest.PumpUntil(() => grid.DataSource is IList && grid.DataSource != first);
            return (IList)grid.DataSource;
        }

        [Fact]
        public void The_rebate_history_screen_pages_on_to_the_results_after_the_first_page() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<SplitOrderClientTestModule>(program.Server))
            {
                var results = client.ServiceProvider.GetRequiredService<IMarketingOrderRebateResultsAppService>();
                // 25 results fill one page of 20 and leave 25 - 20 = 5 for the second page.
                for (var i = 1; i <= 25; i++)
                {
                    results.CreateAsync(new MarketingOrderRebateResultCreateDto { OrderId = "O" + i, RebateBatchNo = "B" + i }).GetAwaiter().GetResult();
                }

                InShell(program, shell =>
                {
                    var screen = Open<MarketingOrderRebateHistoryView>(shell, "QuoteType.MarketingOrderRebateHistoryView");
                    Assert.Equal(5, NextPage(screen).Count);
                });
            }
        });

        [Fact]
        public void The_rebate_setting_screen_pages_on_to_the_campaigns_after_the_first_page() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<SplitOrderClientTestModule>(program.Server))
            {
                var campaigns = client.ServiceProvider.GetRequiredService<IMarketingRebatesAppService>();
                for (var i = 1; i <= 25; i++)
                {
                    campaigns.CreateAsync(new MarketingRebateCreateDto { MarketingName = "Campaign " + i }).GetAwaiter().GetResult();
                }

                InShell(program, shell =>
                {
                    using (var form = new Form())
                    {
                        // The rebate setting screen is a control with no menu key used here, so it
                        // is resolved from the client's container and docked into a host form
                        // shown as owned by the shell.
                        var screen = Services(program).GetRequiredService<MarketingRebateSettingView>();
                        screen.Dock = DockStyle.Fill;
                        form.Controls.Add(screen);
                        form.Show(shell);
                        Assert.Equal(5, NextPage(screen).Count);
                        // Closing before the using block ends means the form, and the screen it
                        // contains, are disposed after the check.
                        form.Close();
                    }
                });
            }
        });

        [Fact]
        public void The_rebate_selection_dialog_pages_on_to_the_campaigns_after_the_first_page() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<SplitOrderClientTestModule>(program.Server))
            {
                var campaigns = client.ServiceProvider.GetRequiredService<IMarketingRebatesAppService>();
                for (var i = 1; i <= 25; i++)
                {
                    campaigns.CreateAsync(new MarketingRebateCreateDto { MarketingName = "Campaign " + i }).GetAwaiter().GetResult();
                }

                InShell(program, shell =>
                {
                    using (var dialog = Services(program).GetRequiredService<SelectMarketingRebateDialog>())
                    {
                        // InitData is given its arguments, a null first value and an empty id
                        // list, before Show, so the dialog has them when it loads.
                        dialog.InitData(null, new List<Guid>());
                        dialog.Show(shell);
                        Assert.Equal(5, NextPage(dialog).Count);
                        dialog.Close();
                    }
                });
            }
        });
    }
}
