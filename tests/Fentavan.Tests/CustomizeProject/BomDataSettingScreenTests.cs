/*
 * Drives the BOM data settings screen through the signed-in shell, on a settings file that the
 * test writes. The test first keeps any existing Contents\BOMDataSetting.yml, then writes its own
 * values and opens the screen. It checks that the stored values appear, edits one width, clicks
 * Save and reads the file back. The finally block restores the earlier file, or deletes the file
 * if there was none.
 */
using System;
using System.IO;
using System.Linq;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Forms.CustomizeProject.Lanlevik;
using Fentavan.Tests.Shell;
using Xunit;
using static Fentavan.Tests.Warehouse.WarehouseScreenTests;

namespace Fentavan.Tests.CustomizeProject
{
    /// <summary>
    /// The BOM data settings screen as a user reaches it: signed in, opened from the ribbon by its menu key, on
    /// the settings file beside the program (Contents\BOMDataSetting.yml).
    /// </summary>
    public class BomDataSettingScreenTests
    {
        // A script is a class whose ExecuteScript the screen tries on sample data before it saves the script.
        private const string Script = "public class Rule { public object ExecuteScript(object parameter) { return parameter; } }";

        [Fact]
        public void The_BOM_data_settings_show_the_stored_values_and_save_the_edited_one() => ProgramUnderTest.OnGuiThread(() =>
        {
            var folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Contents");
            var file = Path.Combine(folder, "BOMDataSetting.yml");
            // null records that no file existed, which tells the finally block to delete the file
            // rather than restore it.
            var kept = File.Exists(file) ? File.ReadAllText(file) : null;
            Directory.CreateDirectory(folder);
            // Each of the three script entries holds the same class, one whose ExecuteScript
            // returns its parameter unchanged.
            File.WriteAllLines(file, new[]
            {
                "MPRCheckSum: 1", "MPR220: 1", "FolderFullPath: D:\\Bom", "OrderPath: D:\\Orders", "APIUrlPDM: http://127.0.0.1/pdm",
                "PDMprefix: P", "APIUrlERP: http://127.0.0.1/erp", "ERPprefix: E", "ZPRFNAME: Z", "ZThk: 18;25", "ZWidth: 22;28",
                "ZPrfThk: 1;2", "CurvePRFB: C", "CurvePRFTHK: 2", "BevelEdgeSTARTANGLE: 45", "BevelEdgeENDANGLE: 45", "BevelEdgePRFWS: W",
                "BevelEdgeThk: 18", "BevelEdgeWidth: 20", "BevelEdgePrfThk: 1", "Publish: True", "Effectivedays: 7",
                "talvafenBomScript: " + Script, "mergeGrooveRule: " + Script, "analysisOfGrooveRule: " + Script,
            });
            try
            {
                using (var program = new ProgramUnderTest())
                {
                    InShell(program, shell =>
                    {
                        var screen = Open<BOMDataSettingView>(shell, "CustomizeProject.BomDataSetting");
                        var width = Field<TextEdit>(screen, "ZWidth");
                        // The screen fills its editors after it opens, so messages are pumped
                        // until ZWidth shows the stored value before the other fields are read.
                        ProgramUnderTest.PumpUntil(() => width.Text == "22;28");
                        Assert.Equal("D:\\Orders", Field<TextEdit>(screen, "OrderPath").Text);
                        Assert.True(Field<CheckEdit>(screen, "chkPublish").Checked);
                        width.Text = "22;30";
                        string message = null;
                        // Registered before Save is clicked, because the message box is modal and
                        // the click would not return while it is open. The handler records the
                        // text and closes the box.
                        var shown = ProgramUnderTest.WhenShown(ProgramUnderTest.IsMessageBox, f => { message = ProgramUnderTest.MessageOf(f); f.Close(); });
                        Field<BarButtonItem>(screen, "btnSave").PerformClick();
                        ProgramUnderTest.PumpUntil(() => message != null);
                        // Disposed once the message has arrived, so later forms are no longer
                        // caught by this handler.
                        shown.Dispose();
                        // The signed-in user is a tenant's: the checksum fields are the head office's to set.
                        Assert.Equal("需要总部设置CheckSum设置！", message);
                    });

                    // Read once InShell has returned. The edited ZWidth must be written while
                    // ZThk, OrderPath and the script entries keep their stored values.
                    var saved = File.ReadAllLines(file);
                    Assert.Contains("ZWidth: 22;30", saved);
                    Assert.Contains("ZThk: 18;25", saved);
                    Assert.Contains("OrderPath: D:\\Orders", saved);
                    Assert.Contains("mergeGrooveRule: " + Script, saved);
                }
            }
            finally
            {
                if (kept == null)
                {
                    File.Delete(file);
                }
                else
                {
                    File.WriteAllText(file, kept);
                }
            }
        });
    }
}
