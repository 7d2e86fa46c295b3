using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using Fentavan.CamCenter.MachiningTypes;
using Fentavan.iShare.Client.Forms.CamCenter.MachineTest;
using Fentavan.iShare.Client.Forms.CamCenter.MachiningTypes.ViewModel;
using Fentavan.Tests.Shell;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;
using static Fentavan.Tests.Warehouse.WarehouseScreenTests;
using ShellForm = Fentavan.iShare.Client.Shell;

namespace Fentavan.Tests.CamCenter
{
    /// <summary>
    /// The machining test screen (CamCenter.MachineTest), opened from the ribbon by its menu key. Its order list
    /// and machine list wait for the design software's version (its registry entry, then its SQL Server), which
    /// this machine lacks: each of its three reads (the database file, the database list, the order list) says so,
    /// and nothing is listed.
    /// </summary>
    public class MachiningTestViewTests
    {
        /// <summary>Opens the screen and waits until its loading has stopped at the missing design software.</summary>
        private static MachiningTestView OpenLoaded(ShellForm shell, List<string> messages)
        {
            var screen = Open<MachiningTestView>(shell, "CamCenter.MachineTest");
            ProgramUnderTest.PumpUntil(() => messages.Count(m => m == "SplitOrder::ImportOrder:ReadRegisterFailed") >= 3);
            return screen;
        }

        // Test converts the chosen order's programs for the chosen machine; with no order and no machine
        // chosen it refuses with the screen's message.
        [Fact]
        public void The_machining_test_screen_refuses_a_test_with_no_order_and_no_machine_chosen() => ProgramUnderTest.OnGuiThread(() =>
        {
            var messages = new List<string>();
            using (var program = new ProgramUnderTest())
            using (ProgramUnderTest.CloseMessageBoxes(messages))
            {
                InShell(program, shell =>
                {
                    var screen = OpenLoaded(shell, messages);
                    Field<SimpleButton>(screen, "TestButton").PerformClick();
                    ProgramUnderTest.PumpUntil(() => messages.Contains("CamCenter::ProcessType:SelectOrderAndMachiNameNotNull"));
                });
            }
        });

        // The conversion's settings are the machining type's stored settings, each criteria list (criteria,
        // criteriaValue) keyed by its rule's Dynamic LINQ form; a pair with a blank criteria is skipped.
        [Fact]
        public void The_conversion_settings_key_a_machining_types_criteria_by_their_rules() => ProgramUnderTest.OnGuiThread(() =>
        {
            var messages = new List<string>();
            using (var program = new ProgramUnderTest())
            using (ProgramUnderTest.CloseMessageBoxes(messages))
            {
                InShell(program, shell =>
                {
                    var screen = OpenLoaded(shell, messages);
                    var setting = new JObject
                    {
                        ["ProcessTypeName"] = "Drill",
                        ["RectangularCriteria"] = 1,
                        ["RotCriteria"] = "[{\"criteria\":\"[Length] > 500\",\"criteriaValue\":\"90\"},{\"criteria\":\" \",\"criteriaValue\":\"180\"}]",
                        ["DepthCriteria"] = "[{\"criteria\":\"[Thickness] = 18\",\"criteriaValue\":\"12\"}]"
                    };

                    var settings = JsonConvert.DeserializeObject<MachiningSettingDto>(screen.MachiningSettingStr(new MachiningTypeDto { ProcessTypeSetting = setting.ToString() }));

                    Assert.Equal(("Drill", 1), (settings.ProcessTypeName, settings.RectangularCriteria));
                    Assert.Equal(new Dictionary<string, string> { [Linq("[Length] > 500")] = "90" }, settings.ChangeRotateCriteria);
                    Assert.Equal(new Dictionary<string, decimal> { [Linq("[Thickness] = 18")] = 12m }, settings.ChangeDrillDepthCriteria);
                });
            }
        });

        private static string Linq(string rule) => CriteriaToWhereClauseHelper.GetDynamicLinqWhere(CriteriaOperator.Parse(rule));
    }
}
