/*
 * Checks list screens that are reached through the ribbon, against records stored first through
 * module app-service clients running on the program's own server. The machine category test seeds
 * two categories, opens the screen and adds a third through the dialog that Add shows. It then
 * reads the categories back through the service. The theory seeds two machining types or two
 * optimisation logs, depending on the screen type, and waits for the grid to show two rows. Each
 * ModuleClient is disposed with the program at the end of its using block.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Fentavan.CamCenter.MachineCategories;
using Fentavan.CamCenter.MachiningTypes;
using Fentavan.iShare.Client.Forms.CamCenter.MachineCategories;
using Fentavan.iShare.Client.Forms.CamCenter.MachineCategories.ViewModel;
using Fentavan.iShare.Client.Forms.CamCenter.MachiningTypes;
using Fentavan.iShare.Client.Forms.CustomizeProject.Lanlevik;
using Fentavan.Optimization.CSVOptimizeLogs;
using Fentavan.Tests.CamCenter;
using Fentavan.Tests.CustomMenu;
using Fentavan.Tests.Optimization;
using Fentavan.Tests.Shell;
using Microsoft.Extensions.DependencyInjection;
using Xunit;
using static Fentavan.Tests.Package.PackageListScreenTests;
using static Fentavan.Tests.Warehouse.WarehouseScreenTests;

namespace Fentavan.Tests.CustomizeProject
{
    /// <summary>
    /// The CustomizeProject area's list screens that the menu names (CamCenter's and the customised
    /// project's), as a user reaches them: signed in, opened from the ribbon by their menu key, on records
    /// the test stored through the module's app service.
    /// </summary>
    public class CustomizeProjectListScreenTests
    {

        [Fact]
        public void The_machine_category_screen_lists_the_stored_categories_and_adds_one_through_its_dialog() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<CamCenterClientTestModule>(program.Server))
            {
                var categories = client.ServiceProvider.GetRequiredService<IMachineCategoriesAppService>();
                // Both categories are stored before the shell opens, so the screen's first load
                // already holds them.
                categories.CreateAsync(new MachineCategoryCreateDto { MachineName = "Drill", OutputFileSuffix = "mpr", IsEnable = true }).GetAwaiter().GetResult();
                categories.CreateAsync(new MachineCategoryCreateDto { MachineName = "Router", OutputFileSuffix = "xxl", IsEnable = true }).GetAwaiter().GetResult();

                InShell(program, shell =>
                {
                    var screen = Open<MachineCategoryView>(shell, "CamCenter.MachineCategories");
                    // Rows may return null, so ?.Count keeps the wait going until a list is there
                    // and holds both stored categories.
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 2);
                    // Registered before Add is clicked, because the dialog is modal and the click
                    // does not return until the dialog closes.
                    var dialog = ProgramUnderTest.WhenShown(f => f is MachineCategoryDialog, f =>
                    {
                        try
                        {
                            var model = (MachineCategoryViewModel)((MachineCategoryDialog)f).bindingSource_MachineCategories.Current;
                            model.MachineName = "Saw";
                            model.OutputFileSuffix = "ptx";
                            // The editors get the same values as the model, so the save sees Saw
                            // and ptx whichever of the two it reads.
                            Field<BaseEdit>(f, "MachineNameTextEdit").EditValue = model.MachineName;
                            Field<BaseEdit>(f, "OutputFileSuffixTextEdit").EditValue = model.OutputFileSuffix;
                            Field<SimpleButton>(f, "Save").PerformClick();
                        }
                        finally
                        {
                            // If Save left the dialog open, it is cancelled so that the modal call
                            // returns. The row-count wait below then fails instead of the test
                            // blocking on an open dialog.
                            if (f.Visible && f.DialogResult != DialogResult.OK)
                            {
                                f.DialogResult = DialogResult.Cancel;
                            }
                        }
                    });
                    Field<BarButtonItem>(screen, "btnAdd").PerformClick();
                    // Three rows means the screen reloaded its list after the dialog saved.
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 3);
                    dialog.Dispose();
                });

                // Reading back through the service shows that the third category reached the
                // server and not only the grid. The names are sorted because the order of the list
                // is not part of the check.
                Assert.Equal(new[] { "Drill", "Router", "Saw" },
                    categories.GetListAsync(new GetMachineCategoriesInput()).GetAwaiter().GetResult().Items.Select(c => c.MachineCategory.MachineName).OrderBy(n => n));
            }
        });

        // The machining types and the users' optimisation log list what the test stored.
        [Theory]
        [InlineData("CamCenter.MachiningTypes", typeof(MachiningTypeView))]
        [InlineData("CustomizeProject.UserOptimizeLog", typeof(UserOptimizeLogView))]
        public void A_list_screen_shows_the_two_stored_records(string menuKey, Type screenType) => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var camCenter = ModuleClient.Start<CamCenterClientTestModule>(program.Server))
            using (var optimization = ModuleClient.Start<OptimizationClientTestModule>(program.Server))
            {
                // Two records of the kind the screen lists. For MachiningTypeView they are
                // machining types from the CamCenter client; for any other screen type they are
                // optimisation logs from the Optimization client.
                for (var i = 1; i <= 2; i++)
                {
                    if (screenType == typeof(MachiningTypeView))
                    {
                        camCenter.ServiceProvider.GetRequiredService<IMachiningTypesAppService>().CreateAsync(new MachiningTypeCreateDto { ProcessTypeName = "Type " + i, ProcessTypeSetting = "{}" }).GetAwaiter().GetResult();
                    }
                    else
                    {
                        optimization.ServiceProvider.GetRequiredService<ICSVOptimizeLogsAppService>().CreateAsync(new CSVOptimizeLogCreateDto { PlanNo = "P-" + i, UpdateStatus = "Success", BoardsUtilization = 0.8f }).GetAwaiter().GetResult();
                    }
                }

                InShell(program, shell =>
                {
                    // OpenScreen takes the screen type at run time, because the theory passes it
                    // as data rather than as a generic argument.
                    var screen = OpenScreen(shell, menuKey, screenType);
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 2);
                });
            }
        });
    }
}
