/*
 * Checks the package settings screen and the project order packing settings screen end to end.
 * Each test stores settings through the module's app service, opens the screen from the ribbon,
 * and waits until the stored values are shown. It then changes a field, saves through the Save
 * helper, and reads the settings back from the service. The Save helper clicks the save button and
 * closes the message box the save shows, so the test is not left waiting on it.
 */
using System;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Fentavan.EngineeringOrder.PackageSettings;
using Fentavan.iShare.Client.Forms.Package.Packages;
using Fentavan.iShare.Client.Forms.Package.PackageSettings;
using Fentavan.Package.Settings;
using Fentavan.Tests.CustomMenu;
using Fentavan.Tests.EngineeringOrder;
using Fentavan.Tests.Shell;
using Microsoft.Extensions.DependencyInjection;
using Xunit;
using static Fentavan.Tests.Warehouse.WarehouseScreenTests;

namespace Fentavan.Tests.Package
{
    /// <summary>
    /// The package screens as a user reaches them: signed in through the login form, opened from the
    /// main window's ribbon by their menu key, on data the test stored through the module's app service.
    /// </summary>
    public class PackageScreenTests
    {
        /// <summary>Clicks the save button and waits for the message that reports the save.</summary>
        private static string Save(object screen, string button)
        {
            // Stays null until the message box appears, which is what the pump below waits for.
            string message = null;
            // The handler is registered before the click because the box opens from the click. It
            // closes the box after copying its text, since a modal box left open would block the
            // rest of the test.
            var saved = ProgramUnderTest.WhenShown(ProgramUnderTest.IsMessageBox, f => { message = ProgramUnderTest.MessageOf(f); f.Close(); });
            Field<BarButtonItem>(screen, button).PerformClick();
            ProgramUnderTest.PumpUntil(() => message != null);
            // Stops watching for message boxes so later boxes in the same shell are not caught
            // here.
            saved.Dispose();
            // The text is returned for callers that want it; the tests here ignore it.
            return message;
        }

        /// <summary>
        /// A field changed on screen is saved, and a flag left untouched keeps its stored value.
        /// </summary>
        [Fact]
        public void The_package_settings_screen_shows_the_stored_settings_and_saves_the_changed_ones() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<PackageClientTestModule>(program.Server))
            {
                // The same service object is used to store the settings and to read them back
                // after the screen has saved.
                var settings = client.ServiceProvider.GetRequiredService<IPackageSettingAppService>();
                settings.UpdateAsync(new PackageSettingDto { GroupNameField = "Cabinet", IsScanSwitchOrder = true }).GetAwaiter().GetResult();

                InShell(program, shell =>
                {
                    var screen = Open<PackageSettingView>(shell, "Package.PackageSettings");
                    var groupName = Field<TextEdit>(screen, "GroupNameField");
                    // The screen loads asynchronously. Asserting before the stored text appears
                    // would test an empty form, and saving then could overwrite the settings.
                    ProgramUnderTest.PumpUntil(() => groupName.Text == "Cabinet");
                    Assert.True(Field<CheckEdit>(screen, "ScanSwitch").Checked);
                    groupName.Text = "Room";
                    // Only the group name is edited. Checking IsScanSwitchOrder afterwards shows
                    // the save sends the loaded flag back and does not reset it.
                    Save(screen, "btnPackageSeting");
                });

                var stored = settings.GetAsync().GetAwaiter().GetResult();
                Assert.Equal("Room", stored.GroupNameField);
                Assert.True(stored.IsScanSwitchOrder);
            }
        });

        /// <summary>
        /// Same pattern on the project order screen, which comes from the EngineeringOrder client
        /// module and its own service.
        /// </summary>
        [Fact]
        public void The_project_order_packing_settings_screen_shows_the_stored_settings_and_saves_the_changed_ones() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<EngineeringOrderClientTestModule>(program.Server))
            {
                var settings = client.ServiceProvider.GetRequiredService<IProjectOrderPackageSettingAppService>();
                settings.UpdateAsync(new ProjectOrderPackageSettingDto { AutoPrintLabel = true }).GetAwaiter().GetResult();

                InShell(program, shell =>
                {
                    var screen = Open<ProjectOrderPASettingView>(shell, "EngineeringOrder.ProjectOrderPASettings");
                    var autoPrintLabel = Field<CheckEdit>(screen, "PackageAutoPrintLabelText");
                    var autoPrintList = Field<CheckEdit>(screen, "PackageAutoPrintListText");
                    // Waiting on AutoPrintLabel ensures the stored settings are on screen before
                    // AutoPrintList is ticked, so the save carries both.
                    ProgramUnderTest.PumpUntil(() => autoPrintLabel.Checked);
                    autoPrintList.Checked = true;
                    Save(screen, "btnPackageSeting");
                });

                var stored = settings.GetAsync().GetAwaiter().GetResult();
                Assert.True(stored.AutoPrintLabel);
                Assert.True(stored.AutoPrintList);
            }
        });

        // The assembly machine shown on the screen is saved with the other settings.
        [Fact]
        public void The_project_order_packing_settings_screen_saves_the_assembly_machine() => ProgramUnderTest.OnGuiThread(() =>
        {
            // Here nothing is edited: the stored machine must survive a plain save.
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<EngineeringOrderClientTestModule>(program.Server))
            {
                var settings = client.ServiceProvider.GetRequiredService<IProjectOrderPackageSettingAppService>();
                // A fresh Guid string gives a machine value that can only come back if the screen
                // saved what it loaded.
                var machine = Guid.NewGuid().ToString();
                settings.UpdateAsync(new ProjectOrderPackageSettingDto { ProductAssemblyMachine = machine }).GetAwaiter().GetResult();

                InShell(program, shell =>
                {
                    var screen = Open<ProjectOrderPASettingView>(shell, "EngineeringOrder.ProjectOrderPASettings");
                    // The lookup's EditValue stays null until the stored machine has been loaded
                    // into it.
                    ProgramUnderTest.PumpUntil(() => Field<LookUpEdit>(screen, "lueProductAssemblyMachine").EditValue != null);
                    Save(screen, "btnPackageSeting");
                });

                Assert.Equal(machine, settings.GetAsync().GetAwaiter().GetResult().ProductAssemblyMachine);
            }
        });
    }
}
