/*
 * Drives StandardOrder screens end to end through the shell. Each test starts a ProgramUnderTest
 * and, where it needs data, a StandardOrderClientTestModule client against program.Server that
 * stores records through app services. It then opens a screen inside InShell and waits with
 * ProgramUnderTest.PumpUntil for what the screen binds. User actions are simulated by clicking bar
 * items and buttons fetched with Field. Modal dialogs and message boxes are answered by handlers
 * set up with WhenShown or CloseMessageBoxes before the click that raises them. Private members,
 * such as the drawing screen's timer_Tick and _concurrentBag and the file dialog's fields, are
 * reached through reflection.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGantt;
using DevExpress.XtraGrid;
using DevExpress.XtraScheduler;
using Fentavan.iShare.Client.Forms.StandardOrder;
using Fentavan.iShare.Client.Forms.StandardOrder.BasicSetting;
using Fentavan.iShare.Client.Forms.StandardOrder.BasicSetting.ViewModels;
using Fentavan.iShare.Client.Forms.StandardOrder.SchedulingManagement.OrderGantt;
using Fentavan.StandardOrder.ScrapLedgers;
using Fentavan.StandardOrder.SettingMultilinguals;
using Fentavan.StandardOrder.StandardOrderAbnormalParts;
using Fentavan.StandardOrder.StandardOrderCalendars;
using Fentavan.StandardOrder.StandardOrderMachines;
using Fentavan.StandardOrder.StandardOrderOperations;
using Fentavan.StandardOrder.StandardProductProcessDataDrawings;
using Fentavan.Tests.CustomMenu;
using Fentavan.Tests.Shell;
using Microsoft.Extensions.DependencyInjection;
using Xunit;
using static Fentavan.Tests.Warehouse.WarehouseScreenTests;
using ShellForm = Fentavan.iShare.Client.Shell;

namespace Fentavan.Tests.StandardOrder
{
    /// <summary>
    /// The StandardOrder area's basic-setting, calendar, Gantt, scrap-ledger and drawing screens as a user
    /// reaches them: signed in, opened from the ribbon by their menu key, on records the test stored through
    /// the module's app services.
    /// </summary>
    public class StandardOrderMoreScreenTests
    {

        /// <summary>
        /// Wraps a create call as an Action&lt;IServiceProvider&gt; and returns it as object, so it
        /// can sit in a MemberData row of object[]. When run, it resolves TService from the given
        /// provider and blocks on the task, so the record is stored before the next line runs.
        /// </summary>
        private static object Store<TService>(Func<TService, Task> create) => (Action<IServiceProvider>)(services => create(services.GetRequiredService<TService>()).GetAwaiter().GetResult());

        /// <summary>
        /// Opens a screen whose type is known only at run time from the theory data. It finds the
        /// non-public static Open method of WarehouseScreenTests, closes it over screenType and
        /// invokes it with the shell and menu key, returning the result as a Control.
        /// </summary>
        private static Control OpenByType(ShellForm shell, string menuKey, Type screenType) =>
            (Control)typeof(Warehouse.WarehouseScreenTests).GetMethod("Open", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).MakeGenericMethod(screenType).Invoke(null, new object[] { shell, menuKey });

        /// <summary>
        /// Each row holds the menu key, the screen type and a store action for one list screen. The
        /// store action creates one record with a fixed code, so running it twice stores two
        /// records with the same code.
        /// </summary>
        public static IEnumerable<object[]> ListScreens()
        {
            yield return new object[] { "StandardOrder.StandardOrderOperations", typeof(StandardOrderOperationView), Store<IStandardOrderOperationsAppService>(s => s.CreateAsync(new StandardOrderOperationCreateDto { OPCode = "OP1" })) };
            yield return new object[] { "StandardOrder.StandardOrderMachines", typeof(StandardOrderMachineView), Store<IStandardOrderMachinesAppService>(s => s.CreateAsync(new StandardOrderMachineCreateDto { MDCode = "SAW1" })) };
            yield return new object[] { "StandardOrder.StandardOrderAbnormalParts", typeof(StandardOrderAbnormalPartView), Store<IStandardOrderAbnormalPartsAppService>(s => s.CreateAsync(new StandardOrderAbnormalPartCreateDto { Code = "AP1" })) };
            yield return new object[] { "StandardOrder.ScrapLedgers", typeof(ScrapLedgerView), Store<IScrapLedgersAppService>(s => s.CreateAsync(new ScrapLedgerCreateDto { Code = "SL1", WoodType = "Oak" })) };
            yield return new object[] { "StandardOrder.StandardProductDrawings", typeof(StandardProductDrawingView), Store<IStandardProductProcessDataDrawingsAppService>(s => s.CreateAsync(new StandardProductProcessDataDrawingCreateDto { DRAWINGTYPE = "PDF", FileExtension = ".pdf" })) };
        }

        // Each list screen reads its app service's list when it opens: the two records stored show.
        [Theory]
        [MemberData(nameof(ListScreens))]
        public void A_list_screen_opened_from_the_ribbon_shows_the_two_stored_records(string menuKey, Type screenType, Action<IServiceProvider> store) => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<StandardOrderClientTestModule>(program.Server))
            {
                // Both calls use the same DTO, so the expected count of 2 depends on the service
                // accepting a second record with an equal code.
                store(client.ServiceProvider);
                store(client.ServiceProvider);

                InShell(program, shell =>
                {
                    var screen = OpenByType(shell, menuKey, screenType);
                    // Rows may be null before the screen has bound its list, hence the
                    // null-conditional operator. The wait ends only once exactly the two stored
                    // rows are bound.
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 2);
                });
            }
        });

        // An operation is added through its dialog; its name is stored as the operation's translation
        // for the current language.
        [Fact]
        public void The_operation_screen_adds_an_operation_with_its_name_through_its_dialog() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<StandardOrderClientTestModule>(program.Server))
            {
                InShell(program, shell =>
                {
                    var screen = Open<StandardOrderOperationView>(shell, "StandardOrder.StandardOrderOperations");
                    // Waits for the list to bind so that Add is clicked on a loaded screen.
                    // Nothing is stored beforehand, so the later count of 1 can only be the added
                    // operation.
                    ProgramUnderTest.PumpUntil(() => Rows(screen) != null);
                    // The handler is registered before btnAdd is clicked because the dialog opens
                    // during that click. It fills the view model behind the dialog's
                    // bindingSource1 directly, presses Save, and its handle is disposed once the
                    // new row shows.
                    var dialog = ProgramUnderTest.WhenShown(f => f is StandardOrderOperationDialog, f =>
                    {
                        var model = (StandardOrderOperationViewModel)((StandardOrderOperationDialog)f).bindingSource1.DataSource;
                        model.OPCode = "OP1";
                        model.OPName = "Cut";
                        Field<SimpleButton>(f, "Save").PerformClick();
                    });
                    Field<BarButtonItem>(screen, "btnAdd").PerformClick();
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 1);
                    dialog.Dispose();
                });

                // Read through the client's own service after InShell returns. Single asserts that
                // the add stored exactly one translation row, and its Name, TableName and non-null
                // SettingId tie it to the new operation.
                var name = client.ServiceProvider.GetRequiredService<ISettingMultilingualsAppService>().GetListAsync(new GetSettingMultilingualsInput()).GetAwaiter().GetResult().Items.Single();
                Assert.Equal(("Cut", "T_SolidWood_StandardOrderOperations"), (name.Name, name.TableName));
                Assert.NotNull(name.SettingId);
            }
        });

        // The calendar shows a day off as one appointment and a working day as one per period it can
        // read; the "Default" row holds the default times and is no day.
        [Fact]
        public void The_calendar_screen_shows_the_stored_days_as_appointments_but_not_the_default_row() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<StandardOrderClientTestModule>(program.Server))
            {
                var calendars = client.ServiceProvider.GetRequiredService<IStandardOrderCalendarsAppService>();
                var day = DateTime.Today;
                // Three days are stored: Default on today, Sun tomorrow as a day off with no
                // periods, and Mon the day after with morning, afternoon and evening periods, the
                // evening one given as "late", which is not a time range.
                calendars.CreateAsync(new StandardOrderCalendarCreateDto { DayName = "Default", Date = day, IsWeekday = true, MorningTimePeriod = "08:00-12:00" }).GetAwaiter().GetResult();
                calendars.CreateAsync(new StandardOrderCalendarCreateDto { DayName = "Sun", Date = day.AddDays(1), IsWeekday = false }).GetAwaiter().GetResult();
                calendars.CreateAsync(new StandardOrderCalendarCreateDto { DayName = "Mon", Date = day.AddDays(2), IsWeekday = true, MorningTimePeriod = "08:00-12:00", AfternoonTimePeriod = "13:00-17:00", EveningTimePeriod = "late" }).GetAwaiter().GetResult();
                IList appointments = null;

                InShell(program, shell =>
                {
                    var screen = Open<StandardOrderCalendarView>(shell, "StandardOrder.StandardOrderCalendars");
                    var storage = (SchedulerDataStorage)Field<SchedulerControl>(screen, "schedulerControl1").DataStorage;
                    // The scheduler's appointment source is captured once it becomes an IList and
                    // kept for the assertion after InShell returns.
                    ProgramUnderTest.PumpUntil(() => (appointments = storage.Appointments.DataSource as IList) != null);
                });

                var shown = appointments.Cast<StandardOrderCalendarViewModel>().ToList();
                // Worked example with today as D: Default gives nothing, Sun gives one appointment
                // at D+1 00:00, and Mon gives D+2 08:00 and D+2 13:00 from its two readable ranges
                // but nothing for "late". That makes three starts, sorted here so the binding
                // order does not matter.
                Assert.Equal(new[] { day.AddDays(1), day.AddDays(2).AddHours(8), day.AddDays(2).AddHours(13) }, shown.Select(a => a.Start).OrderBy(s => s));
            }
        });

        // A machine sheet may leave the type and remark of a machine empty: the machines are imported and no
        // error is shown.
        [Fact]
        public void The_machine_screen_imports_a_sheet_whose_type_and_remark_cells_are_empty() => ProgramUnderTest.OnGuiThread(() =>
        {
            // The workbook is written to a temp .xlsx. Row 0 holds a single "OPCode" caption, and
            // row 1 fills only cells 0 to 2, so the type and remark cells are never created and
            // reach the import as missing cells.
            var file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xlsx");
            var workbook = new NPOI.XSSF.UserModel.XSSFWorkbook();
            var sheet = workbook.CreateSheet("Sheet0");
            sheet.CreateRow(0).CreateCell(0).SetCellValue("OPCode");
            var row = sheet.CreateRow(1);
            row.CreateCell(0).SetCellValue("OP1");
            row.CreateCell(1).SetCellValue("SAW1");
            row.CreateCell(2).SetCellValue("Panel saw");
            using (var stream = File.Create(file))
            {
                workbook.Write(stream);
            }
            try
            {
                using (var program = new ProgramUnderTest())
                {
                    var messages = new List<string>();
                    InShell(program, shell =>
                    {
                        var screen = Open<StandardOrderMachineView>(shell, "StandardOrder.StandardOrderMachines");
                        ProgramUnderTest.PumpUntil(() => Rows(screen) != null);
                        // The list bound before the import is kept. The wait compares it by
                        // reference, so it ends only when the screen binds a different list
                        // object.
                        var before = Rows(screen);
                        // Message boxes are closed and their texts collected, so a failing import
                        // records its error instead of stopping the pump. The file dialog handler
                        // is set up before barImportData is clicked because the dialog opens
                        // inside that click.
                        using (ProgramUnderTest.CloseMessageBoxes(messages))
                        using (ProgramUnderTest.WhenShown(f => f.GetType().Name == "DialogForm", f =>
                        {
                            // The private owner field of the shown dialog form yields the
                            // FileDialog. Its private file name box and open button are then used
                            // to enter the path and confirm it as a user would.
                            var dialog = (FileDialog)f.GetType().GetField("owner", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(f);
                            ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(dialog)).Text = file;
                            ((Button)typeof(FileDialog).GetField("openSaveButton", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(dialog)).PerformClick();
                        }))
                        {
                            Field<BarButtonItem>(screen, "barImportData").PerformClick();
                            // The screen reads its list again when the import ends; a failed import shows its error.
                            ProgramUnderTest.PumpUntil(() => Rows(screen) != before || messages.Count > 0);
                        }
                    });
                    // No collected message means the import ended without an error box.
                    Assert.Empty(messages);
                }
            }
            finally
            {
                File.Delete(file);
            }
        });

        // The drawing screen uploads the drawings it finds in its folder on each tick of its timer and
        // records each once; a tick while no folder is set uploads nothing and does not stop later ticks.
        private static List<StandardProductProcessDataDrawingDto> UploadDrawings(Action<StandardProductDrawingView, Action> ticks)
        {
            // Starts its own program and client, opens the drawing screen and hands the caller an
            // action that runs one tick. Afterwards it returns every drawing record the service
            // lists, so callers assert on all stored drawings.
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<StandardOrderClientTestModule>(program.Server))
            {
                var messages = new List<string>();
                InShell(program, shell =>
                {
                    var screen = Open<StandardProductDrawingView>(shell, "StandardOrder.StandardProductDrawings");
                    ProgramUnderTest.PumpUntil(() => Rows(screen) != null);
                    // The screen's private _concurrentBag dictionary is treated as the sign of
                    // work in progress. After each invoked tick the wait lasts until it is empty
                    // again, so neither the next tick nor the final query overlaps an unfinished
                    // upload.
                    var running = Field<System.Collections.Concurrent.ConcurrentDictionary<string, string>>(screen, "_concurrentBag");
                    // timer_Tick is invoked directly with a null sender rather than left to the
                    // timer, so the test sets the number and order of ticks.
                    var tick = typeof(StandardProductDrawingView).GetMethod("timer_Tick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                    using (ProgramUnderTest.CloseMessageBoxes(messages))
                    {
                        ticks(screen, () =>
                        {
                            tick.Invoke(screen, new object[] { null, EventArgs.Empty });
                            ProgramUnderTest.PumpUntil(() => running.IsEmpty);
                        });
                    }
                });
                // A tick with no folder set must not raise a message box, so any collected message
                // fails the test.
                Assert.Empty(messages);
                return client.ServiceProvider.GetRequiredService<IStandardProductProcessDataDrawingsAppService>().GetListAsync(new GetStandardProductProcessDataDrawingsInput()).GetAwaiter().GetResult().Items.ToList();
            }
        }

        [Fact]
        public void The_drawing_screen_uploads_from_its_folder_once_one_is_set_after_a_tick_without_one() => ProgramUnderTest.OnGuiThread(() =>
        {
            // A folder with a fresh Guid under the temp path keeps runs apart, and the finally
            // block deletes it with its contents.
            var folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "tst-drawings-" + Guid.NewGuid().ToString("N"))).FullName;
            try
            {
                File.WriteAllText(Path.Combine(folder, "d1.pdf"), "drawing");
                // The first tick runs with the folder editor cleared to null and the second with
                // the folder set. Only d1.pdf exists, and the single record's DRAWINGTYPE is its
                // file name without the extension, "d1".
                var drawings = UploadDrawings((screen, tick) =>
                {
                    Field<BarEditItem>(screen, "barEditItem1").EditValue = null;
                    tick();
                    Field<BarEditItem>(screen, "barEditItem1").EditValue = folder;
                    tick();
                });
                Assert.Equal(new[] { "d1" }, drawings.Select(d => d.DRAWINGTYPE));
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        });

        [Fact]
        public void The_drawing_screen_uploads_a_drawing_of_a_subfolder_once() => ProgramUnderTest.OnGuiThread(() =>
        {
            var folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "tst-drawings-" + Guid.NewGuid().ToString("N"))).FullName;
            try
            {
                // The drawing lies only in a "line2" subfolder, so a record for it shows the
                // search goes below the folder's top level.
                File.WriteAllText(Path.Combine(Directory.CreateDirectory(Path.Combine(folder, "line2")).FullName, "d2.pdf"), "drawing");
                // Two ticks on the same folder still yield a single record, so a drawing already
                // uploaded is not recorded again.
                var drawings = UploadDrawings((screen, tick) =>
                {
                    Field<BarEditItem>(screen, "barEditItem1").EditValue = folder;
                    tick();
                    tick();
                });
                Assert.Equal(new[] { "d2" }, drawings.Select(d => d.DRAWINGTYPE));
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        });

        // The chart shows what the server plans for the batches' orders; the stand-in server plans none.
        [Fact]
        public void The_order_Gantt_screen_opens_from_the_ribbon_and_binds_the_planned_orders() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            {
                InShell(program, shell =>
                {
                    // No client module is started and nothing is stored, so the chart can bind
                    // only what the server returns by itself.
                    var screen = Open<OrderGanttView>(shell, "StandardOrder.SchedulingManagement.OrderGantts");
                    var chart = Field<GanttControl>(screen, "ganttControl1");
                    // Waits until the chart's DataSource becomes an IList, then requires that list
                    // to be empty.
                    ProgramUnderTest.PumpUntil(() => chart.DataSource is IList);
                    Assert.Empty((IList)chart.DataSource);
                });
            }
        });
    }
}
