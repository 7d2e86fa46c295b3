using System;
using System.Collections;
using System.Collections.Generic;
using System.Dynamic;
using System.Threading.Tasks;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using ElneLio;
using Fentavan.Optimization.ElneLio;
using Fentavan.Tests.CustomMenu;
using Fentavan.Tests.Shell;
using Microsoft.Extensions.DependencyInjection;
using Xunit;
using static Fentavan.Tests.Warehouse.WarehouseScreenTests;

namespace Fentavan.Tests.Optimization
{
    /// <summary>
    /// ElneLio's virtual storage screens as a user reaches them: signed in, opened from the ribbon by their menu
    /// key, on what the test stored through the Optimization module's ElneLio app service.
    /// </summary>
    public class ElneLioScreenTests
    {
        // The stand-in server keeps the service's rows in one store: the stored stack of the batch is its
        // header (run and stacking rule) and its stack at once, holding the fields that both grids hide.
        [Fact]
        public void The_virtual_storage_build_lists_the_stored_batch_and_shows_its_stack_data() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<OptimizationClientTestModule>(program.Server))
            {
                var elneLio = client.ServiceProvider.GetRequiredService<IElneLioAppService>();
                IDictionary<string, object> stack = new ExpandoObject();
                foreach (var field in new[] { "Id", "ID", "ModificationDate", "ExceptionMsg", "TransferState", "BoardStackTypeId", "buBaoHe" })
                {
                    stack[field] = "";
                }
                foreach (var field in new[] { "Status", "Status2", "Status3", "Color0SumNum", "Color1SumNum", "TotalCarryNum", "CarryNum" })
                {
                    stack[field] = 0;
                }
                stack["OptimizationRun"] = "B1.saw";
                stack["StackParam"] = "来料层数优先";
                stack["StackSequence"] = "1";
                stack["MaterialSeq"] = "1";
                stack["MatID"] = "M1";
                stack["MatId"] = "M1";
                stack["TotalNum"] = 30;
                stack["OriginStack"] = 40;
                stack["StackType"] = 1;
                stack["StackTypeDesc"] = "整垛";
                Task.Run(() => elneLio.SaveStackDatas(new List<ExpandoObject> { (ExpandoObject)stack }, "来料层数优先")).GetAwaiter().GetResult();

                InShell(program, shell =>
                {
                    var screen = Open<VirtualStorageBuildForm>(shell, "Optimization.VirtualStorgeStackDataBuild");
                    var batches = Field<GridControl>(screen, "gridControl4");
                    ProgramUnderTest.PumpUntil(() => (batches.DataSource as IList)?.Count == 1);
                    Assert.Equal("B1.saw", Field<GridView>(screen, "gridView4").GetRowCellValue(0, "OptimizationRun"));

                    Field<BarButtonItem>(screen, "btnTopSortModule").PerformClick();
                    var stacks = Field<GridControl>(screen, "gridControl2");
                    ProgramUnderTest.PumpUntil(() => (stacks.DataSource as IList)?.Count == 1);
                    Assert.Equal(1, Field<NavigationFrame>(screen, "navigationFrame1").SelectedPageIndex);
                    Assert.Equal("M1", Field<GridView>(screen, "gridView2").GetRowCellValue(0, "MatID"));
                    Assert.Equal("30", Field<GridView>(screen, "gridView2").Columns["TotalNum"].SummaryItem.SummaryValue?.ToString());
                });
            }
        });
    }
}
