using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Forms.WorkShop;
using Fentavan.ProductionScheduling.Settings;
using Fentavan.Tests.CustomMenu;
using Fentavan.Tests.Shell;
using Microsoft.Extensions.DependencyInjection;
using Xunit;
using static Fentavan.Tests.Warehouse.WarehouseScreenTests;

namespace Fentavan.Tests.WorkShop
{
    /// <summary>
    /// The WorkShop area's scan settings as a user reaches them: signed in, opened from the ribbon by its
    /// menu key, on the settings the test stored.
    /// </summary>
    public class WorkShopScanScreenTests
    {
        // The settings screen shows the stored port of the part scan station and saves its switch rule as checked.
        [Fact]
        public void The_scan_setting_screen_shows_the_stored_settings_and_saves_the_part_scan_settings() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<WorkShopListClientTestModule>(program.Server))
            {
                var settings = client.ServiceProvider.GetRequiredService<IProductionSchedulingSettingAppService>();
                settings.UpdateAsync(new ProductionSchedulingSettingDto
                {
                    CUSettingDto = new CUSettingDto { ComPort = "COM3", Baudrate = "9600" },
                    CISettingDto = new CISettingDto(),
                    QCSettingDto = new QCSettingDto(),
                    OPSettingDto = new OPSettingDto()
                }).GetAwaiter().GetResult();

                InShell(program, shell =>
                {
                    var screen = Open<ScanSettingView>(shell, "WorkShop.ScanSetting");
                    ProgramUnderTest.PumpUntil(() => !Field<bool>(screen, "isInit"));
                    Assert.Equal("COM3", Field<BaseEdit>(screen, "CUSetingPortText").EditValue);
                    Field<CheckEdit>(screen, "CUIsScanSwitchWorkOrder").Checked = true;
                    string saved = null;
                    var ok = ProgramUnderTest.WhenShown(ProgramUnderTest.IsMessageBox, f =>
                    {
                        saved = ProgramUnderTest.MessageOf(f);
                        f.DialogResult = DialogResult.OK;
                    });
                    Field<BarButtonItem>(screen, "btnCUSeting").PerformClick();
                    ProgramUnderTest.PumpUntil(() => saved != null);
                    ok.Dispose();
                });

                var stored = settings.GetAsync().GetAwaiter().GetResult().CUSettingDto;
                Assert.Equal(("COM3", true), (stored.ComPort, stored.IsScanSwitchWorkOrder));
            }
        });
    }
}
