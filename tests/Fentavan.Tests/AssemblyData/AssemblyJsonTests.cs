/*
 * Runs the Bases3DService audit on two JSON layouts and checks the order it builds.
 * AuditJson3DAsync takes an uploaded assembly file whose parts carry absolute positions, rotations
 * and outline lines. AuditJson3DRequest takes a parametric model tree whose positions are centres
 * and whose sub-models sit relative to their parent. Both calls get the same PageConfig from
 * Config() and a JArray of rules. Two tests pass no rules, and the rule test uses ThicknessRules.
 * Each test makes its own service instance.
 */
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Fentavan.AssemblyDataAnalysis.Models;
using Fentavan.AssemblyDataAnalysis.Services;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Fentavan.Tests.AssemblyData
{
    public class AssemblyJsonTests
    {
        /// <summary>
        /// The header config and the item property config both name the variable W at ShowIndex 1.
        /// The parametric test expects the model parameter named W to surface under its display
        /// name "Width" in both places.
        /// </summary>
        private static PageConfig Config() => new PageConfig
        {
            PageHeadConfigList = new System.Collections.Generic.List<PageHeadConfig> { new PageHeadConfig { VarName = "W", ShowIndex = 1 } },
            PagePropConfigList = new System.Collections.Generic.List<PagePropConfig> { new PagePropConfig { VarName = "W", ShowIndex = 1 } },
            ValueDisplayJArray = new JArray()
        };

        [Fact]
        public async Task An_assembly_file_is_read_into_its_parts_with_the_thin_side_as_thickness()
        {
            // Two parts sit two Children levels down. P1 is a flat 600×400×18 panel with one
            // straight line. P2 is an upright 18×400×720 side with one arc line from Z 100 to Z
            // 300, centred at Z 200 with bulge 1.
            const string json = @"{ ""Children"": [ { ""Children"": [
                { ""Width"": 600, ""Depth"": 400, ""Height"": 18, ""Barcode"": ""P1"",
                  ""AbsPosition"": { ""X"": 0, ""Y"": 0, ""Z"": 0 }, ""AbsRotation"": { ""X"": 0, ""Y"": 0, ""Z"": 0 },
                  ""lines"": [ { ""start"": { ""X"": 0, ""Y"": 0, ""Z"": 0 }, ""end"": { ""X"": 600, ""Y"": 0, ""Z"": 0 }, ""IsArc"": false } ] },
                { ""Width"": 18, ""Depth"": 400, ""Height"": 720, ""Barcode"": ""P2"",
                  ""AbsPosition"": { ""X"": 582, ""Y"": 0, ""Z"": 18 }, ""AbsRotation"": { ""X"": 0, ""Y"": 0, ""Z"": 0 },
                  ""lines"": [ { ""start"": { ""X"": 0, ""Y"": 0, ""Z"": 100 }, ""end"": { ""X"": 0, ""Y"": 0, ""Z"": 300 }, ""IsArc"": true,
                                ""center"": { ""X"": 0, ""Y"": 0, ""Z"": 200 }, ""sBulge"": 1 } ] } ] } ] }";

            // The upload's Name becomes the order id.
            var order = await new Bases3DService().AuditJson3DAsync(
                new JsonUploadInputDto { Name = "order-1", Bytes = Encoding.UTF8.GetBytes(json) }, Config(), new JArray());

            Assert.Equal("order-1", order.OrderId);
            var parts = order.ItemList.Single().Items;
            Assert.Equal(new[] { "P1", "P2" }, parts.Select(p => p.Barcode));
            // P1 is already thinnest in Height, so its size is expected unchanged and unturned.
            Assert.Equal((600d, 400d, 18d), (parts[0].Size.X, parts[0].Size.Y, parts[0].Size.Z));
            // The side panel is thinnest across its width: that side becomes the thickness, and the
            // panel is turned back by 90 degrees about Y, its outline with it.
            Assert.Equal((720d, 400d, -18d), (parts[1].Size.X, parts[1].Size.Y, parts[1].Size.Z));
            Assert.Equal(-90d, parts[1].AbsRotate.RotY);
            // The turn is expected to leave the part's X position at 582.
            Assert.Equal(582d, parts[1].AbsPosition.X);
            var arc = parts[1].LineAll.Single();
            Assert.True(arc.SBulgeSpecified);
            Assert.Equal(1d, arc.SBulgeValue);
            // The arc start (0,0,100), turned with the part, is expected at (100,0,0). Rounding to
            // six places absorbs the floating error of the rotation.
            Assert.Equal((100d, 0d, 0d), (System.Math.Round(arc.Start.X, 6), System.Math.Round(arc.Start.Y, 6), System.Math.Round(arc.Start.Z, 6)));
            Assert.Empty(order.Errorlist);
        }

        [Fact]
        public async Task A_parametric_model_is_read_into_a_tree_placed_from_its_centres_with_its_header_and_parameters()
        {
            // The cabinet is 600×560×720 and its position is its centre (300,280,360), so its
            // corner is at the origin. The sub-model positions are centres measured from the
            // cabinet's centre.
            const string json = @"{ ""paramModel"": [ {
                ""id"": ""m1"", ""modelName"": ""Base cabinet"", ""modelBrandGoodCode"": ""BC600"",
                ""boxSize"": { ""x"": 600, ""y"": 560, ""z"": 720 }, ""position"": { ""x"": 300, ""y"": 280, ""z"": 360 },
                ""parameters"": [ { ""name"": ""W"", ""displayName"": ""Width"", ""value"": ""600"" } ],
                ""subModels"": [
                  { ""id"": ""s1"", ""modelName"": ""Side"", ""boxSize"": { ""x"": 18, ""y"": 560, ""z"": 720 }, ""position"": { ""x"": -291, ""y"": 0, ""z"": 0 } },
                  { ""id"": ""s2"", ""modelName"": ""Bottom"", ""boxSize"": { ""x"": 564, ""y"": 560, ""z"": 18 }, ""position"": { ""x"": 0, ""y"": 0, ""z"": -351 },
                    ""rotateDegree"": { ""x"": 0, ""y"": 0, ""z"": 90 } } ] } ] }";

            var order = await new Bases3DService().AuditJson3DRequest(
                new JsonCheckRequestDto { OrderId = "order-2", SalesOrderNo = "SO-2", Json = json }, Config(), new JArray());

            var cabinet = order.ItemList.Single();
            // The product code comes from modelBrandGoodCode. The top model's row id is "0", and
            // its children are numbered "0-0", "0-1" by index.
            Assert.Equal(("BC600", "Base cabinet", "0"), (cabinet.ProductCode, cabinet.ProductName, cabinet.RowId));
            Assert.Equal((0d, 0d, 0d), (cabinet.AbsPosition.X, cabinet.AbsPosition.Y, cabinet.AbsPosition.Z));
            Assert.Equal(new[] { "0-0", "0-1" }, cabinet.Items.Select(i => i.RowId));
            // The side's corner: X is 300 − 291 − 18/2 = 0, Y is 280 − 560/2 = 0 and Z is 360 −
            // 720/2 = 0.
            Assert.Equal((0d, 0d, 0d), (cabinet.Items[0].AbsPosition.X, cabinet.Items[0].AbsPosition.Y, cabinet.Items[0].AbsPosition.Z));
            // The bottom is turned a quarter about Z: its corner moves so that its centre stays put.
            var bottom = cabinet.Items[1];
            Assert.Equal(90d, bottom.AbsRotate.RotZ);
            // The bottom's absolute centre is (300,280,9). A quarter turn about Z maps its
            // half-size (282,280) to (−280,282), so the corner is (300+280, 280−282, 9−9) =
            // (580,−2,0).
            Assert.Equal((580d, -2d, 0d), (bottom.AbsPosition.X, bottom.AbsPosition.Y, bottom.AbsPosition.Z));
            Assert.Equal("600", order.OrderHeaderInfo.Single(h => h.Title == "Width").ValueDisplayNameList.Single());
            Assert.Equal("Width", cabinet.OrderItemInfo.Single().DisplayName);
            // The order centre is expected to be the negated position of the single top model.
            Assert.Equal((-300d, -280d, -360d), (order.Center.X, order.Center.Y, order.Center.Z));
        }

        // A rule set: side panels thinner than 18 are an error; the same check at level Ignore is
        // dropped from the list.
        private static JArray ThicknessRules() => JArray.Parse(@"[
            { ""id"": ""r1"", ""title"": ""Side too thin"", ""remark"": ""Sides are at least 18"", ""errorLevel"": ""Severity"", ""showIndex"": 1, ""modelRange"": ""Order"",
              ""models"": [ { ""id"": ""side"", ""mapCondition"": [
                  { ""key"": ""modelName"", ""type"": ""string"", ""operational"": ""=="", ""value"": ""Side"" },
                  { ""key"": ""_thisModel"", ""type"": ""bool"", ""value"": ""true"" } ] } ],
              ""conditions"": [ { ""id"": ""c1"", ""title"": ""thickness"", ""leftModels"": [ ""side"" ], ""rightModels"": [],
                  ""leftModelValue"": [ { ""modelValue"": [ { ""key"": ""boxSize"", ""type"": ""object"", ""value"": [ { ""key"": ""_value"", ""type"": ""string"", ""value"": ""x"" } ] } ] } ],
                  ""operator"": ""<"", ""compareValue"": ""18"", ""operType"": ""value"", ""directionRef"": """" } ] },
            { ""id"": ""r2"", ""title"": ""Side thin (ignored)"", ""remark"": """", ""errorLevel"": ""Ignore"", ""showIndex"": 2, ""modelRange"": ""Order"",
              ""models"": [ { ""id"": ""side"", ""mapCondition"": [
                  { ""key"": ""modelName"", ""type"": ""string"", ""operational"": ""=="", ""value"": ""Side"" },
                  { ""key"": ""_thisModel"", ""type"": ""bool"", ""value"": ""true"" } ] } ],
              ""conditions"": [ { ""id"": ""c1"", ""title"": ""thickness"", ""leftModels"": [ ""side"" ], ""rightModels"": [],
                  ""leftModelValue"": [ { ""modelValue"": [ { ""key"": ""boxSize"", ""type"": ""object"", ""value"": [ { ""key"": ""_value"", ""type"": ""string"", ""value"": ""x"" } ] } ] } ],
                  ""operator"": ""<"", ""compareValue"": ""18"", ""operType"": ""value"", ""directionRef"": """" } ] } ]");

        [Fact]
        public async Task A_rule_set_flags_the_part_that_fails_it_and_passes_the_one_that_meets_it()
        {
            // Two sides share the name "Side": s1 is 18 thick and s2 is 16 thick, so only s2 (row
            // 0-1) falls below 18.
            const string json = @"{ ""paramModel"": [ {
                ""id"": ""m1"", ""modelName"": ""Wall unit"", ""boxSize"": { ""x"": 600, ""y"": 300, ""z"": 700 }, ""position"": { ""x"": 300, ""y"": 150, ""z"": 350 },
                ""subModels"": [
                  { ""id"": ""s1"", ""modelName"": ""Side"", ""boxSize"": { ""x"": 18, ""y"": 300, ""z"": 700 }, ""position"": { ""x"": -291, ""y"": 0, ""z"": 0 } },
                  { ""id"": ""s2"", ""modelName"": ""Side"", ""boxSize"": { ""x"": 16, ""y"": 300, ""z"": 700 }, ""position"": { ""x"": 292, ""y"": 0, ""z"": 0 } } ] } ] }";

            var order = await new Bases3DService().AuditJson3DRequest(
                new JsonCheckRequestDto { OrderId = "order-3", Json = json }, Config(), ThicknessRules());

            // Rule r2 matches the same part but at level Ignore, so only r1 appears in the error
            // list. Both rules still get a log entry.
            var error = Assert.Single(order.Errorlist);
            Assert.Equal(("r1", "Severity"), (error.RuleID, error.ErrorLevel));
            Assert.Equal("0-1", Assert.Single(error.ErrorModelList)["rowId"].ToString());
            Assert.Equal(new[] { "r1", "r2" }, order.RuleLogList.Select(l => l.JsonCheckRuleId).OrderBy(i => i));

            // Only s2 has "x": 16. After it is raised to 18, no side satisfies x < 18.
            var passing = await new Bases3DService().AuditJson3DRequest(
                new JsonCheckRequestDto { OrderId = "order-4", Json = json.Replace(@"""x"": 16", @"""x"": 18") }, Config(), ThicknessRules());
            Assert.Empty(passing.Errorlist);
        }
    }
}
