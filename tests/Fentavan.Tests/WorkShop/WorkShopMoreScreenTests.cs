using System.Collections;
using DevExpress.XtraGrid;
using Fentavan.iShare.Client.Forms.WorkShop;
using Fentavan.iShare.Client.Forms.WorkShop.StripFills;
using Fentavan.Optimization.StripFillRecords;
using Fentavan.ProductionScheduling.FileTransferQueues;
using Fentavan.Tests.CustomMenu;
using Fentavan.Tests.Shell;
using Microsoft.Extensions.DependencyInjection;
using Xunit;
using static Fentavan.Tests.Warehouse.WarehouseScreenTests;

namespace Fentavan.Tests.WorkShop
{
    /// <summary>
    /// More of the WorkShop area's screens as a user reaches them: signed in, opened from the ribbon by
    /// their menu key, on records the test stored through the modules' app services.
    /// </summary>
    public class WorkShopMoreScreenTests
    {

        // The queue is read on a scheduler's callback and handed to the grid on the UI thread.
        [Fact]
        public void The_file_transfer_queue_screen_lists_the_queued_batches() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<WorkShopListClientTestModule>(program.Server))
            {
                var queues = client.ServiceProvider.GetRequiredService<IFileTransferQueuesAppService>();
                queues.CreateAsync(new FileTransferQueueCreateDto { PlanNo = "P1", SourcePath = "in/{{planno}}", TargetPath = "out/{{planno}}" }).GetAwaiter().GetResult();
                queues.CreateAsync(new FileTransferQueueCreateDto { PlanNo = "P2", SourcePath = "in/{{planno}}", TargetPath = "out/{{planno}}" }).GetAwaiter().GetResult();

                InShell(program, shell =>
                {
                    var screen = Open<FileTransferQueueView>(shell, "WorkShop.FileTransferQueues");
                    ProgramUnderTest.PumpUntil(() => Rows(screen, "gridControl_FileTransferQueue")?.Count == 2);
                });
            }
        });

        [Fact]
        public void The_strip_fill_record_screen_lists_the_stored_records() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<WorkShopListClientTestModule>(program.Server))
            {
                var records = client.ServiceProvider.GetRequiredService<IStripFillRecordsAppService>();
                records.CreateAsync(new StripFillRecordCreateDto { Runs = "R1", Matname = "MDF18", StripQty = "3" }).GetAwaiter().GetResult();
                records.CreateAsync(new StripFillRecordCreateDto { Runs = "R2", Matname = "MDF25", StripQty = "1" }).GetAwaiter().GetResult();

                InShell(program, shell =>
                {
                    var screen = Open<StripFillRecordView>(shell, "Optimization.StripFillRecords");
                    ProgramUnderTest.PumpUntil(() => Rows(screen, "gridControl_optimizeHistory")?.Count == 2);
                });
            }
        });
    }
}
