using System.Data;
using System.Linq;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Fentavan.EngineeringOrder.EngineerProductionBatches;
using Fentavan.iShare.Client.Forms.ProductionScheduling.Engineer.Schedulings.EngineerProduceBatchs;
using Fentavan.ProductionScheduling.Operations;
using Fentavan.Tests.CustomMenu;
using Fentavan.Tests.Shell;
using Microsoft.Extensions.DependencyInjection;
using Xunit;
using static Fentavan.Tests.Warehouse.WarehouseScreenTests;

namespace Fentavan.Tests.ProductionScheduling
{
    /// <summary>
    /// The engineering production batch screen's ToWorkOrder action, as a user reaches it: the screen opened from the
    /// ribbon by its menu key, on batches and an operation the test stored on the stand-in server.
    /// </summary>
    public class EngineerProduceBatchWorkOrderScreenTests
    {
        // ToWorkOrder shows the first commit's EngineerWorkOrderDialog: the batches by plan number, with a progress
        // column for each operation; once it closes, the screen reads its batches again.
        [Fact]
        public void ToWorkOrder_shows_the_batches_with_each_operations_progress_and_the_batches_are_listed_again() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<ProductionSchedulingListClientTestModule>(program.Server))
            {
                var batches = client.ServiceProvider.GetRequiredService<IEngineerProductionBatchesAppService>();
                batches.CreateAsync(new EngineerProductionBatchCreateDto { Handler = "admin", PlanNo = "EP-1" }).GetAwaiter().GetResult();
                batches.CreateAsync(new EngineerProductionBatchCreateDto { Handler = "admin", PlanNo = "EP-2" }).GetAwaiter().GetResult();
                client.ServiceProvider.GetRequiredService<IOperationAppService>().CreateAsync(new OperationCreateDto { OPCode = "CU", OPName = "Cutting", Sequence = 1 }).GetAwaiter().GetResult();

                InShell(program, shell =>
                {
                    var screen = Open<EngineerProduceBatchView>(shell, "EngineeringOrder.EngineerProductionBatchs");
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 2);
                    var listed = Rows(screen);
                    string[] plans = null;
                    string[] columns = null;
                    // The dialog loads as it is made; its last step binds the batch grid's filter handlers: it is closed
                    // once that is done, so that none of its calls is left for the next test's server.
                    var dialog = ProgramUnderTest.WhenShown(f => f is EngineerWorkOrderDialog && (Field<GridControl>(f, "gridControl3").DataSource as DataTable)?.Rows.Count == 2
                        && Field<FilterPopupListBoxEventHandler>(Field<GridView>(f, "gridView11"), "ShowFilterPopupListBox") != null, f =>
                    {
                        var table = (DataTable)Field<GridControl>(f, "gridControl3").DataSource;
                        plans = table.Rows.Cast<DataRow>().Select(r => (string)r["PlanNo"]).OrderBy(p => p).ToArray();
                        columns = table.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToArray();
                        f.Close();
                    });
                    Field<BarButtonItem>(screen, "btnToWorkOrder").PerformClick();
                    ProgramUnderTest.PumpUntil(() => plans != null && Rows(screen) != listed);
                    dialog.Dispose();
                    Assert.Equal(new[] { "EP-1", "EP-2" }, plans);
                    Assert.Equal(new[] { "PlanNo", "CU", "CUsum" }, columns);
                    Assert.Equal(2, Rows(screen).Count);
                });
            }
        });
    }
}
