using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine;
using Fentavan.Tests.CustomMenu;
using Fentavan.Tests.Shell;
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
    }
}
