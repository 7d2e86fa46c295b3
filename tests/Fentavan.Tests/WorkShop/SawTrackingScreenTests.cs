using System;
using System.IO;
using DevExpress.XtraBars;
using Fentavan.iShare.Client.Forms.WorkShop.SawTrackings;
using Fentavan.Tests.Shell;
using Fentavan.Tests.Warehouse;
using Xunit;

namespace Fentavan.Tests.WorkShop
{
    /// <summary>
    /// The saw feedback screen as a user reaches it from the ribbon: it starts polling only when its
    /// settings name a machine and the feedback report ("反馈预览") is stored on the server.
    /// (Polling itself runs the report's SQL on the server, which the stand-in server does not hold.)
    /// </summary>
    public class SawTrackingScreenTests
    {
        private static readonly string SettingsFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Contents", "SawTrackingSettings.yml");

        /// <summary>Opens the screen with the settings file holding the text (none when null); returns the message shown, if any.</summary>
        private static string Open(ProgramUnderTest program, string settings, Action<SawTrackingView, string> check)
        {
            string message = null;
            Directory.CreateDirectory(Path.GetDirectoryName(SettingsFile));
            File.Delete(SettingsFile);
            if (settings != null)
            {
                File.WriteAllText(SettingsFile, settings);
            }
            try
            {
                WarehouseScreenTests.InShell(program, shell =>
                {
                    var shown = ProgramUnderTest.WhenShown(ProgramUnderTest.IsMessageBox, f => { message = ProgramUnderTest.MessageOf(f); f.Close(); });
                    var screen = WarehouseScreenTests.Open<SawTrackingView>(shell, "WorkShop.SawTrackings");
                    ProgramUnderTest.PumpUntil(() => message != null || WarehouseScreenTests.Field<BarButtonItem>(screen, "btnStart").Enabled);
                    shown.Dispose();
                    check(screen, message);
                });
            }
            finally
            {
                File.Delete(SettingsFile);
            }
            return message;
        }

        // The checks before polling: first a machine, then the report (which the report output
        // service reports missing as QuestionYesNo); either one missing leaves Start off.
        [Theory]
        [InlineData(null, "机器未设置")]
        [InlineData("MDCode: SAW-1", "反馈预览")]
        public void Without_a_machine_or_the_feedback_report_the_screen_says_so_and_stays_stopped(string settings, string expected) => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            {
                var message = Open(program, settings, (screen, shown) => Assert.False(WarehouseScreenTests.Field<BarButtonItem>(screen, "btnStart").Enabled));

                Assert.Contains(expected, message);
            }
        });
    }
}
