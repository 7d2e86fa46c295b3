/*
 * Tests of two EngineeringOrder list screens, delivery plans and edge programs. Each test stores
 * two records through the module's app service, opens the screen by its menu key and waits for two
 * rows. It arms InDialog for the add dialog, then clicks Add. The dialog handler sets each field
 * on the bound model and on its editor, then clicks Save. The test waits for a third row and
 * checks the server's list for the new record.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Fentavan.EngineeringOrder.EngineerDeliveryPlans;
using Fentavan.EngineeringOrder.EngineerEdgeGroovePrograms;
using Fentavan.EngineeringOrder.EngineerEdgeProcessTemplates;
using Fentavan.EngineeringOrder.EngineerEdgePrograms;
using Fentavan.EngineeringOrder.EngineerOrderAbnormalParts;
using Fentavan.EngineeringOrder.EngineerProductionBatches;
using Fentavan.EngineeringOrder.ProjectOrderJobs;
using Fentavan.iShare.Client.Forms.EngineerEdge;
using Fentavan.iShare.Client.Forms.EngineerEdge.ViewModels;
using Fentavan.iShare.Client.Forms.EngineeringOrder;
using Fentavan.iShare.Client.Forms.EngineeringOrder.EngineerAbnormalParts;
using Fentavan.iShare.Client.Forms.EngineeringOrder.EngineerProductionBatchSurplusMaterial;
using Fentavan.iShare.Client.Forms.EngineeringOrder.ViewModels;
using Fentavan.Tests.CustomMenu;
using Fentavan.Tests.Shell;
using Microsoft.Extensions.DependencyInjection;
using Xunit;
using static Fentavan.Tests.Package.PackageListScreenTests;
using static Fentavan.Tests.Warehouse.WarehouseScreenTests;

namespace Fentavan.Tests.EngineeringOrder
{
    /// <summary>
    /// The EngineeringOrder area's list screens that the menu names, as a user reaches them: signed in,
    /// opened from the ribbon by their menu key, on records the test stored through the module's app service.
    /// </summary>
    public class EngineeringOrderListScreenTests
    {

        /// <summary>Runs the action on the dialog once it shows, then closes it if a refused save left it open.</summary>
        private static Timer InDialog<TDialog>(Action<Form> action) => ProgramUnderTest.WhenShown(f => f is TDialog, f =>
        {
            try
            {
                action(f);
            }
            finally
            {
                // Because this runs in a finally block, it also applies when the action throws.
                // Setting DialogResult to Cancel ends the dialog, so the Add click that opened it
                // can return. A dialog already closed or saved with OK is left alone.
                if (f.Visible && f.DialogResult != DialogResult.OK)
                {
                    f.DialogResult = DialogResult.Cancel;
                }
            }
        });

        [Fact]
        public void The_delivery_plan_screen_lists_the_stored_plans_and_adds_one_through_its_dialog() => ProgramUnderTest.OnGuiThread(() =>
        {
            // Two delivery plans are stored, so the add dialog must bring the list to three.
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<EngineeringOrderClientTestModule>(program.Server))
            {
                var plans = client.ServiceProvider.GetRequiredService<IEngineerDeliveryPlansAppService>();
                plans.CreateAsync(new EngineerDeliveryPlanCreateDto { DeliveryPlanNo = "DP-1", Trips = "1", LogisticsCompany = "North" }).GetAwaiter().GetResult();
                plans.CreateAsync(new EngineerDeliveryPlanCreateDto { DeliveryPlanNo = "DP-2", Trips = "2", LogisticsCompany = "South" }).GetAwaiter().GetResult();

                InShell(program, shell =>
                {
                    var screen = Open<ProjectOrderDeliveryPlanView>(shell, "EngineeringOrder.EngineerDeliveryPlans");
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 2);
                    var dialog = InDialog<ProjectOrderDeliveryPlanDialog>(f =>
                    {
                        // Trips and LogisticsCompany are set on the dialog's current model and on
                        // its editors alike, so the new values are in place whichever the save
                        // reads.
                        var model = (ProjectOrderDeliveryPlanViewModel)((ProjectOrderDeliveryPlanDialog)f).bindingSource_projectOrderDeliveryPlan.Current;
                        model.Trips = "3";
                        model.LogisticsCompany = "East";
                        Field<BaseEdit>(f, "TripsEdit").EditValue = model.Trips;
                        // The editor named textEdit131 holds the logistics company in this dialog.
                        Field<BaseEdit>(f, "textEdit131").EditValue = model.LogisticsCompany;
                        Field<SimpleButton>(f, "Save").PerformClick();
                    });
                    Field<BarButtonItem>(screen, "btnAdd").PerformClick();
                    // A third row appears only once the dialog has saved and the screen has read
                    // its list again.
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 3);
                    dialog.Dispose();
                });

                // The companies are sorted before comparing, so the server's list order does not
                // matter. "East" is present only if the dialog's plan was stored.
                Assert.Equal(new[] { "East", "North", "South" }, plans.GetListAsync(new GetEngineerDeliveryPlansInput()).GetAwaiter().GetResult().Items.Select(p => p.LogisticsCompany).OrderBy(c => c));
            }
        });

        [Fact]
        public void The_edge_program_screen_lists_the_stored_programs_and_adds_one_through_its_dialog() => ProgramUnderTest.OnGuiThread(() =>
        {
            // Two edge programs for machine E1 are stored before the screen opens.
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<EngineeringOrderClientTestModule>(program.Server))
            {
                var programs = client.ServiceProvider.GetRequiredService<IEngineerEdgeProgramsAppService>();
                programs.CreateAsync(new EngineerEdgeProgramCreateDto { MachineNo = "E1", Prfthk = 1, MatId = "PVC-W", EdgebandingProgram = "P10" }).GetAwaiter().GetResult();
                programs.CreateAsync(new EngineerEdgeProgramCreateDto { MachineNo = "E1", Prfthk = 2, MatId = "PVC-B", EdgebandingProgram = "P20" }).GetAwaiter().GetResult();

                InShell(program, shell =>
                {
                    var screen = Open<EngineerEdgeProgramView>(shell, "EngineeringEdge.EngineerEdgePrograms");
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 2);
                    var dialog = InDialog<EdgeProgramDialog>(f =>
                    {
                        var model = (EdgeProgramCreateViewModel)((EdgeProgramDialog)f).bindingSource1.Current;
                        model.MachineNo = "E2";
                        // Prfthk is a float on the create model, hence the 0.8f literal. The same
                        // value goes to its editor.
                        model.Prfthk = 0.8f;
                        model.MatId = "ABS-G";
                        model.EdgebandingProgram = "P30";
                        Field<BaseEdit>(f, "MachineNoTextEdit").EditValue = model.MachineNo;
                        Field<BaseEdit>(f, "PrfthkTextEdit").EditValue = model.Prfthk;
                        Field<BaseEdit>(f, "MatIdTextEdit").EditValue = model.MatId;
                        Field<BaseEdit>(f, "EdgebandingProgramTextEdit").EditValue = model.EdgebandingProgram;
                        Field<SimpleButton>(f, "Save").PerformClick();
                    });
                    Field<BarButtonItem>(screen, "btnAdd").PerformClick();
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 3);
                    dialog.Dispose();
                });

                // The new program is found by its MatId "ABS-G". Single fails if the save stored
                // none or more than one.
                var added = programs.GetListAsync(new GetEngineerEdgeProgramsInput()).GetAwaiter().GetResult().Items.Single(p => p.MatId == "ABS-G");
                // Machine number and program name must match what the dialog was given.
                Assert.Equal(("E2", "P30"), (added.MachineNo, added.EdgebandingProgram));
            }
        });
    }
}
