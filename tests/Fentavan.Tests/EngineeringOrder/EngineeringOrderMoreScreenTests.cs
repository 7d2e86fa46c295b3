using System.Collections;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Fentavan.EngineeringOrder.EngineerEdgeGroovePrograms;
using Fentavan.EngineeringOrder.EngineerEdgeProcessTemplates;
using Fentavan.EngineeringOrder.EngineerOrderAbnormalParts;
using Fentavan.EngineeringOrder.EngineerProductionBatches;
using Fentavan.EngineeringOrder.ProjectOrderJobs;
using Fentavan.EngineeringOrder.Settings;
using Fentavan.iShare.Client.Forms.EngineerEdge;
using Fentavan.iShare.Client.Forms.EngineeringOrder;
using Fentavan.iShare.Client.Forms.EngineeringOrder.EngineerAbnormalParts;
using Fentavan.iShare.Client.Forms.EngineeringOrder.EngineerProductionBatchSurplusMaterial;
using Fentavan.iShare.Client.Forms.EngineeringOrder.ProjectOrderCUScanSetting;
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
        private static IList Rows(object screen) => Field<GridControl>(screen, "gridControl").DataSource as IList;

        /// <summary>Focuses the second row, confirms the delete and waits for the list read again.</summary>
        private static void DeleteSecondRow(object screen)
        {
            ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 2);
            Field<GridView>(screen, "gridView").FocusedRowHandle = 1;
            var yes = ProgramUnderTest.WhenShown(ProgramUnderTest.IsMessageBox, f => f.DialogResult = DialogResult.Yes);
            Field<BarButtonItem>(screen, "btnDelete").PerformClick();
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
                jobs.CreateAsync(new ProjectOrderJobCreateDto { JobCode = "J-1", JobName = "Tower A" }).GetAwaiter().GetResult();
                jobs.CreateAsync(new ProjectOrderJobCreateDto { JobCode = "J-2", JobName = "Tower B" }).GetAwaiter().GetResult();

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

                InShell(program, shell => DeleteSecondRow(Open<EngineerEdgeProcessTemplateView>(shell, "EngineeringEdge.EngineerEdgeProcessTemplates")));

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
                settings.UpdateAsync(new EngineeringOrderSettingDto
                {
                    EngineeringCUSettingDto = new EngineeringCUSettingDto { ComPort = "COM3", Baudrate = "9600" },
                    EngineeringOPSettingDto = new EngineeringOPSettingDto { IsCheckFactory = false }
                }).GetAwaiter().GetResult();

                InShell(program, shell =>
                {
                    var screen = Open<ProjectOrderScanSettingView>(shell, "EngineeringOrder.EngineerProductionScanSetting");
                    ProgramUnderTest.PumpUntil(() => !Field<bool>(screen, "isInit"));
                    Assert.Equal("COM3", Field<BaseEdit>(screen, "CUSetingPortText").EditValue);
                    Field<CheckEdit>(screen, "IsCheckFactory").Checked = true;
                    string saved = null;
                    var ok = ProgramUnderTest.WhenShown(ProgramUnderTest.IsMessageBox, f =>
                    {
                        saved = ProgramUnderTest.MessageOf(f);
                        f.DialogResult = DialogResult.OK;
                    });
                    Field<BarButtonItem>(screen, "btnOrtherSeting").PerformClick();
                    ProgramUnderTest.PumpUntil(() => saved != null);
                    ok.Dispose();
                });

                Assert.True(settings.GetAsync().GetAwaiter().GetResult().EngineeringOPSettingDto.IsCheckFactory);
            }
        });
    }
}
