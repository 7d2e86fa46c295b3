using System.Linq;
using System.Threading.Tasks;
using DevExpress.XtraBars;
using Fentavan.iShare.Client.Forms.Marketing.MarketingCalcQueue;
using Fentavan.SalesOrder.MarketingCalcQueues;
using Fentavan.Tests.CustomMenu;
using Fentavan.Tests.Shell;
using Fentavan.Utility.Net;
using Microsoft.Extensions.DependencyInjection;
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
                var ipAddress = IPScanner.GetIpAddress();
                queues.CreateAsync(new MarketingCalcQueueCreateDto { SalesOrderId = "SO1", IpAddress = ipAddress }).GetAwaiter().GetResult();
                queues.CreateAsync(new MarketingCalcQueueCreateDto { SalesOrderId = "SO2", IpAddress = "127.0.0.2" }).GetAwaiter().GetResult();

                InShell(program, shell =>
                {
                    var screen = Open<MarketingCalcQueuesView>(shell, "QuoteType.MarketingCalcQueuesView");
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 2);
                    Field<BarButtonItem>(screen, "btnStart").PerformClick();
                    ProgramUnderTest.PumpUntil(() => Task.Run(() => queues.GetListAsync(new GetMarketingCalcQueuesInput())).Result.Items.All(q => q.IpAddress != ipAddress));
                    Field<BarButtonItem>(screen, "btnStop").PerformClick();
                });

                Assert.Equal(new[] { "SO2" }, queues.GetListAsync(new GetMarketingCalcQueuesInput()).GetAwaiter().GetResult().Items.Select(q => q.SalesOrderId));
            }
        });
    }
}
