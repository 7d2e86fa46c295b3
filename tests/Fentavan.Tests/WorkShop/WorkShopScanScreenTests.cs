using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.iShare.Client.Forms.WorkShop;
using Fentavan.ProductionScheduling.Machines;
using Fentavan.ProductionScheduling.Operations;
using Fentavan.ProductionScheduling.Settings;
using Fentavan.Tests.CustomMenu;
using Fentavan.Tests.Shell;
using Microsoft.Extensions.DependencyInjection;
using Xunit;
using static Fentavan.Tests.Warehouse.WarehouseScreenTests;

namespace Fentavan.Tests.WorkShop
{
    /// <summary>
    /// The WorkShop area's scan stations and their settings as a user reaches them: signed in, opened from
    /// the ribbon by their menu key, a code typed into the scan box and Enter pressed, as a scanner does.
    /// </summary>
    public class WorkShopScanScreenTests
    {
        private static void Enter(TextEdit box, string text)
        {
            box.Text = text;
            typeof(Control).GetMethod("OnKeyPress", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(box, new object[] { new KeyPressEventArgs('\r') });
        }

        /// <summary>The station's machine (of an operation of the type) and work group in the stored settings.</summary>
        private static MachineDto StoreStation(IServiceProvider services, string typeName, Action<ProductionSchedulingSettingDto, string, string> station)
        {
            var operation = services.GetRequiredService<IOperationAppService>().CreateAsync(new OperationCreateDto { OPCode = typeName + "-OP", TypeName = typeName }).GetAwaiter().GetResult();
            var machine = services.GetRequiredService<IMachineAppService>().CreateAsync(new MachineCreateDto { MDCode = typeName + "1", MDName = typeName, OperationId = operation.Id }).GetAwaiter().GetResult();
            var settings = new ProductionSchedulingSettingDto { CUSettingDto = new CUSettingDto(), CISettingDto = new CISettingDto(), QCSettingDto = new QCSettingDto(), OPSettingDto = new OPSettingDto() };
            station(settings, machine.Id.ToString(), Guid.NewGuid().ToString());
            services.GetRequiredService<IProductionSchedulingSettingAppService>().UpdateAsync(settings).GetAwaiter().GetResult();
            return machine;
        }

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

        // The part scan station signs its operator in as it opens; a code that is no part, work order, order or
        // plan of its operation gets the station's message and a failed scan.
        [Fact]
        public void The_part_scan_station_tells_a_code_that_matches_nothing() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<WorkShopListClientTestModule>(program.Server))
            {
                StoreStation(client.ServiceProvider, "CU", (s, machine, workGroup) => s.CUSettingDto = new CUSettingDto { Machine = machine, WorkGroupCode = workGroup });

                InShell(program, shell =>
                {
                    var signIn = ProgramUnderTest.WhenShown(f => f is UserSign, f =>
                    {
                        Field<TextEdit>(f, "txtPerson").Text = "ann";
                        f.DialogResult = DialogResult.OK;
                    });
                    var screen = Open<CUScan>(shell, "WorkShop.CUScan");
                    ProgramUnderTest.PumpUntil(() => Field<SimpleLabelItem>(screen, "Person").Text == "ann");
                    signIn.Dispose();
                    bool? passed = null;
                    string message = null;
                    var result = ProgramUnderTest.WhenShown(f => f is Warning, f =>
                    {
                        passed = ((Warning)f).result;
                        message = Field<SimpleLabelItem>(screen, "LabelMsg").Text;
                        f.Close();
                    });
                    Enter(Field<TextEdit>(screen, "ScanValue"), "NO-SUCH-UPI");
                    ProgramUnderTest.PumpUntil(() => passed != null);
                    result.Dispose();

                    Assert.False(passed);
                    Assert.EndsWith("Barcodedoesnotexist", message);
                    // Closing the station on logout asks first, then signs the operator out.
                    ProgramUnderTest.WhenShown(ProgramUnderTest.IsMessageBox, f => f.DialogResult = DialogResult.OK);
                });
            }
        });

        // The QC scan station, the same way: its operator signs in as it opens, a code of nothing gets its message.
        [Fact]
        public void The_QC_scan_station_tells_a_code_that_matches_nothing() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<WorkShopListClientTestModule>(program.Server))
            {
                StoreStation(client.ServiceProvider, "QC", (s, machine, workGroup) => s.QCSettingDto = new QCSettingDto { Machine = machine, WorkGroupCode = workGroup });

                InShell(program, shell =>
                {
                    var signIn = ProgramUnderTest.WhenShown(f => f is UserSign, f =>
                    {
                        Field<TextEdit>(f, "txtPerson").Text = "bob";
                        f.DialogResult = DialogResult.OK;
                    });
                    var screen = Open<Fentavan.iShare.Client.Forms.WorkShop.QCScan.QCScan>(shell, "WorkShop.QCScan");
                    ProgramUnderTest.PumpUntil(() => Field<SimpleLabelItem>(screen, "LabelBatchSignPersonnelValue").Text == "bob");
                    signIn.Dispose();
                    bool? passed = null;
                    string message = null;
                    var result = ProgramUnderTest.WhenShown(f => f is Warning, f =>
                    {
                        passed = ((Warning)f).result;
                        message = Field<SimpleLabelItem>(screen, "BatchLabelMsg").Text;
                        f.Close();
                    });
                    Enter(Field<TextEdit>(screen, "OrderEdit"), "NO-SUCH-UPI");
                    ProgramUnderTest.PumpUntil(() => passed != null);
                    result.Dispose();

                    Assert.False(passed);
                    Assert.EndsWith("Barcodedoesnotexist", message);
                });
            }
        });

        // The sorting scan station (batch mode, as no mode is stored), the same way: its operator signs in as it
        // opens, a code of nothing gets its message; closing it on logout asks first.
        [Fact]
        public void The_sorting_scan_station_tells_a_code_that_matches_nothing() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<WorkShopListClientTestModule>(program.Server))
            {
                StoreStation(client.ServiceProvider, "CI", (s, machine, workGroup) => s.CISettingDto = new CISettingDto { Machine = machine, WorkGroupCode = workGroup });

                InShell(program, shell =>
                {
                    var signIn = ProgramUnderTest.WhenShown(f => f is UserSign, f =>
                    {
                        Field<TextEdit>(f, "txtPerson").Text = "cat";
                        f.DialogResult = DialogResult.OK;
                    });
                    var screen = Open<CIScan>(shell, "WorkShop.CIScan");
                    ProgramUnderTest.PumpUntil(() => Field<SimpleLabelItem>(screen, "LabelBatchSignPersonnelValue").Text == "cat");
                    signIn.Dispose();
                    bool? passed = null;
                    string message = null;
                    var result = ProgramUnderTest.WhenShown(f => f is Warning, f =>
                    {
                        passed = ((Warning)f).result;
                        message = Field<SimpleLabelItem>(screen, "BatchLabelMsg").Text;
                        f.Close();
                    });
                    Enter(Field<TextEdit>(screen, "BatchEdit"), "NO-SUCH-UPI");
                    ProgramUnderTest.PumpUntil(() => passed != null);
                    result.Dispose();

                    Assert.False(passed);
                    Assert.EndsWith("Barcodedoesnotexist", message);
                    ProgramUnderTest.WhenShown(ProgramUnderTest.IsMessageBox, f => f.DialogResult = DialogResult.OK);
                });
            }
        });

        // The sorting station sends its cached scans on its timer; a scan that rewrites the cache file while
        // that upload is awaited stays in the file for the next upload instead of being emptied with the sent ones.
        [Fact]
        public void The_sorting_scan_station_keeps_a_scan_cached_while_the_cache_upload_runs() =>
            KeepsAScanCachedWhileTheCacheUploadRuns<CIScan>("CI", (s, m, g) => s.CISettingDto = new CISettingDto { Machine = m, WorkGroupCode = g });

        // The part scan station, the same way.
        [Fact]
        public void The_part_scan_station_keeps_a_scan_cached_while_the_cache_upload_runs() =>
            KeepsAScanCachedWhileTheCacheUploadRuns<CUScan>("CU", (s, m, g) => s.CUSettingDto = new CUSettingDto { Machine = m, WorkGroupCode = g });

        private static void KeepsAScanCachedWhileTheCacheUploadRuns<TScreen>(string typeName, Action<ProductionSchedulingSettingDto, string, string> station) where TScreen : Control => ProgramUnderTest.OnGuiThread(() =>
        {
            var cache = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ScanStaging", typeof(TScreen).Name + ".json");
            File.Delete(cache);
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<WorkShopListClientTestModule>(program.Server))
            {
                StoreStation(client.ServiceProvider, typeName, station);

                InShell(program, shell =>
                {
                    var signIn = ProgramUnderTest.WhenShown(f => f is UserSign, f =>
                    {
                        Field<TextEdit>(f, "txtPerson").Text = "cat";
                        f.DialogResult = DialogResult.OK;
                    });
                    var screen = Open<TScreen>(shell, "WorkShop." + typeof(TScreen).Name);
                    // The station makes its empty cache once its operator has signed in.
                    ProgramUnderTest.PumpUntil(() => File.Exists(cache));
                    signIn.Dispose();
                    File.WriteAllText(cache, "[{\"Upi\":\"U1\"}]");
                    typeof(TScreen).GetMethod("timer2_Tick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(screen, new object[] { null, EventArgs.Empty });
                    // A scan writes the cache while the upload of U1 is awaited.
                    File.WriteAllText(cache, "[{\"Upi\":\"U2\"}]");
                    ProgramUnderTest.PumpUntil(() => !Field<bool>(screen, "_isUploading"));

                    Assert.Contains("U2", File.ReadAllText(cache));
                    ProgramUnderTest.WhenShown(ProgramUnderTest.IsMessageBox, f => f.DialogResult = DialogResult.OK);
                });
            }
            File.Delete(cache);
        });
    }
}
