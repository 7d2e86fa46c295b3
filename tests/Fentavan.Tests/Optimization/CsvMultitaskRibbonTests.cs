using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using Fentavan.iShare.Client.Forms.Optimization.CsvMultitaskOptimizations;
using Fentavan.Tests.Shell;
using Xunit;
using static Fentavan.Tests.Warehouse.WarehouseScreenTests;

namespace Fentavan.Tests.Optimization
{
    /// <summary>
    /// The CSV multi-task optimisation screen (Optimization.CsvMultitaskOptimizations), opened from the ribbon by its
    /// menu key, as a mouse reaches its ribbon: its grid is placed just below a ribbon of one row.
    /// </summary>
    public class CsvMultitaskRibbonTests
    {
        // The control that a click at the point goes to: the innermost visible one there, from the main window down.
        private static Control At(Form window, Point point)
        {
            Control control = window;
            for (Control child; (child = control.GetChildAtPoint(control.PointToClient(point), GetChildAtPointSkip.Invisible)) != null;)
            {
                control = child;
            }
            return control;
        }

        [Fact]
        public void A_click_where_the_screen_shows_Create_opens_the_dialog_that_adds_a_task() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            {
                InShell(program, shell =>
                {
                    var screen = Open<CsvMultitaskOptimizationsView>(shell, "Optimization.CsvMultitaskOptimizations");
                    Application.DoEvents();
                    var caption = Field<BarButtonItem>(screen, "btnAdd").Caption;
                    var strip = Field<RibbonControl>(screen, "ribbonControl1").Controls.OfType<ToolStrip>().Single(s => s.Visible && s.Items.Cast<ToolStripItem>().Any(i => i.Text == caption));
                    var create = strip.Items.Cast<ToolStripItem>().Single(i => i.Text == caption);
                    var point = strip.PointToScreen(new Point(create.Bounds.X + create.Width / 2, create.Bounds.Y + create.Height / 2));

                    Assert.Same(strip, At(shell, point));
                    var opened = false;
                    var shown = ProgramUnderTest.WhenShown(f => f is AddCSVMultTaskDialog, f => { opened = true; f.Close(); });
                    strip.GetItemAt(strip.PointToClient(point)).PerformClick();
                    ProgramUnderTest.PumpUntil(() => opened);
                    shown.Dispose();
                });
            }
        });
    }
}
