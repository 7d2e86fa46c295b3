using System.Collections;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Fentavan.iShare.Client.Forms.SalesOrder.Customers;
using Fentavan.iShare.Client.Forms.SalesOrder.Customers.ViewModules;
using Fentavan.iShare.Client.Forms.SalesOrder.SalesOrder;
using Fentavan.iShare.Client.Forms.Shipment;
using Fentavan.SalesOrder.Customers;
using Fentavan.SalesOrder.SalesOrderQuotes;
using Fentavan.Tests.SalesOrder;
using Fentavan.Tests.CustomMenu;
using Fentavan.Tests.Shell;
using Microsoft.Extensions.DependencyInjection;
using Xunit;
using static Fentavan.Tests.Warehouse.WarehouseScreenTests;

namespace Fentavan.Tests.Shipment
{
    /// <summary>
    /// The Shipment area's screens as a user reaches them: signed in, opened from the ribbon by their menu
    /// key, on records the test stored through the module's app service.
    /// </summary>
    public class ShipmentScreenTests
    {

        [Fact]
        public void The_installation_assignment_screen_opens_from_the_ribbon_with_the_assignments_the_server_lists() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            {
                InShell(program, shell =>
                {
                    var screen = Open<InstallationAssignmentView>(shell, "Installation.InstallationAssignment");
                    ProgramUnderTest.PumpUntil(() => Rows(screen, "gridControl1") != null);
                    Assert.Empty(Rows(screen, "gridControl1"));
                });
            }
        });
    }
}
