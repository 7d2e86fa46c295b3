using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Fentavan.iShare.Client.Forms.SplitOrder.DALLEREL;
using Fentavan.SplitOrder.Settings;
using Fentavan.Tests.CustomMenu;
using Fentavan.Tests.Shell;
using Microsoft.Extensions.DependencyInjection;
using Xunit;
using static Fentavan.Tests.Warehouse.WarehouseScreenTests;

namespace Fentavan.Tests.SplitOrder
{
    public class SplitOrderFaultTests
    {
        // A cleared work time is answered with a message naming the field, and the dialog stays open.
        [Fact]
        public void The_distribution_setting_dialog_asks_for_a_cleared_work_start_time_when_saving() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<SplitOrderClientTestModule>(program.Server))
            {
                var settings = client.ServiceProvider.GetRequiredService<ISplitOrderSettingsAppService>();
                settings.UpdateAsync(new SplitOrderSettingDto
                {
                    AutomaticSplitOrderSettingDto = new AutomaticSplitOrderSettingDto { TimeInterval = 3 },
                    DallerelOdSettingDto = new DallerelOdSettingDto { SplitPaths = new List<DallerelSplitPathDto>(), WccStations = new List<DallerelWCCStationDto>(), WorkStartTime = 8, WorkEndTime = 17 }
                }).GetAwaiter().GetResult();

                InShell(program, shell =>
                {
                    var messages = new List<string>();
                    using (ProgramUnderTest.CloseMessageBoxes(messages))
                    {
                        var screen = Open<DallerelOrderDistributeView>(shell, "SplitOrder.DallerelSplitOrderDistribute");
                        ProgramUnderTest.PumpUntil(() => Rows(screen) != null);
                        string label = null;
                        var done = false;
                        var edit = ProgramUnderTest.WhenShown(f => f is DallerelOdSettingDialog, f =>
                        {
                            label = Field<LayoutControlItem>(f, "item_WorkStartTime").Text;
                            Field<TextEdit>(f, "txt_WorkStartTime").Text = "";
                            Field<SimpleButton>(f, "Save").PerformClick();
                            ProgramUnderTest.PumpUntil(() => messages.Any(m => m.StartsWith(label)));
                            Assert.True(f.Visible);
                            f.Close();
                            done = true;
                        });
                        Field<BarButtonItem>(screen, "btnSetting").PerformClick();
                        ProgramUnderTest.PumpUntil(() => done);
                        edit.Dispose();
                    }
                });

                Assert.Equal(8, settings.GetAsync().GetAwaiter().GetResult().DallerelOdSettingDto.WorkStartTime);
            }
        });
    }
}
