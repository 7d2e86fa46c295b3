/*
 * Three xUnit tests drive Optimization screens the way a signed-in user would. Each test runs
 * inside OnGuiThread, starts a ProgramUnderTest and a module client on its server, and stores two
 * records through an app service resolved from that client. Inside InShell it then opens the
 * screen by its menu key and pumps messages until the grid holds both rows. It focuses one row
 * with Focus and arms WhenShown handlers for the box or dialog the action raises before it clicks
 * the ribbon button. The outcome is checked on the grid while pumping, then on the server through
 * the same service after InShell returns.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Fentavan.iShare.Client.Forms.Optimization.BoardOffcutOutStorage;
using Fentavan.iShare.Client.Forms.Optimization.ImportFileSetting;
using Fentavan.iShare.Client.Forms.Optimization.ImportFileSetting.ViewModels;
using Fentavan.iShare.Client.Forms.Optimization.Materials.ViewModels;
using Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine;
using Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine.ViewModels;
using Fentavan.Optimization.Boards;
using Fentavan.Optimization.EngineParameterSettings;
using Fentavan.Optimization.ImportFileSettings;
using Fentavan.Tests.CustomMenu;
using Fentavan.Tests.Shell;
using Microsoft.Extensions.DependencyInjection;
using Xunit;
using static Fentavan.Tests.Warehouse.WarehouseScreenTests;

namespace Fentavan.Tests.Optimization
{
    /// <summary>
    /// The engine's import settings and parameter sets and the offcut out-storage, as a user reaches them: signed in,
    /// opened from the ribbon by their menu key, on records the test stored through the Optimization module's services.
    /// </summary>
    public class OptimizationMenuScreenTests
    {
        /// <summary>
        /// Turns a predicate into a focused row: the rows are copied into a list, FindIndex gives
        /// the position of the first match, and that position becomes the grid view's
        /// FocusedRowHandle. With no match FindIndex yields -1, so callers use it only after
        /// PumpUntil has seen every row.
        /// </summary>
        private static void Focus(object screen, System.Func<object, bool> row) =>
            Field<GridView>(screen, "gridView").FocusedRowHandle = Rows(screen).Cast<object>().ToList().FindIndex(r => row(r));

        [Fact]
        public void The_engine_import_setting_screen_lists_the_stored_settings_and_deletes_the_chosen_one() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<OptimizationClientTestModule>(program.Server))
            {
                var settings = client.ServiceProvider.GetRequiredService<IImportFileSettingAppService>();
                // Two settings are stored so the delete has one row to remove and one to keep; the
                // codes CSV-A and CSV-B are what the focus and the final check tell them apart by.
                settings.CreateEngineAsync(new EngineImportFileSettingDto { ImportFileCode = "CSV-A", ImportFileSeparator = "," }).GetAwaiter().GetResult();
                settings.CreateEngineAsync(new EngineImportFileSettingDto { ImportFileCode = "CSV-B", ImportFileSeparator = ";" }).GetAwaiter().GetResult();

                InShell(program, shell =>
                {
                    var screen = Open<EngineImportFileSettingView>(shell, "Optimization.OptimizeImportWorkpieceListParameters");
                    // Rows may be null before the screen's first load, hence the null-conditional;
                    // a count of 2 means both stored settings have arrived.
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 2);
                    Focus(screen, r => ((EngineImportFileSettingViewModel)r).ImportFileCode == "CSV-B");
                    // The handler is armed before the click because the delete asks for
                    // confirmation in a message box; answering Yes lets it go ahead, and the
                    // handler is disposed only after the grid has shrunk.
                    var yes = ProgramUnderTest.WhenShown(ProgramUnderTest.IsMessageBox, f => f.DialogResult = DialogResult.Yes);
                    Field<BarButtonItem>(screen, "btnDelete").PerformClick();
                    // One row left means the screen has deleted the focused setting and reloaded.
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 1);
                    yes.Dispose();
                });

                // Single throws unless the server keeps exactly one setting, and that one must be
                // CSV-A, the row that was not focused.
                Assert.Equal("CSV-A", settings.GetEngineListAsync(new GetImportFileSettingsInput()).GetAwaiter().GetResult().Items.Single().ImportFileCode);
            }
        });

        // An edit is stored with the name the set had, by which the server finds the set it replaces.
        [Fact]
        public void The_engine_parameter_screen_stores_the_chosen_set_as_edited_in_its_dialog() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<OptimizationClientTestModule>(program.Server))
            {
                var parameters = client.ServiceProvider.GetRequiredService<IEngineParameterSettingsAppService>();
                // Both sets start with a longitudinal sawing width of 4; only the focused P-B is
                // edited to 6, so P-A's unchanged 4 shows the edit reached one set only.
                parameters.CreateAsync(new EngineParameterSettingCreateDto { ParameterName = "P-A", SawingWidthLongitudinal = 4, IsEnable = true }).GetAwaiter().GetResult();
                parameters.CreateAsync(new EngineParameterSettingCreateDto { ParameterName = "P-B", SawingWidthLongitudinal = 4, IsEnable = true }).GetAwaiter().GetResult();

                InShell(program, shell =>
                {
                    var screen = Open<MultiParameterSetting>(shell, "Optimization.OptimizeEngineParameterSetup");
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 2);
                    Focus(screen, r => ((EngineParameterSettingViewModel)r).ParameterName == "P-B");
                    // Two handlers are armed before Edit is clicked: one answers a message box
                    // with Yes, the other fills the parameter dialog when it opens, typing 6 into
                    // the width spin edit and pressing Save.
                    var saveChanged = ProgramUnderTest.WhenShown(ProgramUnderTest.IsMessageBox, f => f.DialogResult = DialogResult.Yes);
                    var dialog = ProgramUnderTest.WhenShown(f => f is ParameterSettingDialog, f =>
                    {
                        Field<SpinEdit>(f, "SawingWidthLongitudinal").Text = "6";
                        Field<SimpleButton>(f, "Save").PerformClick();
                    });
                    Field<BarButtonItem>(screen, "btnEdit").PerformClick();
                    // The dialog writes into the grid's own row: the update is awaited on the server.
                    ProgramUnderTest.PumpUntil(() => parameters.GetListAsync(new GetEngineParameterSettingsInput()).GetAwaiter().GetResult().Items.Any(p => p.SawingWidthLongitudinal == 6));
                    dialog.Dispose();
                    saveChanged.Dispose();
                });

                var stored = parameters.GetListAsync(new GetEngineParameterSettingsInput()).GetAwaiter().GetResult().Items;
                // Sorted by name, the pairs must read P-A with 4 and P-B with 6, and no third set
                // may appear; the (double?) cast on the first 4 gives the array the nullable
                // element type of the width read from the server.
                Assert.Equal(new[] { ("P-A", (double?)4), ("P-B", 6) }, stored.Select(p => (p.ParameterName, p.SawingWidthLongitudinal)).OrderBy(p => p.ParameterName));
            }
        });

        [Fact]
        public void The_offcut_out_storage_screen_takes_the_chosen_offcut_out_once_confirmed() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<OptimizationClientTestModule>(program.Server))
            {
                var boards = client.ServiceProvider.GetRequiredService<IBoardAppService>();
                // Both boards are offcuts in storage, each in its own bin, so the screen lists
                // both for taking out.
                boards.CreateAsync(new BoardCreateDto { BoardsCode = "OC1", BoardsType = BoardsType.Offcut, BoardsStatus = BoardsStatus.Storage, BoardsLength = 900, BoardsWidth = 400, BinCode = "B1" }).GetAwaiter().GetResult();
                boards.CreateAsync(new BoardCreateDto { BoardsCode = "OC2", BoardsType = BoardsType.Offcut, BoardsStatus = BoardsStatus.Storage, BoardsLength = 700, BoardsWidth = 350, BinCode = "B2" }).GetAwaiter().GetResult();

                InShell(program, shell =>
                {
                    var screen = Open<BoardOffcutOutStorageView>(shell, "Optimization.BoardOffcutOutStorage");
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 2);
                    Focus(screen, r => ((BoardViewModel)r).BoardsCode == "OC2");
                    // The out-storage asks through a ConfirmBoardOffcutOutStorageView; the handler
                    // presses its Save button as soon as that form is shown.
                    var confirm = ProgramUnderTest.WhenShown(f => f is ConfirmBoardOffcutOutStorageView, f => Field<SimpleButton>(f, "Save").PerformClick());
                    Field<BarButtonItem>(screen, "btnOutStorage").PerformClick();
                    // The grid is done when it lists OC1 alone; OC2 drops out of the list once it
                    // has been taken out.
                    ProgramUnderTest.PumpUntil(() => Rows(screen).Cast<BoardViewModel>().Select(r => r.BoardsCode).SequenceEqual(new[] { "OC1" }));
                    confirm.Dispose();
                });

                var stored = boards.GetListAsync(new GetBoardsInput()).GetAwaiter().GetResult().Items.Select(b => b.Board).OrderBy(b => b.BoardsCode).ToList();
                // OC1 must stay in storage with no out-storage time, while OC2 must be out of
                // storage and carry one; each list item wraps its board in Board, hence the Select
                // before sorting by code.
                Assert.Equal(new[] { ("OC1", BoardsStatus.Storage, false), ("OC2", BoardsStatus.OutStorage, true) }, stored.Select(b => (b.BoardsCode, b.BoardsStatus, b.OutstorageTime.HasValue)));
            }
        });
    }
}
