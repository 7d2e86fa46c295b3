/*
 * Drives the optimisation process screen through the signed-in shell, on settings stored first
 * through the ProductionScheduling and CustomizeProject clients. The first test waits until the
 * screen has read this machine's saw folder and the standard part settings exist on the server. It
 * then edits those settings in the dialog and reads them back through the service. The second test
 * saves the screen's folders and clicks Start. It waits until the day's jobs log gains an
 * OptimizproceJob entry and checks the error that was logged. Its finally block puts the settings
 * file, the Contents folder and the log back as they were.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Fentavan.CustomizeProject.DataOptimizeSets;
using Fentavan.iShare.Client.Forms.CustomizeProject.Lanlevik;
using Fentavan.ProductionScheduling.OptimizeSettings;
using Fentavan.ProductionScheduling.ProductionBatchs;
using Fentavan.ProductionScheduling.ProductionSolutions;
using Fentavan.Tests.CustomMenu;
using Fentavan.Tests.ProductionScheduling;
using Fentavan.Tests.Shell;
using Microsoft.Extensions.DependencyInjection;
using Xunit;
using static Fentavan.Tests.Warehouse.WarehouseScreenTests;

namespace Fentavan.Tests.CustomizeProject
{
    /// <summary>
    /// The optimisation process screen (CustomizeProject.OptimizProce) as a user reaches it: it reads this
    /// machine's optimisation setting and the standard part settings, which its standard part dialog edits; its Start
    /// schedules the optimisation process job.
    /// </summary>
    public class OptimizProceScreenTests
    {
        [Fact]
        public void The_optimisation_process_screen_saves_the_standard_part_settings_from_its_dialog() => ProgramUnderTest.OnGuiThread(() =>
        {
            var sawFolder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "tst-optimizproce-saw")).FullName;
            using (var program = new ProgramUnderTest())
            using (var scheduling = ModuleClient.Start<ProductionSchedulingClientTestModule>(program.Server))
            using (var customize = ModuleClient.Start<CustomizeProjectClientTestModule>(program.Server))
            {
                scheduling.ServiceProvider.GetRequiredService<IOptimizeSettingAppService>().CreateAsync(new OptimizeSettingCreateDto { IpAddress = "127.0.0.1", SawPath = sawFolder }).GetAwaiter().GetResult();
                var sets = customize.ServiceProvider.GetRequiredService<IDataOptimizeSetsAppService>();

                InShell(program, shell =>
                {
                    // The screen names the local folders it misses (no material solution folder is set here).
                    var messages = ProgramUnderTest.WhenShown(ProgramUnderTest.IsMessageBox, f => f.Close());
                    var screen = Open<OptimizProceView>(shell, "CustomizeProject.OptimizProce");
                    // Both conditions are waited on together. The folder shows that the screen has
                    // read the optimisation setting, and exactly one DataOptimizeSet on the server
                    // shows the standard part settings exist before the dialog edits them.
                    ProgramUnderTest.PumpUntil(() => Field<TextEdit>(screen, "txtUrlsaw").Text == sawFolder
                        && sets.GetListAsync(new GetDataOptimizeSetsInput()).GetAwaiter().GetResult().Items.Count == 1);
                    // Disposed so that later message boxes are no longer closed unseen.
                    messages.Dispose();

                    // Registered before the button is clicked, because the dialog is modal. The
                    // handler waits until Save sets DialogResult to OK, so a save that does not
                    // succeed leaves that wait to fail the test.
                    var dialog = ProgramUnderTest.WhenShown(f => f is StandardPartSetView, f =>
                    {
                        // The editors are bound to the settings the dialog read.
                        var model = (DataOptimizeSetUpdateDto)Field<BindingSource>(f, "bindingSource_dataOptimizeSet").Current;
                        model.Factory = "F1";
                        model.IsOpenStandardPart = true;
                        // The editors are given the same values as the bound model, so the save
                        // sees F1 and true whichever of the two it reads.
                        Field<BaseEdit>(f, "FactoryTextEdit").EditValue = model.Factory;
                        Field<BaseEdit>(f, "IsOpenStandardPartCheckEdit").EditValue = model.IsOpenStandardPart;
                        Field<SimpleButton>(f, "btnSave").PerformClick();
                        ProgramUnderTest.PumpUntil(() => f.DialogResult == DialogResult.OK);
                    });
                    Field<BarButtonItem>(screen, "btnStandardPartSet").PerformClick();
                    dialog.Dispose();
                });

                // Single also checks that the save updated the one stored record rather than
                // adding another.
                var stored = sets.GetListAsync(new GetDataOptimizeSetsInput()).GetAwaiter().GetResult().Items.Single();
                Assert.Equal("F1", stored.Factory);
                Assert.True(stored.IsOpenStandardPart);
            }
        });

        // Save keeps the screen's folders in the program's OptimizProceSetting.yml; Start schedules OptimizproceJob, which
        // takes the optimised batch and reads its saw pictures through the server's report SQL, which the stand-in
        // server does not hold: the job stops there and the schedule center writes its error to the jobs log.
        [Fact]
        public void The_optimisation_process_start_runs_the_optimised_batch_through_the_optimisation_process_job() => ProgramUnderTest.OnGuiThread(() =>
        {
            // A new folder name on each run, deleted with its contents in finally. It serves as
            // both the saw folder and the material solution folder.
            var folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "optimizproce62c-" + Guid.NewGuid().ToString("N"))).FullName;
            var contents = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Contents");
            var settings = Path.Combine(contents, "OptimizProceSetting.yml");
            // Any existing settings file is kept as text so that finally can put it back. null
            // means there was no file, and the one Save writes is deleted afterwards.
            var savedSettings = File.Exists(settings) ? File.ReadAllText(settings) : null;
            // The log is the day's file under Jobs beside the program, named by the local date.
            // Whether it already existed decides whether finally deletes it.
            var log = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Jobs", DateTime.Now.ToString("yyyy-MM-dd") + ".txt");
            var logWasThere = File.Exists(log);
            var contentsWasThere = Directory.Exists(contents);
            Directory.CreateDirectory(contents);
            try
            {
                using (var program = new ProgramUnderTest())
                using (var scheduling = ModuleClient.Start<ProductionSchedulingClientTestModule>(program.Server))
                using (var customize = ModuleClient.Start<CustomizeProjectClientTestModule>(program.Server))
                {
                    scheduling.ServiceProvider.GetRequiredService<IOptimizeSettingAppService>().CreateAsync(new OptimizeSettingCreateDto { IpAddress = "127.0.0.1", SawPath = folder }).GetAwaiter().GetResult();
                    // An optimised, completed Enterprise batch is stored so that Start has an
                    // optimised batch to hand to the job.
                    scheduling.ServiceProvider.GetRequiredService<IProductionBatchAppService>().CreateAsync(new ProductionBatchCreateDto { PlanNo = "P62C", FileName = "P62C-1", IsOptimize = true, BatchType = SolutionType.Enterprise, IsSendFlatSilo = false, BatchStatus = BatchStatus.BatchComplet }).GetAwaiter().GetResult();

                    InShell(program, shell =>
                    {
                        string saved = null;
                        var messages = ProgramUnderTest.WhenShown(ProgramUnderTest.IsMessageBox, f => f.Close());
                        var screen = Open<OptimizProceView>(shell, "CustomizeProject.OptimizProce");
                        ProgramUnderTest.PumpUntil(() => Field<TextEdit>(screen, "txtUrlsaw").Text == folder);
                        messages.Dispose();
                        // The material solution folder is filled in before Save, next to the saw
                        // folder the screen read from the server.
                        Field<TextEdit>(screen, "txtMatSolutionUrl").Text = folder;
                        var savedMessage = ProgramUnderTest.WhenShown(ProgramUnderTest.IsMessageBox, f => { saved = ProgramUnderTest.MessageOf(f); f.Close(); });
                        Field<BarButtonItem>(screen, "btnSave").PerformClick();
                        ProgramUnderTest.PumpUntil(() => saved != null);
                        savedMessage.Dispose();
                        Assert.Equal("CustomizeProject::Permission:SaveSuccessed", saved);

                        // The day's jobs log beside the runner keeps earlier runs' entries: Start (which reads the server before it
                        // schedules the job) has run the job once the log holds one more.
                        Func<int> entries = () => File.Exists(log) ? Regex.Matches(File.ReadAllText(log), "OptimizproceJob").Count : 0;
                        // Counting entries rather than testing whether the file exists lets the
                        // wait work when the log already holds earlier runs.
                        var before = entries();
                        Field<BarButtonItem>(screen, "btnStart").PerformClick();
                        ProgramUnderTest.PumpUntil(() => entries() > before);
                        // Stop follows as soon as one run has been logged, before the shell
                        // closes.
                        Field<BarButtonItem>(screen, "barStop").PerformClick();
                    });

                    // The logged error names the report SQL call where the job stops, which shows
                    // the job got as far as reading the batch's saw pictures.
                    Assert.Contains("ReportOutputLocalService.GetDataSetAsync", File.ReadAllText(log));
                }
            }
            finally
            {
                // Deleted together with everything inside it.
                Directory.Delete(folder, true);
                if (savedSettings == null)
                {
                    File.Delete(settings);
                    if (!contentsWasThere)
                    {
                        // Contents is removed only when this test created it. Directory.Delete
                        // without recursion throws if anything else is left inside.
                        Directory.Delete(contents);
                    }
                }
                else
                {
                    File.WriteAllText(settings, savedSettings);
                }
                // A log that existed before keeps the new entries; only a log this run created is
                // deleted.
                if (!logWasThere && File.Exists(log))
                {
                    File.Delete(log);
                }
            }
        });
    }
}
