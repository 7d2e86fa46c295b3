using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Linq;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using Fentavan.iShare.Client.Forms.WorkShop;
using Fentavan.iShare.Client.Forms.WorkShop.StripFills;
using Fentavan.iShare.Client.Forms.WorkShop.ViewModels;
using Fentavan.iShare.Client.Forms.WorkShop.WorkPieceFills.Services;
using Fentavan.Optimization.StripFillRecords;
using Fentavan.ProductionScheduling.FileTransferQueues;
using Fentavan.ProductionScheduling.ProductionBatchDetailParts;
using Fentavan.ProductionScheduling.Settings;
using Fentavan.ProductionScheduling.WorkOrderDetails;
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

        // Started from the screen, the job sends each queued plan's files and then clears the plan's
        // queue entries by its plan number; a plan whose parts are not in the queue entry's UPIs sends nothing and stays.
        [Fact]
        public void The_file_transfer_job_clears_the_queue_entries_of_the_plan_it_sent() => ProgramUnderTest.OnGuiThread(() =>
        {
            var folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "b1.txt"), "part");
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<WorkShopListClientTestModule>(program.Server))
            {
                client.ServiceProvider.GetRequiredService<IProductionSchedulingSettingAppService>().UpdateAsync(new ProductionSchedulingSettingDto { BatchSettingDto = new BatchSettingDto() }).GetAwaiter().GetResult();
                client.ServiceProvider.GetRequiredService<IProductionBatchDetailPartAppService>().CreateAsync(new ProductionBatchDetailPartCreateDto { PlanNo = "P1", UPI = "U1", Barcode = "b1" }).GetAwaiter().GetResult();
                client.ServiceProvider.GetRequiredService<IWorkOrderDetailAppService>().CreateAsync(new WorkOrderDetailCreateDto { Wono = "W1", Upi = "U1" }).GetAwaiter().GetResult();
                var queues = client.ServiceProvider.GetRequiredService<IFileTransferQueuesAppService>();
                foreach (var planNo in new[] { "P1", "P1", "P2" })
                {
                    queues.CreateAsync(new FileTransferQueueCreateDto { PlanNo = planNo, UPIs = planNo == "P1" ? "U1" : "U2",
                        SourcePath = folder + "/{{barcode}}.txt", TargetPath = folder + "/out/{{barcode}}.txt" }).GetAwaiter().GetResult();
                }

                InShell(program, shell =>
                {
                    var screen = Open<FileTransferQueueView>(shell, "WorkShop.FileTransferQueues");
                    Field<BarEditItem>(screen, "barEditItem1").EditValue = "1";
                    Field<BarButtonItem>(screen, "btnStartFileTransfer").PerformClick();
                    // The job hands the queue to the screen at the start of each run.
                    ProgramUnderTest.PumpUntil(() => Rows(screen, "gridControl_FileTransferQueue")?.Count == 1);
                    Assert.Equal("P2", ((FileTransferQueueViewModel)Rows(screen, "gridControl_FileTransferQueue")[0]).PlanNo);
                    Assert.True(File.Exists(Path.Combine(folder, "out", "b1.txt")));
                });
            }
            Directory.Delete(folder, true);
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

        // The workpiece fill reads its CSV list through Import: a blank line between the rows is passed over.
        [Fact]
        public void The_workpiece_fill_csv_import_reads_the_rows_around_a_blank_line()
        {
            var csv = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".csv");
            File.WriteAllText(csv, "UPI,Qty\r\nU1,2\r\n\r\nU2,3\r\n");
            var table = Import.Csv2Dt(csv);
            File.Delete(csv);
            Assert.Equal(new[] { "U1", "U2" }, table.Rows.Cast<DataRow>().Select(r => (string)r["UPI"]));
        }
    }
}
