using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Castle.DynamicProxy;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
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
    /// The optimisation queues' passes on ordinary files as a user reaches them: signed in, the screen opened from the
    /// ribbon by its menu key.
    /// </summary>
    public class QueueJobFaultTests
    {
        private static readonly string ProgramFolder = AppDomain.CurrentDomain.BaseDirectory;

        // The server takes a moment to queue the plan numbers that the split saw queue sends; the lists that the
        // screen asks for on its own thread (its grid's reload) are told apart as asked for while or after it queues.
        private sealed class SlowQueueLoad : IInterceptor
        {
            private readonly int _screenThread = Thread.CurrentThread.ManagedThreadId;
            public volatile bool Loading, Loaded, ListedWhileLoading, ListedAfterLoad;

            public void Intercept(IInvocation invocation)
            {
                if (invocation.Method.Name == nameof(ISplitSawQueuesAppService.LoadSplitSawQueueAsync))
                {
                    Loading = true;
                    invocation.Proceed();
                    invocation.ReturnValue = Later((Task)invocation.ReturnValue);
                    return;
                }
                if (invocation.Method.Name == nameof(ISplitSawQueuesAppService.GetListAsync) && Loading && Thread.CurrentThread.ManagedThreadId == _screenThread)
                {
                    if (Loaded) ListedAfterLoad = true; else ListedWhileLoading = true;
                }
                invocation.Proceed();
            }

            private async Task Later(Task load)
            {
                await Task.Delay(1000);
                await load;
                Loaded = true;
            }
        }

        // The split saw queue's pass moves a saw file of the import folder to the backup folder, has the server queue
        // its plan number and lists the queue again once it is queued.
        [Fact]
        public void The_split_saw_queue_lists_the_queue_again_after_the_server_has_queued_the_moved_files() => ProgramUnderTest.OnGuiThread(() =>
        {
            var import = Path.Combine(Path.GetTempPath(), "split98-" + Guid.NewGuid().ToString("N"));
            var backups = Path.Combine(ProgramFolder, "BackUpsAutoSplitSawQueueCsvFile");
            Directory.CreateDirectory(import);
            Directory.CreateDirectory(backups);
            File.WriteAllLines(Path.Combine(import, "P98.saw"), new[] { "BRD1,P98" });
            try
            {
                using (var program = new ProgramUnderTest())
                using (var client = ModuleClient.Start<OptimizationClientTestModule>(program.Server))
                {
                    client.ServiceProvider.GetRequiredService<IOptimizationSettingsAppService>().UpdateSplitSawSettingAsync(new SplitSawSettingDto { ImportSawPath = import }).GetAwaiter().GetResult();

                    InShell(program, shell =>
                    {
                        var screen = Open<SplitSawQueueView>(shell, "Optimization.SplitSawQueues");
                        // The screen lists the queue once as it opens, before the user starts it.
                        ProgramUnderTest.PumpUntil(() => Field<GridControl>(screen, "gridControl").DataSource != null);
                        var load = new SlowQueueLoad();
                        var field = typeof(SplitSawQueueView).GetField("_splitSawQueuesAppService", BindingFlags.Instance | BindingFlags.NonPublic);
                        field.SetValue(screen, new ProxyGenerator().CreateInterfaceProxyWithTarget((ISplitSawQueuesAppService)field.GetValue(screen), load));
                        Field<BarButtonItem>(screen, "btnStartOptimize").PerformClick();
                        ProgramUnderTest.PumpUntil(() => load.ListedWhileLoading || load.ListedAfterLoad);
                        Field<BarButtonItem>(screen, "barStopOptimize").PerformClick();
                        Assert.False(load.ListedWhileLoading);
                    });

                    Assert.True(File.Exists(Path.Combine(backups, "P98.saw")));
                }
            }
            finally
            {
                Directory.Delete(import, true);
                File.Delete(Path.Combine(backups, "P98.saw"));
            }
        });
    }
}
