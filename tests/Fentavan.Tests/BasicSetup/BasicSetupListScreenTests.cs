/*
 * Drives the WinForms client's BasicSetup and EventHubs list screens end to end. Each test runs on
 * the GUI thread through ProgramUnderTest.OnGuiThread, starts a ProgramUnderTest server with a
 * ModuleClient on it, and seeds records through the module's app service. InShell then opens a
 * screen by its menu key, and the test pumps messages until the grid shows the expected rows.
 * Controls are reached by name through Field. Modal dialogs and message boxes are answered by
 * WhenShown timers, which are set up before the click that opens them and disposed afterwards. The
 * end state is checked on the server through the same app service.
 */
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Fentavan.BasicSetup;
using Fentavan.BasicSetup.Calendars;
using Fentavan.BasicSetup.CodeRules;
using Fentavan.BasicSetup.CustomizeButtons;
using Fentavan.EventHubs.BusinessEventLogs;
using Fentavan.iShare.Client.Forms.BasicSetup;
using Fentavan.iShare.Client.Forms.BasicSetup.Calendar;
using Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton;
using Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton.ViewModels;
using Fentavan.iShare.Client.Forms.BasicSetup.ViewModels;
using Fentavan.iShare.Client.Forms.EventHub.BusinessEventLog;
using Fentavan.iShare.Client.Forms.WebView;
using Fentavan.Tests.CustomMenu;
using Fentavan.Tests.EventHubs;
using Fentavan.Tests.Shell;
using Microsoft.Extensions.DependencyInjection;
using Xunit;
using static Fentavan.Tests.Warehouse.WarehouseScreenTests;

namespace Fentavan.Tests.BasicSetup
{
    /// <summary>
    /// The BasicSetup area's list screens that the menu names, as a user reaches them: signed in, opened
    /// from the ribbon by their menu key, on records the test stored through the module's app service.
    /// </summary>
    public class BasicSetupListScreenTests
    {

        /// <summary>
        /// The row handle is focused so that the toolbar action clicked next acts on that row.
        /// </summary>
        private static void Focus(object screen, int row) => Field<GridView>(screen, "gridView").FocusedRowHandle = row;

        /// <summary>
        /// The returned timer answers Yes to a message box shown while it lives. The caller
        /// disposes it once the confirmed action has finished.
        /// </summary>
        private static Timer AnswerYes() => ProgramUnderTest.WhenShown(ProgramUnderTest.IsMessageBox, f => f.DialogResult = DialogResult.Yes);

        [Fact]
        public void The_code_rule_screen_lists_the_stored_rules_and_deletes_the_chosen_one() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<BasicSetupClientTestModule>(program.Server))
            {
                var codeRules = client.ServiceProvider.GetRequiredService<ICodeRuleAppService>();
                codeRules.CreateAsync(new CodeRuleCreateDto { CRCode = "SO", CRName = "Sales order", Connector = "-" }).GetAwaiter().GetResult();
                codeRules.CreateAsync(new CodeRuleCreateDto { CRCode = "PO", CRName = "Purchase order", Connector = "-" }).GetAwaiter().GetResult();

                InShell(program, shell =>
                {
                    var screen = Open<CodeRuleView>(shell, "BasicSetup.CodeRules");
                    // Rows can be null until the screen has loaded, hence the null-conditional
                    // count inside the pump condition.
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 2);
                    // The codes are sorted before comparing because the test does not rely on the
                    // grid's order.
                    Assert.Equal(new[] { "PO", "SO" }, Rows(screen).Cast<CodeRuleViewModel>().Select(r => r.CRCode).OrderBy(c => c));
                    // Handle 1 is the second grid row, so this one is deleted and the other
                    // remains.
                    Focus(screen, 1);
                    // The timer must exist before the click, because the confirmation box is modal
                    // and PerformClick does not return until the box is answered.
                    var yes = AnswerYes();
                    Field<BarButtonItem>(screen, "btnDelete").PerformClick();
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 1);
                    yes.Dispose();
                });

                // The server holds one rule afterwards, so the delete reached the app service and
                // not just the grid.
                Assert.Single(codeRules.GetListAsync(new GetCodeRulesInput()).GetAwaiter().GetResult().Items);
            }
        });

        [Fact]
        public void The_calendar_screen_lists_the_stored_days_and_saves_a_day_edited_in_its_dialog() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<BasicSetupClientTestModule>(program.Server))
            {
                var calendars = client.ServiceProvider.GetRequiredService<ICalendarAppService>();
                calendars.CreateAsync(new CalendarCreateDto { Date = new System.DateTime(2026, 5, 1), IsWeekday = true, DayName = "Friday" }).GetAwaiter().GetResult();
                calendars.CreateAsync(new CalendarCreateDto { Date = new System.DateTime(2026, 5, 2), DayName = "Saturday" }).GetAwaiter().GetResult();

                InShell(program, shell =>
                {
                    var screen = Open<CalendarView>(shell, "BasicSetup.Calendars");
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 2);
                    // Friday's index is looked up in the rows rather than assumed, since the
                    // grid's order is not fixed.
                    Focus(screen, Rows(screen).Cast<CalendarViewModel>().ToList().FindIndex(d => d.DayName == "Friday"));
                    // The handler changes the dialog's current bound model and then saves. It must
                    // be registered before btnEdit opens the modal dialog.
                    var dialog = ProgramUnderTest.WhenShown(f => f is CalendarDialog, f =>
                    {
                        ((CalendarViewModel)((CalendarDialog)f).bindingSource1.Current).IsHoliday = true;
                        Field<SimpleButton>(f, "Save").PerformClick();
                    });
                    Field<BarButtonItem>(screen, "btnEdit").PerformClick();
                    // The dialog edits the grid's own row: the update is awaited on the server.
                    ProgramUnderTest.PumpUntil(() => calendars.GetListAsync(new GetCalendarsInput()).GetAwaiter().GetResult().Items.Any(d => d.DayName == "Friday" && d.IsHoliday));
                    dialog.Dispose();
                });

                var days = calendars.GetListAsync(new GetCalendarsInput()).GetAwaiter().GetResult().Items;
                Assert.True(days.Single(d => d.DayName == "Friday").IsHoliday);
                // Saturday stays a workday, which shows that only the focused row was saved.
                Assert.False(days.Single(d => d.DayName == "Saturday").IsHoliday);
            }
        });

        [Fact]
        public void The_customised_button_screen_adds_a_button_through_its_dialog() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<BasicSetupClientTestModule>(program.Server))
            {
                var buttons = client.ServiceProvider.GetRequiredService<ICustomizeButtonsAppService>();
                buttons.CreateAsync(new CustomizeButtonCreateDto { ButtonName = "Print", PermissionName = "SalesOrder.SalesOrders", ParameterName = "Id" }).GetAwaiter().GetResult();
                buttons.CreateAsync(new CustomizeButtonCreateDto { ButtonName = "Export", PermissionName = "SalesOrder.SalesOrders", ParameterName = "Id" }).GetAwaiter().GetResult();

                InShell(program, shell =>
                {
                    var screen = Open<CustomizeButtonView>(shell, "BasicSetup.CustomizeButtons");
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 2);
                    var dialog = ProgramUnderTest.WhenShown(f => f is CustomizeButtonDialog, f =>
                    {
                        try
                        {
                            // The binding source's current item is the new button that the Save
                            // click stores.
                            var model = (CustomizeButtonViewModel)((CustomizeButtonDialog)f).bindingSource.Current;
                            model.ButtonName = "Audit";
                            model.PermissionName = "SalesOrder.SalesOrders";
                            model.ParameterName = "Id";
                            model.ButtonType = ButtonType.StoreProcedure;
                            model.SQLExpression = "exec AuditOrder @Id";
                            // The button type and SQL expression are written into their editors as
                            // well as onto the model.
                            Field<BaseEdit>(f, "ddlButtonType").EditValue = ButtonType.StoreProcedure;
                            Field<BaseEdit>(f, "txtSqlExpression").EditValue = model.SQLExpression;
                            Field<SimpleButton>(f, "Save").PerformClick();
                        }
                        finally
                        {
                            // A refused save would leave the modal dialog open and the test waiting.
                            if (f.DialogResult == DialogResult.None)
                            {
                                f.Close();
                            }
                        }
                    });
                    // The signed-in admin holds the screen's Create policy, so its button shows.
                    Assert.Equal(BarItemVisibility.Always, Field<BarButtonItem>(screen, "btnAdd").Visibility);
                    Field<BarButtonItem>(screen, "btnAdd").PerformClick();
                    // A third row appears only after the dialog saved and the list reloaded.
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 3);
                    dialog.Dispose();
                });

                // The server holds the two seeded buttons plus the one added through the dialog.
                Assert.Equal(new[] { "Audit", "Export", "Print" }, buttons.GetListAsync(new GetCustomizeButtonsInput()).GetAwaiter().GetResult().Items.Select(b => b.ButtonName).OrderBy(n => n));
            }
        });

        [Fact]
        public void The_business_event_log_screen_lists_the_stored_entries() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<EventHubsClientTestModule>(program.Server))
            {
                var logs = client.ServiceProvider.GetRequiredService<IBusinessEventLogsAppService>();
                logs.CreateAsync(new BusinessEventLogCreateDto { EventName = "OrderAudited", Handler = "PushOrder" }).GetAwaiter().GetResult();
                logs.CreateAsync(new BusinessEventLogCreateDto { EventName = "OrderShipped", Handler = "PushShipment" }).GetAwaiter().GetResult();

                InShell(program, shell =>
                {
                    var screen = Open<BusinessEventLogView>(shell, "EventHubs.BusinessEventLogs");
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 2);
                    Assert.Equal(new[] { "OrderAudited", "OrderShipped" }, Rows(screen).Cast<BusinessEventLogDto>().Select(l => l.EventName).OrderBy(n => n));
                });
            }
        });

        // A web screen of the menu opens in a tab on the menu's path under the profile's web address.
        [Fact]
        public void A_web_screen_of_the_menu_opens_at_the_web_address_of_the_profile() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            {
                // The address is captured inside the shell callback and compared once the shell
                // has closed.
                string address = null;

                InShell(program, shell =>
                {
                    var screen = Open<WebEmbeddedView>(shell, "Reports.ThirdParty.Viewer");
                    // Find searches child controls recursively, and Single requires exactly one
                    // match.
                    address = screen.Controls.Find("addressLabel", true).Single().Text;
                });

                // The profile's WebUrl is parsed through Uri so the label is compared with its
                // normalised form. For example, a bare host gains a trailing slash.
                Assert.Equal(new System.Uri((string)program.Profile["WebUrl"]).ToString(), address);
            }
        });
    }
}
