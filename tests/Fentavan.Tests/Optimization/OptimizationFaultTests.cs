using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Castle.DynamicProxy;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine;
using Fentavan.iShare.Client.Forms.Optimization.SplitSaw;
using Fentavan.Optimization.Settings;
using Fentavan.Optimization.SplitSawQueues;
using Fentavan.Tests.CustomMenu;
using Fentavan.Tests.Shell;
using Microsoft.Extensions.DependencyInjection;
using Xunit;
using static Fentavan.Tests.Warehouse.WarehouseScreenTests;

namespace Fentavan.Tests.Optimization
{
    /// <summary>
    /// The optimisation area's tools and queues on ordinary files as a user reaches them: signed in, the screen opened
    /// from the ribbon by its menu key.
    /// </summary>
    public class OptimizationFaultTests
    {
        private static readonly string ProgramFolder = AppDomain.CurrentDomain.BaseDirectory;

        // The internal testing tool's BDX price change skips a comma line too short to hold the price flag (the
        // file's header) and puts the price into each line whose flag is 0.
        [Fact]
        public void The_internal_testing_tool_prices_a_BDX_file_that_has_a_header_line() => ProgramUnderTest.OnGuiThread(() =>
        {
            var file = Path.Combine(Path.GetTempPath(), "bdx91-" + Guid.NewGuid().ToString("N") + ".bdx");
            File.WriteAllLines(file, new[] { "NAME,CODE,LENGTH", "P1,B1,2440,1220,18,WHITE,10,1,0,0,0,0,0,0,0", "P2,B2,2440,1220,18,WHITE,10,1,0,0,0,0,0,0,1" });
            try
            {
                var price = "";
                using (var program = new ProgramUnderTest())
                using (var client = ModuleClient.Start<OptimizationClientTestModule>(program.Server))
                {
                    InShell(program, shell =>
                    {
                        var screen = Open<OptimizeInternalTestingTool>(shell, "Optimization.OptimizeInternalTestingTool");
                        Field<SpinEdit>(screen, "textEdit31").EditValue = 88m;
                        price = Field<SpinEdit>(screen, "textEdit31").Text;
                        // The user picks the file in the open file dialog, then closes the message that the prices are done.
                        var pick = ProgramUnderTest.WhenShown(f => f.GetType().Name == "DialogForm", f =>
                        {
                            var dialog = (FileDialog)f.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f);
                            ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog)).Text = file;
                            ((Button)typeof(FileDialog).GetField("openSaveButton", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog)).PerformClick();
                        });
                        var done = false;
                        var ok = ProgramUnderTest.WhenShown(ProgramUnderTest.IsMessageBox, f => { done = true; f.Close(); });
                        Field<SimpleButton>(screen, "simpleButton61").PerformClick();
                        ProgramUnderTest.PumpUntil(() => done);
                        ok.Dispose();
                        pick.Dispose();
                    });
                }

                Assert.StartsWith("88", price);
                Assert.Equal(new[] { "NAME,CODE,LENGTH", "P1,B1,2440,1220,18,WHITE," + price + ",1,0,0,0,0,0,0,0", "P2,B2,2440,1220,18,WHITE,10,1,0,0,0,0,0,0,1" }, File.ReadAllLines(file));
            }
            finally
            {
                File.Delete(file);
            }
        });

        // The internal testing tool's batch packing run a second time on the same folder packs each plan again
        // in place of the zip of the first run.
        [Fact]
        public void The_internal_testing_tool_packs_a_folder_a_second_time_over_the_zips_of_the_first() => ProgramUnderTest.OnGuiThread(() =>
        {
            var folder = Path.Combine(Path.GetTempPath(), "tool96-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            File.WriteAllLines(Path.Combine(folder, "P96.saw"), new[] { "HEADER", "BRD2,1,WHITE,2440,1220" });
            try
            {
                using (var program = new ProgramUnderTest())
                using (var client = ModuleClient.Start<OptimizationClientTestModule>(program.Server))
                {
                    InShell(program, shell =>
                    {
                        var screen = Open<OptimizeInternalTestingTool>(shell, "Optimization.OptimizeInternalTestingTool");
                        Field<ButtonEdit>(screen, "buttonEdit1").Text = folder;
                        Field<SpinEdit>(screen, "spinEdit111").EditValue = 1m;
                        Field<TextEdit>(screen, "textEdit21").Text = "_t";
                        foreach (var run in new[] { 1, 2 })
                        {
                            var done = false;
                            using (ProgramUnderTest.WhenShown(ProgramUnderTest.IsMessageBox, f => { done = true; f.Close(); }))
                            {
                                Field<SimpleButton>(screen, "simpleButton41").PerformClick();
                                ProgramUnderTest.PumpUntil(() => done);
                            }
                            // The plan's saw file changes between the runs.
                            File.WriteAllLines(Path.Combine(folder, "P96.saw"), new[] { "HEADER", "BRD2,2,OAK,2800,2070" });
                        }
                    });
                }

                using (var zip = new ICSharpCode.SharpZipLib.Zip.ZipFile(Path.Combine(folder, "P96_t.zip")))
                using (var reader = new StreamReader(zip.GetInputStream(zip.GetEntry("P96_t.csv"))))
                {
                    Assert.Equal("BRD2,2,OAK,2800,2070", reader.ReadToEnd().Trim());
                }
                Assert.False(Directory.Exists(Path.Combine(folder, "P96")));
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        });

        // The plan numbers that the split-saw queue sends to be queued on the server.
        private sealed class SentPlanNos : IInterceptor
        {
            public readonly ConcurrentQueue<string> PlanNos = new ConcurrentQueue<string>();

            public void Intercept(IInvocation invocation)
            {
                if (invocation.Method.Name == nameof(ISplitSawQueuesAppService.LoadSplitSawQueueAsync))
                {
                    foreach (var planNo in ((LoadSplitSawQueueDto)invocation.Arguments[0]).planNos)
                    {
                        PlanNos.Enqueue(planNo);
                    }
                }
                invocation.Proceed();
            }
        }

        // A saw file of the import folder that cannot be backed up (a backup of its name is there already) stays in
        // the import folder, and the files moved to the backup folder before it in the same pass are still queued.
        [Fact]
        public void The_split_saw_queue_queues_the_files_it_moved_before_a_file_it_could_not_back_up() => ProgramUnderTest.OnGuiThread(() =>
        {
            var import = Path.Combine(Path.GetTempPath(), "split91-" + Guid.NewGuid().ToString("N"));
            var backups = Path.Combine(ProgramFolder, "BackUpsAutoSplitSawQueueCsvFile");
            Directory.CreateDirectory(import);
            Directory.CreateDirectory(backups);
            File.WriteAllLines(Path.Combine(import, "P91A.saw"), new[] { "BRD1,P91A" });
            File.WriteAllLines(Path.Combine(import, "P91B.saw"), new[] { "BRD1,P91B" });
            // The folder lists its files in an order of its own; the last one listed is the one already backed up.
            var listed = Directory.GetFiles(import, "*.saw").Select(Path.GetFileNameWithoutExtension).ToList();
            var moved = listed[0];
            var blocked = listed[1];
            File.WriteAllLines(Path.Combine(backups, blocked + ".saw"), new[] { "BRD1,OLD" });
            try
            {
                using (var program = new ProgramUnderTest())
                using (var client = ModuleClient.Start<OptimizationClientTestModule>(program.Server))
                {
                    client.ServiceProvider.GetRequiredService<IOptimizationSettingsAppService>().UpdateSplitSawSettingAsync(new SplitSawSettingDto { ImportSawPath = import }).GetAwaiter().GetResult();

                    InShell(program, shell =>
                    {
                        var screen = Open<SplitSawQueueView>(shell, "Optimization.SplitSawQueues");
                        var sent = new SentPlanNos();
                        var field = typeof(SplitSawQueueView).GetField("_splitSawQueuesAppService", BindingFlags.Instance | BindingFlags.NonPublic);
                        field.SetValue(screen, new ProxyGenerator().CreateInterfaceProxyWithTarget((ISplitSawQueuesAppService)field.GetValue(screen), sent));
                        Field<BarButtonItem>(screen, "btnStartOptimize").PerformClick();
                        ProgramUnderTest.PumpUntil(() => sent.PlanNos.Contains(moved));
                        Field<BarButtonItem>(screen, "barStopOptimize").PerformClick();
                        Assert.DoesNotContain(blocked, sent.PlanNos);
                    });

                    Assert.True(File.Exists(Path.Combine(backups, moved + ".saw")));
                    Assert.True(File.Exists(Path.Combine(import, blocked + ".saw")));
                }
            }
            finally
            {
                Directory.Delete(import, true);
                File.Delete(Path.Combine(backups, "P91A.saw"));
                File.Delete(Path.Combine(backups, "P91B.saw"));
            }
        });
    }
}
