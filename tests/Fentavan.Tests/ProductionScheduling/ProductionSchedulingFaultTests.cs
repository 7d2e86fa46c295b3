using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Fentavan.iShare.Client.Forms.ProductionScheduling.EquipmentFeedback;
using Fentavan.iShare.Client.Forms.ProductionScheduling.Schedulings;
using Fentavan.iShare.Client.Forms.ProductionScheduling.Schedulings.Services;
using Fentavan.iShare.Client.Forms.ProductionScheduling.Schedulings.ViewModels;
using Fentavan.ProductionScheduling.MachineMonitors;
using Fentavan.ProductionScheduling.Settings;
using Fentavan.SplitOrder.Edges;
using Fentavan.SplitOrder.MaterialCalculationQueueDetails;
using Fentavan.SplitOrder.MaterialCalculationQueues;
using Fentavan.SplitOrder.MaterialCalculations;
using Fentavan.SplitOrder.OrderItemDetails;
using Fentavan.Tests.CustomMenu;
using Fentavan.Tests.Shell;
using Microsoft.Extensions.DependencyInjection;
using Xunit;
using static Fentavan.Tests.Warehouse.WarehouseScreenTests;

namespace Fentavan.Tests.ProductionScheduling
{
    /// <summary>
    /// The ProductionScheduling area on the inputs that a user or a queue brings to it: screens opened from the ribbon
    /// by their menu key, and the material calculation as the program's own service runs it for a queue entry, on
    /// records the test stored through the modules' app services.
    /// </summary>
    public class ProductionSchedulingFaultTests
    {
        /// <summary>
        /// Stores a material calculation queue entry for order O57 whose stock details hold one board only, and the
        /// given item details and edges of the order; runs the calculation of the entry as the calculation job does and
        /// returns its result.
        /// </summary>
        private static CalculationOrdersMaterialResult Calculate(ProgramUnderTest program, IServiceProvider client, OrderItemDetailCreateDto[] details, EdgeCreateDto[] edges)
        {
            client.GetRequiredService<IMaterialCalculationQueuesAppService>().CreateAsync(new MaterialCalculationQueueCreateDto { MCNO = "MC57", OrderNos = "O57" }).GetAwaiter().GetResult();
            client.GetRequiredService<IMaterialCalculationQueueDetailsAppService>().CreateAsync(new MaterialCalculationQueueDetailCreateDto { MCNO = "MC57", BoardCode = "BOARD18", MatName = "Board 18", DetailType = ItemType.Board, Length = 2440, Width = 1220, Thk = 18 }).GetAwaiter().GetResult();
            foreach (var detail in details)
            {
                client.GetRequiredService<IOrderItemDetailAppService>().CreateAsync(detail).GetAwaiter().GetResult();
            }
            foreach (var edge in edges)
            {
                client.GetRequiredService<IEdgeAppService>().CreateAsync(edge).GetAwaiter().GetResult();
            }

            CalculationOrdersMaterialResult result = null;
            InShell(program, shell =>
            {
                var run = Fentavan.Tests.SplitOrder.SplitOrderImportTests.Services(program).GetRequiredService<ICalculationOrdersMaterialService>()
                    .CalculationOrdersMaterialAsync(CalculationNodeType.ImportOrder, CalculationChannel.CR, null, new List<string> { "O57" }, "MC57");
                ProgramUnderTest.PumpUntil(() => run.IsCompleted);
                result = run.GetAwaiter().GetResult();
            });
            return result;
        }

        // An order's processed metal bar whose code the queue holds no stock bar for is counted as one with its length
        // as the total, as when the queue holds no stock at all, and the calculation goes on to succeed.
        [Fact]
        public void The_material_calculation_succeeds_when_the_queue_holds_no_stock_bar_of_an_orders_bar_code() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<Fentavan.Tests.SplitOrder.SplitOrderClientTestModule>(program.Server))
            {
                var result = Calculate(program, client.ServiceProvider,
                    new[] { new OrderItemDetailCreateDto { OrderId = "O57", Barcode = "O57-1", Discriminator = nameof(MetalPartEntity), SysType = (int)ItemSysType.MetalProcess, ArticleID = "BAR30", Length = 2500, Cnt = 1 } },
                    new EdgeCreateDto[0]);

                Assert.True(result.IsScucess, result.Msg);
            }
        });

        // The same for an order's edge banding whose code the queue holds no stock roll of.
        [Fact]
        public void The_material_calculation_succeeds_when_the_queue_holds_no_stock_roll_of_an_orders_edge_code() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<Fentavan.Tests.SplitOrder.SplitOrderClientTestModule>(program.Server))
            {
                var result = Calculate(program, client.ServiceProvider,
                    new OrderItemDetailCreateDto[0],
                    new[] { new EdgeCreateDto { OrderId = "O57", Prfid = "EDGE1MM", Prflen = 1800, Prfthk = 1 } });

                Assert.True(result.IsScucess, result.Msg);
            }
        });

        // An interval of 0 seconds is refused as a non-numeric one is: acquisition does not start, and start stays
        // the button to press.
        [Fact]
        public void The_machine_collection_screen_does_not_start_acquisition_at_an_interval_of_zero_seconds() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<ProductionSchedulingClientTestModule>(program.Server))
            {
                client.ServiceProvider.GetRequiredService<IMachineMonitorAppService>().CreateAsync(new MachineMonitorCreateDto { MDCode = "SAW01", MachineFeedbackType = MachineFeedbackType.Feedback, TableName = "SawFeedback" }).GetAwaiter().GetResult();

                InShell(program, shell =>
                {
                    var screen = Open<MachineCollectionsView>(shell, "Machine.MachineCollections");
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 1);
                    var start = Field<BarButtonItem>(screen, "StartAcquisition");
                    Field<BarEditItem>(screen, "TimeInterval").EditValue = 0;
                    start.PerformClick();
                    // The screen shows nothing when it refuses, so the test gives it the time its server call takes.
                    var clicked = DateTime.Now;
                    ProgramUnderTest.PumpUntil(() => !start.Enabled || DateTime.Now - clicked > TimeSpan.FromSeconds(5));

                    Assert.True(start.Enabled);
                    Assert.False(Field<BarButtonItem>(screen, "StopAcquisition").Enabled);
                    Assert.False(Field<System.Windows.Forms.Timer>(screen, "timer1").Enabled);
                });
            }
        });

        // Stored settings that reject only the chosen details and the chosen solutions show those modes, not the
        // single-order and single-solution modes that come after them in the lists.
        [Fact]
        public void The_production_solution_settings_screen_shows_the_stored_reject_chosen_modes_under_their_own_names() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<ProductionSchedulingClientTestModule>(program.Server))
            {
                client.ServiceProvider.GetRequiredService<IProductionSchedulingSettingAppService>().UpdateAsync(new ProductionSchedulingSettingDto
                {
                    BatchSettingDto = new BatchSettingDto(),
                    SolutionSettingDto = new SolutionSettingDto { VerificationSolution = true, RejectProductionSolutionDetails = "RejectConsumerProductionSolutionDetailsSelect", RejectProductionSolutions = "RejectConsumerProductionSolutionsSelect" },
                }).GetAwaiter().GetResult();

                InShell(program, shell =>
                {
                    var screen = Open<SchdeulingSettingView>(shell, "ProductionScheduling.ProductionBatchSettings");
                    var binding = Field<System.Windows.Forms.BindingSource>(screen, "bindingSource1");
                    ProgramUnderTest.PumpUntil(() => binding.DataSource is ProductionSolutionSettingViewModel && Field<CheckEdit>(screen, "VerificationSolutionCheckEdit").Checked);

                    Assert.Contains("RejectConsumerProductionSolutionDetailsSelect", Field<ImageComboBoxEdit>(screen, "rejectProductionSolutionDetailsStatusImageComboBoxEdit").Text);
                    Assert.Contains("RejectConsumerProductionSolutionsSelect", Field<ImageComboBoxEdit>(screen, "rejectProductionSolutionStatusImageComboBoxEdit").Text);
                });
            }
        });
    }
}
