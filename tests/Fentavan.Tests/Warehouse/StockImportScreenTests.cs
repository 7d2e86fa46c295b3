/*
 * Exercises the stock screen's import from real .xlsx files. A stock stored through the Warehouse
 * client is listed, the import dialog is driven through a refused workbook and then a corrected
 * one, and the relisted row is compared. Workbook writes temp files whose header matches the
 * dialog's localized captions, and PickFile answers the open-file dialog that btn_ImportFile
 * shows. The test chains both helpers inside the WhenShown handler of ImportExportStockDialog and
 * deletes every workbook in a finally block.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Warehouse.Stock;
using Fentavan.iShare.Client.Forms.Warehouse.Stock.ViewModels;
using Fentavan.Tests.CustomMenu;
using Fentavan.Tests.Shell;
using Fentavan.Warehouse.Stock;
using Microsoft.Extensions.DependencyInjection;
using NPOI.XSSF.UserModel;
using Xunit;
using static Fentavan.Tests.Warehouse.WarehouseScreenTests;

namespace Fentavan.Tests.Warehouse
{
    /// <summary>
    /// The stock screen's import (Warehouse.Stocks.Import): a workbook's rows read in ImportExportStockDialog update the
    /// stock of their item code, and the screen lists it again.
    /// </summary>
    public class StockImportScreenTests
    {
        /// <summary>A workbook of one sheet "Sheet": the dialog's column captions, then the rows.</summary>
        private static string Workbook(ILocalizationConfiguration l, params object[][] rows)
        {
            var file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xlsx");
            var workbook = new XSSFWorkbook();
            var sheet = workbook.CreateSheet("Sheet");
            var header = sheet.CreateRow(0);
            var columns = new[] { "MaterialNumber", "ItemCode", "ItemName", "InventoryNum" };
            for (var c = 0; c < columns.Length; c++)
            {
                // Captions come from the dialog's own localization under Warehouse::ExportStock
                // keys, so the header matches the column captions that localization gives in the
                // active language.
                header.CreateCell(c).SetCellValue((string)l["Warehouse::ExportStock:" + columns[c]]);
            }
            for (var r = 0; r < rows.Length; r++)
            {
                var row = sheet.CreateRow(r + 1);
                for (var c = 0; c < rows[r].Length; c++)
                {
                    // A double becomes a numeric cell and a string a text cell. A null or any
                    // other value creates no cell, which is how a row leaves out its item code.
                    if (rows[r][c] is double number)
                    {
                        row.CreateCell(c).SetCellValue(number);
                    }
                    else if (rows[r][c] is string text)
                    {
                        row.CreateCell(c).SetCellValue(text);
                    }
                }
            }
            using (var stream = File.Create(file))
            {
                workbook.Write(stream);
            }
            // The caller owns the returned file and has to delete it.
            return file;
        }

        /// <summary>Picks the file in the open file dialog that the import button shows (Mono's dialog form keeps its dialog in owner).</summary>
        private static void PickFile(ImportExportStockDialog dialog, string file)
        {
            var picked = false;
            // The handler must be registered before btn_ImportFile is clicked because the file
            // dialog opens during that click. picked lets the wait end once the file has been
            // confirmed.
            var timer = ProgramUnderTest.WhenShown(f => f.GetType().Name == "DialogForm", f =>
            {
                var fileDialog = (FileDialog)f.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f);
                ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(fileDialog)).Text = file;
                ((Button)typeof(FileDialog).GetField("openSaveButton", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(fileDialog)).PerformClick();
                picked = true;
            });
            Field<SimpleButton>(dialog, "btn_ImportFile").PerformClick();
            ProgramUnderTest.PumpUntil(() => picked);
            timer.Dispose();
        }

        // A row without its item code stops the whole import with the dialog's message; the corrected sheet updates the stock.
        [Fact]
        public void The_stock_screen_imports_the_quantities_of_a_sheet_and_lists_them_again() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<WarehouseClientTestModule>(program.Server))
            {
                var stocks = client.ServiceProvider.GetRequiredService<IStockAppService>();
                // The stored stock starts at 10 in warehouse W1, so a later 25 can only come from
                // the import.
                stocks.CreateAsync(new StockCreateDto { ItemCode = "B1", MaterialNumber = "M1", ItemName = "Oak board", InventoryNum = 10, WHCode = "W1" }).GetAwaiter().GetResult();
                var files = new List<string>();
                var messages = new List<string>();
                List<StockViewModel> listed = null;

                try
                {
                    InShell(program, shell =>
                    {
                        var screen = Open<StockView>(shell, "Warehouse.Stocks");
                        ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 1);
                        var done = false;
                        // Runs when btnImport opens the import dialog and drives both import
                        // attempts from inside it.
                        var dialog = ProgramUnderTest.WhenShown(f => f is ImportExportStockDialog, f =>
                        {
                            var import = (ImportExportStockDialog)f;
                            var l = Field<ILocalizationConfiguration>(import, "L");
                            // Message boxes raised by the first save are recorded and closed. This
                            // handler is disposed once the one message has arrived.
                            var box = ProgramUnderTest.WhenShown(ProgramUnderTest.IsMessageBox, m => { messages.Add(ProgramUnderTest.MessageOf(m)); m.Close(); });
                            // The first workbook mixes a valid B1 row with an M2 row whose item
                            // code is null, so that row gets no item code cell.
                            files.Add(Workbook(l, new object[] { "M1", "B1", "Oak board", 25d }, new object[] { "M2", null, "Pine board", 5d }));
                            PickFile(import, files[0]);
                            Field<SimpleButton>(import, "Save").PerformClick();
                            ProgramUnderTest.PumpUntil(() => messages.Count == 1);
                            box.Dispose();
                            // The dialog stays open after the refused import, so the same dialog
                            // takes the corrected file.
                            Assert.True(import.Visible);

                            files.Add(Workbook(l, new object[] { "M1", "B1", "Oak board", 25d }));
                            PickFile(import, files[1]);
                            Field<SimpleButton>(import, "Save").PerformClick();
                            done = true;
                        });
                        Field<BarButtonItem>(screen, "btnImport").PerformClick();
                        // The wait needs both the second save and a relisted single row at 25, so
                        // it cannot end on the list shown before the import.
                        ProgramUnderTest.PumpUntil(() => done && Rows(screen).Cast<StockViewModel>().Single().InventoryNum == 25);
                        dialog.Dispose();
                        listed = Rows(screen).Cast<StockViewModel>().ToList();
                    });
                }
                finally
                {
                    // Deletes every workbook created, even if the handler failed partway.
                    files.ForEach(File.Delete);
                }

                // Exactly one message was raised: the dialog's own text for a missing code,
                // compared exactly as shown.
                Assert.Equal(new[] { "库存编号或者库存编码为空!!!" }, messages);
                var stock = listed.Single();
                // InventoryNum is compared as 25m because the boxed values must match in type, so
                // the view model holds a decimal. WHCode is still W1, so the import changed the
                // quantity and left the warehouse as stored.
                Assert.Equal(new object[] { "B1", "Oak board", 25m, "W1" }, new object[] { stock.ItemCode, stock.ItemName, stock.InventoryNum, stock.WHCode });
            }
        });
    }
}
