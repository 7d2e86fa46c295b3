using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Fentavan.iShare.Client.Forms.SplitOrder.DALLEREL;
using Fentavan.SplitOrder.Drawrefs;
using Fentavan.SplitOrder.Settings;
using Fentavan.Tests.CustomMenu;
using Fentavan.Tests.Http;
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

        // A drawing reference keeps the text part id and the number part key it was created with.
        [Fact]
        public async Task A_drawing_reference_reads_back_its_text_part_id_and_its_part_key()
        {
            using (var server = new StandInServer())
            using (var application = ModuleClient.Start<SplitOrderClientTestModule>(server))
            {
                var drawrefs = application.ServiceProvider.GetRequiredService<IDrawrefAppService>();

                var created = await drawrefs.CreateAsync(new DrawrefCreateDto { OrderId = "SO-75", DrawName = "door.dwg", PartId = "P-75-DOOR", PARTS_ID = 12 });
                var read = await drawrefs.GetAsync(created.Id);

                Assert.Equal(("P-75-DOOR", 12), (read.PartId, read.PARTS_ID));
            }
        }
    }
}
