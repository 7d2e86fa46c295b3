/*
 * Tests two Part 029 helpers: the factorial helper on inputs above one, and the board nesting
 * driver's NestBlocks on a part too big for every board once spacing is counted. The driver is
 * built through its internal constructor by reflection. Its private partPolygons list, which the
 * constructor fills from the headers, is read back and passed to NestBlocks. The argument array is
 * kept in a variable so its third element can still be checked after the call.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using Xunit;
using BoardEntity = NestingLibPort.Model.BoardEntity;
using CalcAlgorithm = Utility.Algorithm.CalcAlgorithm;
using ContourInfo = NestingLibPort.Model.ContourInfo;
using CuttingHeaderInfo = NestingLibPort.Model.CuttingHeaderInfo;
using NestPath = NestingLibPort.Data.NestPath;
using PartEntity = NestingLibPort.Model.PartEntity;
using SawNestConfig = NestingLibPort.Model.SawNestConfig;

namespace Fentavan.Tests.Nesting
{
    /// <summary>
    /// Part 029's factorial helper (Utility.Algorithm.CalcAlgorithm).
    /// </summary>
    public class CalcAlgorithmTests
    {
        [Fact]
        public void A_factorial_above_one_is_computed()
        {
            // FactorialCalc returns a double, hence the 2d and 120d; 5! = 5 × 4 × 3 × 2 × 1 = 120.
            Assert.Equal(2d, CalcAlgorithm.FactorialCalc(2));
            Assert.Equal(120d, CalcAlgorithm.FactorialCalc(5));
        }
    }

    /// <summary>
    /// Part 029's board nesting driver (DataCutting.OptimiseMain.NestingOptimizer, internal) on
    /// 1200x500 MDF boards with 4 mm between parts.
    /// </summary>
    public class NestingOptimizerBoardNestingTests
    {
        [Fact]
        public void A_part_no_nester_can_lay_is_left_unplaced_and_the_run_goes_on()
        {
            // A 1198x498 part fits the boards by size, but with 4 mm of spacing around it no
            // nester variant can lay it: not on the stock board, the limited board or the
            // fallback board.
            var type = typeof(BoardEntity).Assembly.GetType("DataCutting.OptimiseMain.NestingOptimizer");
            // CreateRectContours is a private static helper that makes a contour list from the
            // part entity's length and width; the header below carries it, so the part's outline
            // is 1198 x 498, the same as its Size_X and Size_Y.
            var contours = (List<ContourInfo>)type.GetMethod("CreateRectContours", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { new PartEntity { Cleng = 1198, CWidth = 498 } });
            var header = new CuttingHeaderInfo { HeaderID = "H1", UPI = "U1", HeaderName = "Top", BarCode = "P1", OrderName = "O1", Mat = "MDF", Size_X = 1198, Size_Y = 498, Size_Z = 18, Grain = "None", ContourList = contours };
            var board = new BoardEntity { MatName = "MDF", Length = 1200, Width = 500, Thick = 18, Grain = "None", BoardNumber = 5, OrderTrialName = "B1", BoardID = "B1" };
            var limited = new BoardEntity { MatName = "MDF", Length = 1200, Width = 500, Thick = 18, Grain = "None", BoardNumber = 5, OrderTrialName = "B2", BoardID = "B2", Fitness = BoardEntity.BordAdapt2Per };
            // With a 4 mm gap added, 1198 + 4 = 1202 already passes the boards' 1200 length and
            // 498 + 4 = 502 their 500 width.
            var config = new SawNestConfig { sawRadius = 4, Margin = 4, LoopCount = 1, BatchName = "T" };
            var optimizer = Activator.CreateInstance(type, BindingFlags.Instance | BindingFlags.NonPublic, null, new object[] { new List<CuttingHeaderInfo> { header }, new List<BoardEntity> { board, limited }, config, 0m, 0m, 0m, 0m }, null);
            var parts = (List<NestPath>)type.GetField("partPolygons", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(optimizer);
            var args = new object[] { "MDF", parts, 1 };

            var results = (IList)type.GetMethod("NestBlocks", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(optimizer, args);

            // An empty result and no exception from Invoke: the part is dropped and the call still
            // returns normally.
            Assert.Empty(results);
            Assert.Equal(1, args[2]);
        }
    }
}
