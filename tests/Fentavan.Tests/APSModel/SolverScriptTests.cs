/*
 * Builds an APSParameter for one shop, one item, one saw resource, one cutting operation loaded on
 * the saw and two demands. It renders this with APSProblem.GetPtyhonContent and compares script
 * lines by how they begin. Lines are trimmed and blank ones dropped, so indentation and line
 * endings do not matter. At gives the index of the first line with a given prefix, which serves
 * both to pick lines for exact comparison and to check the order of definitions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fentavan.APSFactoryCenter.Frepple.APSModule.Problem;
using Fentavan.APSModel.Frepple;
using Fentavan.APSModel.Frepple.Enum;
using Xunit;

namespace Fentavan.Tests.APSModel
{
    public class SolverScriptTests
    {
        [Fact]
        public void A_plan_of_two_orders_on_one_resource_is_written_as_a_solver_script_in_dependency_order()
        {
            var shop = new ProductionPlace { Name = "shop", Description = "Shop" };
            var door = new ProductionItem { Name = "door", Description = "Door \"A\"" };
            var saw = new ProductionResuorce { Name = "saw", Description = "Saw", ResourceType = ProductionResuorceType.Default, Location = shop, Maximum = 1 };
            var cut = new OperationMake { Name = "cut", Description = "Cut", OpeationTimePerType = OpeationTimePerType.operation_time_per, Item = door, Location = shop, Duration_per = "3600" };
            // The load is set after construction because it refers to cut itself as well as to
            // saw.
            cut.OperationLoads = new List<OperationLoad> { new OperationLoad { Name = "cut_saw", LoadName = "cut on saw", OperationMake = cut, Resource = saw, Quantity = 1 } };
            // The gap from CurrentTime to the later due (d1) is 4 days 9 hours, or 4.375 days;
            // with 100 days added this gives the 104.375 in the last assert.
            var parameter = new APSParameter
            {
                CurrentTime = new DateTime(2026, 12, 14, 8, 0, 0),
                ProductionItems = new List<ProductionItem> { door },
                ProductionPlaces = new List<ProductionPlace> { shop },
                ProductionResuorces = new List<ProductionResuorce> { saw },
                OperationMakes = new List<OperationMake> { cut },
                Demands = new List<Demand>
                {
                    new Demand { Name = "d1", Description = "Order 1", Item = door, Quantity = 3, Priority = 1, Due = new DateTime(2026, 12, 18, 17, 0, 0), Location = shop },
                    new Demand { Name = "d2", Description = "Order 2", Item = door, Quantity = 2, Priority = 2, Due = new DateTime(2026, 12, 17, 17, 0, 0), Location = shop },
                },
                Aspconfig = new Fentavan.APSModel.APSConfig { AspPlanModuleType = APSPlanModuleType.计划和约束 }
            };

            // Trim also strips a trailing \r, so the split on \n works for either line ending.
            var lines = new APSProblem(parameter).GetPtyhonContent().Split('\n').Select(l => l.Trim()).Where(l => l.Length > 0).ToList();

            // FindIndex gives -1 for a missing prefix, and lines[-1] then throws
            // ArgumentOutOfRangeException instead of failing an assert.
            int At(string start) => lines.FindIndex(l => l.StartsWith(start));
            // The current time is written as a Python datetime.datetime call with unpadded
            // numbers, followed by a # comment.
            Assert.Equal("frepple.settings.current=datetime.datetime(2026,12,14,8,0,0) #设定当前时间", lines[At("frepple.settings")]);
            // The variable takes the item's Name, while the quoted solver name takes its
            // Description, with each inner quote escaped by a backslash.
            Assert.Equal("door =frepple.item(name = \"Door \\\"A\\\"\")", lines[At("door =")]);
            Assert.Contains("cut = frepple.operation_time_per(name=\"Cut\",location=shop) #定义工序", lines);
            // priority=1 is written even though the test gives the load no priority.
            Assert.Contains("cut_saw = frepple.load(name=\"cut on saw\",operation=cut,resource=saw,quantity = 1,priority=1)", lines);
            Assert.Contains("d2 =frepple.demand(name=\"Order 2\",item=door,quantity=2,priority=2,due =datetime.datetime(2026,12,17,17,0,0),location=shop)", lines);
            // Definitions come before the lines that use them: saw needs shop, cut and its load
            // need shop and saw, and the demands need door and shop. d1 precedes d2 as in the
            // list, even though d2 is due a day earlier.
            Assert.True(At("door =") < At("shop =") && At("shop =") < At("saw =") && At("saw =") < At("cut =")
                && At("cut =") < At("d1 =") && At("d1 =") < At("d2 =") && At("d2 =") < At("plan="));
            // Plan and constraints: the lead time reaches 100 days past the latest due date.
            Assert.Equal("plan=frepple.solver_mrp(administrativeleadtime =104.375*86400)", lines[At("plan=")]);
        }
    }
}
