/*
 * Shows the order JSON dialog over the shell of the running program and checks its title and order
 * line. The dialog is resolved from the ABP application kept in the login form's private
 * "application" field and is given the order as a parsed JObject. The test waits for the order
 * label to fill, then asserts. The finally block closes the dialog even when an assertion fails,
 * so no open form is left on the shared GUI thread.
 */
using System.Reflection;
using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Forms.SalesOrder;
using Fentavan.Tests.Shell;
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json.Linq;
using Volo.Abp;
using Xunit;
using static Fentavan.Tests.Warehouse.WarehouseScreenTests;

namespace Fentavan.Tests.SalesOrder
{
    /// <summary>
    /// The order JSON dialog, resolved from the program's own ABP application (nothing in the first commit opens it)
    /// and shown with an order: its title and order line, without the 3D view of the models under Mono, which has no WPF.
    /// </summary>
    public class OrderJsonModelDialogTests
    {
        /// <summary>
        /// auditCode should become the title, and the four partnerOrder fields make up the order
        /// line; paramModel holds one model with one sub-model.
        /// </summary>
        private const string Order = @"{ ""auditOrder"": { ""auditCode"": ""AU-7"" },
  ""partnerOrder"": { ""orderCode"": ""SO-7"", ""designerName"": ""Ann"", ""customerName"": ""Bob"", ""telephone"": ""555"" },
  ""paramModel"": [ { ""id"": ""M1"", ""modelName"": ""Cabinet"", ""boxSize"": { ""x"": 600, ""y"": 560, ""z"": 720 }, ""position"": { ""x"": 300, ""y"": 280, ""z"": 360 },
    ""subModels"": [ { ""id"": ""P1"", ""modelName"": ""Side"", ""boxSize"": { ""x"": 18, ""y"": 560, ""z"": 720 }, ""position"": { ""x"": -291, ""y"": 0, ""z"": 0 } } ] } ] }";

        [Fact]
        public void The_dialog_shows_the_audit_code_as_its_title_and_the_partner_order_in_its_order_line() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            {
                InShell(program, shell =>
                {
                    var dialog = ((IAbpApplicationWithInternalServiceProvider)typeof(Fentavan.iShare.Client.LoginForm)
                        .GetField("application", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(program.Login))
                        .ServiceProvider.GetRequiredService<OrderJsonModelDilog>();
                    dialog.OrderObj = JObject.Parse(Order);
                    dialog.Show(shell);
                    try
                    {
                        // The label starts empty and is filled later, so the test waits for any
                        // text before asserting.
                        ProgramUnderTest.PumpUntil(() => Field<LabelControl>(dialog, "OrderInfoLabel").Text != "");
                        Assert.Equal("AU-7", dialog.Text);
                        // orderCode, designerName, customerName and telephone appear in that
                        // order, separated by single spaces.
                        Assert.Equal("SO-7 Ann Bob 555", Field<LabelControl>(dialog, "OrderInfoLabel").Text);
                    }
                    finally
                    {
                        dialog.Close();
                    }
                });
            }
        });
    }
}
