/*
 * Checks how RawMaterialsCalculate turns an operation's parts into operation domains and material
 * preparations. The first test adds parts with Add, calls CalculateProductionCapacity, and expects
 * parts grouped by thickness and width into a domain coded "thickness*width". Each domain's Length
 * is the sum of length times count, and every domain carries the capacity passed in. The second
 * test expects an operation with no parts to fall back to its Quantity as one domain coded by the
 * opcode, and one with neither to yield nothing.
 */
using System.Linq;
using Fentavan.iShare.Client.Forms.StandardOrder.EngineerOrderPool.OrderPoolServices;
using Xunit;

namespace Fentavan.Tests.StandardOrder
{
    /// <summary>
    /// The raw-material calculation the order pool schedules a preparation operation by: what the operation
    /// prepares, and the material preparations the schedule is saved with.
    /// </summary>
    public class OrderPoolSchedulingTests
    {
        [Fact]
        public void A_preparation_operation_prepares_one_stock_a_thickness_and_width_of_its_parts()
        {
            var calculation = new RawMaterialsCalculate { Opcode = "PS#2", OrderId = "EO-0001" };
            calculation.Add(new StockPreparation { Thk = 18, Width = 600, Length = 1000, Cnt = 2 });
            calculation.Add(new StockPreparation { Thk = 18, Width = 600, Length = 500, Cnt = 1 });
            calculation.Add(new StockPreparation { Thk = 25, Width = 600, Length = 800, Cnt = 3 });

            calculation.CalculateProductionCapacity(120);

            // Both 18 mm parts fall into one domain: 1000 × 2 + 500 × 1 = 2500. The 25 mm part
            // alone gives 800 × 3 = 2400, and the domains are expected in that order.
            Assert.Equal(new[] { ("18*600", 2500d), ("25*600", 2400d) }, calculation.opDomains.Select(d => (d.opDominCode, d.Length)));
            Assert.All(calculation.opDomains, d => Assert.Equal(120, d.Capacity));
            Assert.Equal(new[] { "18*600", "25*600" }, calculation.MaterialPreparations.Select(m => m.Specifications));
            // Every material preparation carries the calculation's Opcode and OrderId.
            Assert.All(calculation.MaterialPreparations, m => Assert.Equal(("PS#2", "EO-0001"), (m.OPCode, m.OrderId)));
        }

        // The mixing operation (PS#1) prepares the order's raw material as a whole.
        [Fact]
        public void An_operation_without_parts_prepares_the_raw_material_quantity_and_one_without_either_prepares_nothing()
        {
            // No parts are added, so the single expected domain is coded "PS#1" with Length 35.5
            // taken from the decimal Quantity.
            var mixing = new RawMaterialsCalculate { Opcode = "PS#1", OrderId = "EO-0001", Quantity = 35.5m };
            mixing.CalculateProductionCapacity(60);
            // Neither parts nor a Quantity are set, so both lists are expected to stay empty.
            var idle = new RawMaterialsCalculate { Opcode = "PS#3", OrderId = "EO-0001" };
            idle.CalculateProductionCapacity(60);

            Assert.Equal(("PS#1", 35.5d), (mixing.opDomains.Single().opDominCode, mixing.opDomains.Single().Length));
            Assert.Single(mixing.MaterialPreparations);
            Assert.Empty(idle.opDomains);
            Assert.Empty(idle.MaterialPreparations);
        }
    }
}
