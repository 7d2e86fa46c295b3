using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Fentavan.CustomizeProject.DataOptimizeSets;
using Fentavan.iShare.Client.Forms.CustomizeProject.Lanlevik;
using Fentavan.ProductionScheduling.OptimizeSettings;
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
    /// machine's optimisation setting and the standard part settings, which its standard part dialog edits.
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
                    ProgramUnderTest.PumpUntil(() => Field<TextEdit>(screen, "txtUrlsaw").Text == sawFolder
                        && sets.GetListAsync(new GetDataOptimizeSetsInput()).GetAwaiter().GetResult().Items.Count == 1);
                    messages.Dispose();

                    var dialog = ProgramUnderTest.WhenShown(f => f is StandardPartSetView, f =>
                    {
                        // The editors are bound to the settings the dialog read.
                        var model = (DataOptimizeSetUpdateDto)Field<BindingSource>(f, "bindingSource_dataOptimizeSet").Current;
                        model.Factory = "F1";
                        model.IsOpenStandardPart = true;
                        Field<BaseEdit>(f, "FactoryTextEdit").EditValue = model.Factory;
                        Field<BaseEdit>(f, "IsOpenStandardPartCheckEdit").EditValue = model.IsOpenStandardPart;
                        Field<SimpleButton>(f, "btnSave").PerformClick();
                        ProgramUnderTest.PumpUntil(() => f.DialogResult == DialogResult.OK);
                    });
                    Field<BarButtonItem>(screen, "btnStandardPartSet").PerformClick();
                    dialog.Dispose();
                });

                var stored = sets.GetListAsync(new GetDataOptimizeSetsInput()).GetAwaiter().GetResult().Items.Single();
                Assert.Equal("F1", stored.Factory);
                Assert.True(stored.IsOpenStandardPart);
            }
        });
    }
}
