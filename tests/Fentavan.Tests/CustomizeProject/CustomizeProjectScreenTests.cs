using System.IO;
using System.Linq;
using DevExpress.XtraBars;
using Fentavan.iShare.Client.Forms.CustomizeProject.ExcelGenerateEdgeProgram;
using Fentavan.Tests.Shell;
using Newtonsoft.Json.Linq;
using Xunit;
using static Fentavan.Tests.Warehouse.WarehouseScreenTests;

namespace Fentavan.Tests.CustomizeProject
{
    /// <summary>
    /// The CustomizeProject area's screens that the build holds, as a user reaches them: signed in, opened
    /// from the ribbon by their menu key.
    /// </summary>
    public class CustomizeProjectScreenTests
    {
        // The Excel edge-program import watches a folder; its folder, interval and batch column are kept
        // in the program's DataBase folder, where the screen reads them when it opens.
        [Fact]
        public void The_Excel_edge_program_screen_saves_its_folder_interval_and_batch_column() => ProgramUnderTest.OnGuiThread(() =>
        {
            var file = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "DataBase", "ExcelGenerateEdgeProgram.json");
            var folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "tst-edge-program")).FullName;
            File.Delete(file);
            try
            {
                using (var program = new ProgramUnderTest())
                {
                    string message = null;
                    InShell(program, shell =>
                    {
                        var screen = Open<ExcelGenerateEdgeProgramView>(shell, "CustomizeProject.ExcelGenerateEdgeProgram");
                        ProgramUnderTest.PumpUntil(() => File.Exists(file));
                        Field<BarEditItem>(screen, "barEditItem1").EditValue = folder;
                        Field<BarEditItem>(screen, "barEditItem2").EditValue = "60";
                        Field<BarEditItem>(screen, "barEditItem3").EditValue = 3;
                        var shown = ProgramUnderTest.WhenShown(ProgramUnderTest.IsMessageBox, f => { message = ProgramUnderTest.MessageOf(f); f.Close(); });
                        Field<BarButtonItem>(screen, "btnOk").PerformClick();
                        ProgramUnderTest.PumpUntil(() => message != null);
                        shown.Dispose();
                    });

                    Assert.Equal("ProductionScheduling::HolePreview:SavedSuccessfully", message);
                    var saved = (JObject)JArray.Parse(File.ReadAllText(file)).Single();
                    Assert.Equal(folder, (string)saved["Path"] ?? (string)saved["path"]);
                    Assert.Equal(60, (int)(saved["Time"] ?? saved["time"]));
                    Assert.Equal(3, (int)(saved["BatchColumnNo"] ?? saved["batchColumnNo"]));
                }
            }
            finally
            {
                File.Delete(file);
            }
        });
    }
}
