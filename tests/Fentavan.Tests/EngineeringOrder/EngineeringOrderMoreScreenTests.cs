/*
 * Tests of further EngineeringOrder screens: two list-only screens and three delete screens. They
 * also cover a scan setting screen and a packing verification station. Each test stores records
 * through app services before opening the screen by its menu key. Three tests share
 * DeleteSecondRow: it needs exactly two rows, arms a Yes answer to the confirmation box before
 * clicking Delete, then waits for one row. The other tests arm their WhenShown handlers before the
 * click that shows the form. The delete tests then check the server's list. The other tests assert
 * on screen fields or on the re-read settings.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using Fentavan.EngineeringOrder.EngineerEdgeGroovePrograms;
using Fentavan.EngineeringOrder.EngineerEdgeProcessTemplates;
using Fentavan.EngineeringOrder.EngineerOrderAbnormalParts;
using Fentavan.EngineeringOrder.EngineerProductionBatches;
using Fentavan.EngineeringOrder.PackageSettings;
using Fentavan.EngineeringOrder.ProofingOrderItemDetails;
using Fentavan.EngineeringOrder.ProofingOrders;
using Fentavan.EngineeringOrder.ProjectOrderJobs;
using Fentavan.EngineeringOrder.Settings;
using Fentavan.EngineeringOrder.StandardOrderPackageDetails;
using Fentavan.EngineeringOrder.StandardOrderPackages;
using Fentavan.EngineeringOrder.StandardOrders;
using Fentavan.iShare.Client.Forms.EngineerEdge;
using Fentavan.iShare.Client.Forms.EngineeringOrder;
using Fentavan.iShare.Client.Forms.EngineeringOrder.EngineerAbnormalParts;
using Fentavan.iShare.Client.Forms.EngineeringOrder.EngineerProductionBatchSurplusMaterial;
using Fentavan.iShare.Client.Forms.EngineeringOrder.ProjectOrderCUScanSetting;
using Fentavan.iShare.Client.Forms.EngineeringOrder.ProjectOrderPAScan;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.iShare.Client.Forms.WorkShop;
using Fentavan.ProductionScheduling.Machines;
using Fentavan.Tests.ProductionScheduling;
using Fentavan.Tests.CustomMenu;
using Fentavan.Tests.Shell;
using Microsoft.Extensions.DependencyInjection;
using Xunit;
using static Fentavan.Tests.Warehouse.WarehouseScreenTests;

namespace Fentavan.Tests.EngineeringOrder
{
    /// <summary>
    /// More of the EngineeringOrder area's screens as a user reaches them: signed in, opened from the
    /// ribbon by their menu key, on records the test stored through the module's app services.
    /// </summary>
    public class EngineeringOrderMoreScreenTests
    {

        /// <summary>Focuses the second row, confirms the delete and waits for the list read again.</summary>
        private static void DeleteSecondRow(object screen)
        {
            // The helper assumes exactly two rows, so every delete test stores two records.
            ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 2);
            // Row handle 1 is the second row shown.
            Field<GridView>(screen, "gridView").FocusedRowHandle = 1;
            // The Yes answer is armed before the click, since the confirmation box appears while
            // the Delete click is still running.
            var yes = ProgramUnderTest.WhenShown(ProgramUnderTest.IsMessageBox, f => f.DialogResult = DialogResult.Yes);
            Field<BarButtonItem>(screen, "btnDelete").PerformClick();
            // One row left means the delete went through and the list was read again.
            ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 1);
            yes.Dispose();
        }

        [Fact]
        public void The_closed_project_job_screen_lists_the_stored_jobs() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<EngineeringOrderClientTestModule>(program.Server))
            {
                var jobs = client.ServiceProvider.GetRequiredService<IProjectOrderJobsAppService>();
                // Both jobs are stored as closed, so the history screen should list both.
                jobs.CreateAsync(new ProjectOrderJobCreateDto { JobCode = "J-1", JobName = "Tower A", IsClosed = true }).GetAwaiter().GetResult();
                jobs.CreateAsync(new ProjectOrderJobCreateDto { JobCode = "J-2", JobName = "Tower B", IsClosed = true }).GetAwaiter().GetResult();

                InShell(program, shell =>
                {
                    var screen = Open<ProjectOrderJobHistoryView>(shell, "EngineeringOrder.ProjectOrderJobHistory");
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 2);
                });
            }
        });

        [Fact]
        public void The_edge_process_template_screen_deletes_the_chosen_template() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<EngineeringOrderClientTestModule>(program.Server))
            {
                var templates = client.ServiceProvider.GetRequiredService<IEngineerEdgeProcessTemplatesAppService>();
                templates.CreateAsync(new EngineerEdgeProcessTemplateCreateDto { TemplateCode = "T1", TemplateName = "Front", MachineNo = "E1" }).GetAwaiter().GetResult();
                templates.CreateAsync(new EngineerEdgeProcessTemplateCreateDto { TemplateCode = "T2", TemplateName = "Back", MachineNo = "E1" }).GetAwaiter().GetResult();

                // The shared helper does the focus, confirm and wait, so this test only checks
                // what the server has left.
                InShell(program, shell => DeleteSecondRow(Open<EngineerEdgeProcessTemplateView>(shell, "EngineeringEdge.EngineerEdgeProcessTemplates")));

                // One template remaining shows the confirmed delete reached the server.
                Assert.Single(templates.GetListAsync(new GetEngineerEdgeProcessTemplatesInput()).GetAwaiter().GetResult().Items);
            }
        });

        [Fact]
        public void The_edge_groove_program_screen_deletes_the_chosen_program() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<EngineeringOrderClientTestModule>(program.Server))
            {
                var grooves = client.ServiceProvider.GetRequiredService<IEngineerEdgeGrooveProgramsAppService>();
                // Two groove programs are stored; the second one shown is the one deleted.
                grooves.CreateAsync(new EngineerEdgeGrooveProgramCreateDto { GrooveName = "G8", GrooveWI = 8, GrooveDE = 10 }).GetAwaiter().GetResult();
                grooves.CreateAsync(new EngineerEdgeGrooveProgramCreateDto { GrooveName = "G4", GrooveWI = 4, GrooveDE = 6 }).GetAwaiter().GetResult();

                InShell(program, shell => DeleteSecondRow(Open<EngineerEdgeGrooveProgramView>(shell, "EngineeringEdge.EngineerEdgeGroovePrograms")));

                Assert.Single(grooves.GetListAsync(new GetEngineerEdgeGrooveProgramsInput()).GetAwaiter().GetResult().Items);
            }
        });

        [Fact]
        public void The_abnormal_part_screen_deletes_the_chosen_part() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<EngineeringOrderClientTestModule>(program.Server))
            {
                var parts = client.ServiceProvider.GetRequiredService<IEngineerOrderAbnormalPartsAppService>();
                parts.CreateAsync(new EngineerOrderAbnormalPartCreateDto { SupplementNo = "S-1", Handler = "ann", Description = "chipped" }).GetAwaiter().GetResult();
                parts.CreateAsync(new EngineerOrderAbnormalPartCreateDto { SupplementNo = "S-2", Handler = "bob", Description = "scratched" }).GetAwaiter().GetResult();

                InShell(program, shell => DeleteSecondRow(Open<EngineerAbnormalPartsView>(shell, "EngineeringOrder.EngineerAbnormalParts")));

                // This service's navigation-property query returns the parts collection directly,
                // so Single is applied to the result itself.
                Assert.Single(parts.GetWithNavigationPropertiesAsync(new GetEAbnormalPartsSearch()).GetAwaiter().GetResult());
            }
        });

        [Fact]
        public void The_engineering_offcut_screen_lists_the_stored_batches() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<EngineeringOrderClientTestModule>(program.Server))
            {
                var batches = client.ServiceProvider.GetRequiredService<IEngineerProductionBatchesAppService>();
                // Two production batches are stored; the offcut screen lists one row per batch.
                batches.CreateAsync(new EngineerProductionBatchCreateDto { PlanNo = "EP-1", SolutionNo = "S1" }).GetAwaiter().GetResult();
                batches.CreateAsync(new EngineerProductionBatchCreateDto { PlanNo = "EP-2", SolutionNo = "S2" }).GetAwaiter().GetResult();

                InShell(program, shell =>
                {
                    var screen = Open<EngineerProductionBatchSurplusMaterialView>(shell, "EngineeringOrder.EngineerProductionBatchSurplusMaterial");
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 2);
                });
            }
        });

        // The scan setting screen shows the stored station settings; its other-settings save stores the rules as checked.
        [Fact]
        public void The_production_scan_setting_screen_shows_the_stored_settings_and_saves_the_rules() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<EngineeringOrderClientTestModule>(program.Server))
            {
                var settings = client.ServiceProvider.GetRequiredService<IEngineeringOrderSettingsAppService>();
                // The stored settings start with port COM3 and IsCheckFactory false, so a true
                // value read back later can only come from the screen's save.
                settings.UpdateAsync(new EngineeringOrderSettingDto
                {
                    EngineeringCUSettingDto = new EngineeringCUSettingDto { ComPort = "COM3", Baudrate = "9600" },
                    EngineeringOPSettingDto = new EngineeringOPSettingDto { IsCheckFactory = false }
                }).GetAwaiter().GetResult();

                InShell(program, shell =>
                {
                    var screen = Open<ProjectOrderScanSettingView>(shell, "EngineeringOrder.EngineerProductionScanSetting");
                    // The screen's private isInit flag is polled until false, so the stored values
                    // are loaded before the check.
                    ProgramUnderTest.PumpUntil(() => !Field<bool>(screen, "isInit"));
                    // The port editor must show the stored port, which proves the screen loaded
                    // the stored settings.
                    Assert.Equal("COM3", Field<BaseEdit>(screen, "CUSetingPortText").EditValue);
                    Field<CheckEdit>(screen, "IsCheckFactory").Checked = true;
                    string saved = null;
                    // The save's confirmation box is read and answered OK, which marks that the
                    // save has finished.
                    var ok = ProgramUnderTest.WhenShown(ProgramUnderTest.IsMessageBox, f =>
                    {
                        saved = ProgramUnderTest.MessageOf(f);
                        f.DialogResult = DialogResult.OK;
                    });
                    // The button named btnOrtherSeting saves the other settings, including the
                    // checked rule.
                    Field<BarButtonItem>(screen, "btnOrtherSeting").PerformClick();
                    ProgramUnderTest.PumpUntil(() => saved != null);
                    ok.Dispose();
                });

                // IsCheckFactory was stored as false, so true here proves the screen's save stored
                // the checked box.
                Assert.True(settings.GetAsync().GetAwaiter().GetResult().EngineeringOPSettingDto.IsCheckFactory);
            }
        });

        // The packing verification station: the operator signs in as it opens; a part scanned of a locked
        // project's packed standard order marks its row of the standard package scanned by that operator.
        [Fact]
        public void The_packing_verification_scan_marks_the_scanned_part_of_its_standard_package() => ProgramUnderTest.OnGuiThread(() =>
        {
            // This test uses the production scheduling client module, which supplies the machine
            // service alongside the EngineeringOrder services.
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<ProductionSchedulingListClientTestModule>(program.Server))
            {
                var services = client.ServiceProvider;
                var machine = services.GetRequiredService<IMachineAppService>().CreateAsync(new MachineCreateDto { MDCode = "PA1", MDName = "Packing" }).GetAwaiter().GetResult();
                // The package setting names the new machine's id, as a string, as the PA machine.
                // The work group code is a fresh Guid string.
                services.GetRequiredService<IProjectOrderPackageSettingAppService>().UpdateAsync(new ProjectOrderPackageSettingDto { PAMachine = machine.Id.ToString(), WorkGroupCode = Guid.NewGuid().ToString() }).GetAwaiter().GetResult();
                // The proofing order item detail ties barcode U-1 to order PO-1; the test scans
                // U-1.
                services.GetRequiredService<IProofingOrderItemDetailsAppService>().CreateAsync(new ProofingOrderItemDetailCreateDto { OrderId = "PO-1", Barcode = "U-1" }).GetAwaiter().GetResult();
                services.GetRequiredService<IProofingOrdersAppService>().CreateAsync(new ProofingOrderCreateDto { OrderId = "PO-1" }).GetAwaiter().GetResult();
                // The project's proofing order job and its locked standard order job.
                var project = Guid.NewGuid();
                var jobs = services.GetRequiredService<IProjectOrderJobsAppService>();
                jobs.CreateAsync(new ProjectOrderJobCreateDto { JobName = "PO-1", ParentId = project, ProjectOrderJobType = ProjectOrderJobType.ProofingOrder }).GetAwaiter().GetResult();
                // The standard order job is locked and named after standard order SO-1, stored
                // next.
                jobs.CreateAsync(new ProjectOrderJobCreateDto { JobName = "SO-1", ParentId = project, IsLocked = true, ProjectOrderJobType = ProjectOrderJobType.StandardData }).GetAwaiter().GetResult();
                services.GetRequiredService<IStandardOrdersAppService>().CreateAsync(new StandardOrderCreateDto { OrderId = "SO-1", Status = 9 }).GetAwaiter().GetResult();
                var package = services.GetRequiredService<IStandardOrderPackagesAppService>().CreateAsync(new StandardOrderPackageCreateDto { OrderId = "SO-1", PackageCode = "PK-1" }).GetAwaiter().GetResult();
                var details = services.GetRequiredService<IStandardOrderPackageDetailsAppService>();
                // The item detail's create input holds no row id or top UPI: the package row without them is the part's.
                details.CreateAsync(new StandardOrderPackageDetailCreateDto { OrderId = "SO-1", PackageId = package.Id, PackageQty = 1, ProductName = "Door" }).GetAwaiter().GetResult();
                // This second row already has a row id and UPI of its own. It must stay unscanned,
                // which the Single over scanned rows below confirms.
                details.CreateAsync(new StandardOrderPackageDetailCreateDto { OrderId = "SO-1", PackageId = package.Id, PackageQty = 1, ProductName = "Side", RowId = "R2", Upi = "U-2" }).GetAwaiter().GetResult();

                InShell(program, shell =>
                {
                    // The station shows a sign-in form as it opens. The handler types the operator
                    // name and confirms with OK.
                    var signIn = ProgramUnderTest.WhenShown(f => f is UserSign, f =>
                    {
                        Field<TextEdit>(f, "txtPerson").Text = "ann";
                        f.DialogResult = DialogResult.OK;
                    });
                    var screen = Open<ProjectOrderPAScan>(shell, "EngineeringOrder.ProjectOrderPAScan");
                    // The sign-in is done once the station's label shows the typed operator name.
                    ProgramUnderTest.PumpUntil(() => Field<SimpleLabelItem>(screen, "SignPersonnelData").Text == "ann");
                    signIn.Dispose();
                    bool? passed = null;
                    // The scan's verdict is shown in a Warning form, and its result is captured as
                    // passed.
                    var result = ProgramUnderTest.WhenShown(f => f is Warning, f => passed = ((Warning)f).result);
                    Field<TextEdit>(screen, "ScanValue").Text = "U-1";
                    Field<SimpleButton>(screen, "btnScan").PerformClick();
                    ProgramUnderTest.PumpUntil(() => passed != null);
                    result.Dispose();

                    Assert.True(passed);
                    // Exactly one row must be marked scanned. Single fails if the scan marked none
                    // or both.
                    var scanned = screen.StandardOrderPackageDetailData.Single(d => d.IsScanComplete);
                    // The marked row is the one created without a UPI. It now carries the scanned
                    // barcode U-1 and the signed-in operator's name.
                    Assert.Equal(("Door", "U-1", "ann"), (scanned.ProductName, scanned.Upi, scanned.ScanName));
                    // The station's scan counter must show one scanned part.
                    Assert.Equal("1", Field<SimpleLabelItem>(screen, "ScanCount").Text);
                    // Closing the station on logout asks first, then signs the operator out.
                    ProgramUnderTest.WhenShown(ProgramUnderTest.IsMessageBox, f => f.DialogResult = DialogResult.Yes);
                });
            }
        });
    }
}
