/*
 * Runs the rebate calculation queue end to end. Queue entries, rebate rules with their detail and
 * ladder, and order O1 with its quote are stored through a client started on
 * MarketingListClientTestModule. The queue screen is then opened in the signed-in shell and Start
 * is clicked. The test pumps messages until no entry carries this machine's IP address and then
 * clicks Stop. Afterwards the remaining entries and the stored rebate results are read back, and
 * they show whether the calculation happened, which rules applied, or that it failed.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using DevExpress.XtraBars;
using Fentavan.iShare.Client.Forms.Marketing.MarketingCalcQueue;
using Fentavan.SalesOrder.MarketingCalcQueues;
using Fentavan.SplitOrder.MarketingRebateDetailLadders;
using Fentavan.SplitOrder.MarketingRebateDetails;
using Fentavan.SplitOrder.MarketingRebateMaps;
using Fentavan.SplitOrder.MarketingRebateResults;
using Fentavan.SplitOrder.MarketingRebates;
using Fentavan.SplitOrder.Orders;
using Fentavan.SplitOrder.QuoteTypeResults;
using Fentavan.Tests.CustomMenu;
using Fentavan.Tests.Shell;
using Fentavan.Utility.Net;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Xunit;
using static Fentavan.Tests.Warehouse.WarehouseScreenTests;

namespace Fentavan.Tests.Marketing
{
    /// <summary>
    /// The rebate calculation queue as a user reaches it: signed in, opened from the ribbon by its menu key, Start
    /// scheduling the program's MarketingCalcQueueJob through the screen's job data map.
    /// </summary>
    public class MarketingCalcQueueScreenTests
    {
        // The job dequeues the entry queued for this machine's address and, its sales order calculated, takes it
        // off the queue; the entry of another machine stays.
        [Fact]
        public void The_calculation_queue_lists_the_two_stored_entries_and_its_job_takes_the_one_of_this_machine() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<MarketingListClientTestModule>(program.Server))
            {
                var queues = client.ServiceProvider.GetRequiredService<IMarketingCalcQueuesAppService>();
                // The address is read once, because the same value must mark the stored entry and
                // decide when the wait below ends.
                var ipAddress = IPScanner.GetIpAddress();
                queues.CreateAsync(new MarketingCalcQueueCreateDto { SalesOrderId = "SO1", IpAddress = ipAddress }).GetAwaiter().GetResult();
                // This entry's address differs from this machine's, so it is expected to remain
                // after the run.
                queues.CreateAsync(new MarketingCalcQueueCreateDto { SalesOrderId = "SO2", IpAddress = "127.0.0.2" }).GetAwaiter().GetResult();

                InShell(program, shell =>
                {
                    var screen = Open<MarketingCalcQueuesView>(shell, "QuoteType.MarketingCalcQueuesView");
                    // Start is clicked only after both entries are listed, so the screen has
                    // finished its first load.
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 2);
                    Field<BarButtonItem>(screen, "btnStart").PerformClick();
                    // Task.Run keeps the app service call off the GUI thread's synchronization
                    // context, so blocking on Result cannot wait for a continuation queued to the
                    // thread that is blocked. The wait ends once every remaining entry has a
                    // different address.
                    ProgramUnderTest.PumpUntil(() => Task.Run(() => queues.GetListAsync(new GetMarketingCalcQueuesInput())).Result.Items.All(q => q.IpAddress != ipAddress));
                    // Stop ends the scheduling that Start began, before the shell is left.
                    Field<BarButtonItem>(screen, "btnStop").PerformClick();
                });

                // Once the run is over, SO2 is the only entry left.
                Assert.Equal(new[] { "SO2" }, queues.GetListAsync(new GetMarketingCalcQueuesInput()).GetAwaiter().GetResult().Items.Select(q => q.SalesOrderId));
            }
        });

        /// <summary>Queues the sales order for this machine and runs the screen's job until it has taken the entry.</summary>
        private static void CalculateOnThisMachine(ProgramUnderTest program, IMarketingCalcQueuesAppService queues, string salesOrderId)
        {
            var ipAddress = IPScanner.GetIpAddress();
            queues.CreateAsync(new MarketingCalcQueueCreateDto { SalesOrderId = salesOrderId, IpAddress = ipAddress }).GetAwaiter().GetResult();
            InShell(program, shell =>
            {
                var screen = Open<MarketingCalcQueuesView>(shell, "QuoteType.MarketingCalcQueuesView");
                // A count of exactly one is required, so the helper expects the queue to be empty
                // before it adds this entry.
                ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 1);
                Field<BarButtonItem>(screen, "btnStart").PerformClick();
                ProgramUnderTest.PumpUntil(() => Task.Run(() => queues.GetListAsync(new GetMarketingCalcQueuesInput())).Result.Items.All(q => q.IpAddress != ipAddress));
                Field<BarButtonItem>(screen, "btnStop").PerformClick();
            });
        }

        /// <summary>An enabled order-level rule, running now, without a cap, whose one detail rebates the given rate from price 0 up.</summary>
        private static Guid StoreRule(IAbpApplicationWithInternalServiceProvider client, string name, int priority, decimal rate)
        {
            // The validity window runs from a day before now to a day after, so the rule is active
            // while the job runs.
            var rule = client.ServiceProvider.GetRequiredService<IMarketingRebatesAppService>().CreateAsync(new MarketingRebateCreateDto
            {
                MarketingName = name, IsEnable = true, StartTime = DateTime.Now.AddDays(-1), EndTime = DateTime.Now.AddDays(1),
                OrderLevel = RebateLevel.Order, PriorityIndex = priority, UpperLimitType = UpperLimitType.None, RebateType = RebateType.ByPercentage
            }).GetAwaiter().GetResult();
            // The detail is linked to the rule by MarketingRebateId, and the ladder to the detail
            // by MarketingRebateDtlId. A threshold of 0 lets any price qualify, and the rate is a
            // fraction: 0.1 on 1000 gives 100.
            var detail = client.ServiceProvider.GetRequiredService<IMarketingRebateDetailsAppService>().CreateAsync(new MarketingRebateDetailCreateDto { MarketingRebateId = rule.Id, RuleName = name }).GetAwaiter().GetResult();
            client.ServiceProvider.GetRequiredService<IMarketingRebateDetailLaddersAppService>().CreateAsync(new MarketingRebateDetailLadderCreateDto
            {
                MarketingRebateDtlId = detail.Id, RebateThreshold = 0, RebateType = RebateType.ByPercentage, RebateValue = rate
            }).GetAwaiter().GetResult();
            return rule.Id;
        }

        /// <summary>Order O1 of the sales order, quoted at 1000 with the given extra fields.</summary>
        private static void StoreQuotedOrder(IAbpApplicationWithInternalServiceProvider client, string extraFields)
        {
            // The order and its quote share OrderId O1. The quote price is always 1000, and only
            // the extra-field text differs between tests.
            client.ServiceProvider.GetRequiredService<IOrderAppService>().CreateAsync(new OrderCreateDto { OrderId = "O1" }).GetAwaiter().GetResult();
            client.ServiceProvider.GetRequiredService<IQuoteTypeResultsAppService>().CreateAsync(new QuoteTypeResultCreateDto
            {
                OrderId = "O1", QuotationTypePrice = 1000, QuoteResultExtraFields = extraFields
            }).GetAwaiter().GetResult();
        }

        /// <summary>
        /// No filter is applied, so every rebate result stored during the run is returned.
        /// </summary>
        private static MarketingRebateResultDto[] Results(IAbpApplicationWithInternalServiceProvider client) =>
            client.ServiceProvider.GetRequiredService<IMarketingRebateResultsAppService>().GetListAsync(new GetMarketingRebateResultsInput()).GetAwaiter().GetResult().Items.ToArray();

        // The quote's extra fields hold its element prices as JSON numbers, which are read as such: the rule's 10 %
        // of the order's 1000 is stored.
        [Fact]
        public void A_quote_whose_extra_fields_hold_numeric_prices_gets_its_rebate_calculated() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<MarketingListClientTestModule>(program.Server))
            {
                // 10 % of the quote's 1000 is 100; taking it from the extra fields' 1000.5 would
                // give 100.05, so the expected 100 shows the quote price is the base.
                var rule = StoreRule(client, "Spring", 1, 0.1m);
                StoreQuotedOrder(client, "[{\"SumPrice\":1000.5}]");

                CalculateOnThisMachine(program, client.ServiceProvider.GetRequiredService<IMarketingCalcQueuesAppService>(), "SO1");

                var result = Assert.Single(Results(client));
                Assert.Equal(rule, result.MarketingRebateId);
                Assert.Equal(100m, result.Rebate);
            }
        });

        // A rule mapped to another lets that one stack on it: both rules' rebates are stored for the order.
        [Fact]
        public void A_rule_mapped_to_a_lower_rule_lets_that_rule_stack_its_rebate() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<MarketingListClientTestModule>(program.Server))
            {
                // The first rule has priority 2 and 10 %, and the second has priority 1 and 5 %;
                // on 1000 they give 100 and 50.
                var first = StoreRule(client, "Spring", 2, 0.1m);
                var second = StoreRule(client, "Summer", 1, 0.05m);
                client.ServiceProvider.GetRequiredService<IMarketingRebateMapsAppService>().CreateAsync(new MarketingRebateMapCreateDto { MarketingRebateId = first, MapMarketingRebateId = second }).GetAwaiter().GetResult();
                // These extra fields hold no price at all.
                StoreQuotedOrder(client, "[{\"DataId\":\"1\"}]");

                CalculateOnThisMachine(program, client.ServiceProvider.GetRequiredService<IMarketingCalcQueuesAppService>(), "SO1");

                // Results are ordered by rebate before comparing, so the check does not depend on
                // the order in which they were stored; the 100 pairs with the first rule and the
                // 50 with the second.
                Assert.Equal(new[] { (first, 100m), (second, 50m) }, Results(client).Select(r => (r.MarketingRebateId.Value, r.Rebate.Value)).OrderByDescending(r => r.Item2));
            }
        });

        // A sales order whose calculation fails stays queued, marked as an exception, so that it can be run again.
        [Fact]
        public void A_sales_order_whose_calculation_fails_stays_in_the_queue_as_an_exception() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<MarketingListClientTestModule>(program.Server))
            {
                StoreRule(client, "Spring", 1, 0.1m);
                // This text is not a JSON array, so the calculation fails.
                StoreQuotedOrder(client, "not a table");
                var queues = client.ServiceProvider.GetRequiredService<IMarketingCalcQueuesAppService>();

                CalculateOnThisMachine(program, queues, "SO1");

                var entry = Assert.Single(queues.GetListAsync(new GetMarketingCalcQueuesInput()).GetAwaiter().GetResult().Items);
                Assert.Equal("SO1", entry.SalesOrderId);
                Assert.Equal("0.0.0.0", entry.IpAddress);
                Assert.Empty(Results(client));
            }
        });
    }
}
