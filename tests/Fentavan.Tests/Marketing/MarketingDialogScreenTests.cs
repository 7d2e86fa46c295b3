using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using Fentavan.iShare.Client.Forms.QuoteType.QuoteType;
using Fentavan.iShare.Client.Forms.QuoteType.QuoteType.ViewModels;
using Fentavan.SplitOrder.QuoteTypes;
using Fentavan.Tests.CustomMenu;
using Fentavan.Tests.Shell;
using Fentavan.Tests.SplitOrder;
using Microsoft.Extensions.DependencyInjection;
using Xunit;
using static Fentavan.Tests.Warehouse.WarehouseScreenTests;

namespace Fentavan.Tests.Marketing
{
    /// <summary>
    /// The Marketing area's dialogs that its list screens open on the chosen record: opened from the ribbon by the
    /// screen's menu key, on records the test stored through the module's app service.
    /// </summary>
    public class MarketingDialogScreenTests
    {
        // The result header dialog stores the layout of its columns on the chosen quote type once the key columns are there.
        [Fact]
        public void The_quote_type_screen_saves_the_result_columns_laid_out_in_its_dialog() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<SplitOrderClientTestModule>(program.Server))
            {
                var quoteTypes = client.ServiceProvider.GetRequiredService<IQuoteTypesAppService>();
                quoteTypes.CreateAsync(new QuoteTypeCreateDto { QuoteTypeCode = "Q1", QuoteTypeName = "Panels" }).GetAwaiter().GetResult();
                quoteTypes.CreateAsync(new QuoteTypeCreateDto { QuoteTypeCode = "Q2", QuoteTypeName = "Doors" }).GetAwaiter().GetResult();

                InShell(program, shell =>
                {
                    var screen = Open<QuoteTypeView>(shell, "QuoteType.QuoteTypes");
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 2);
                    Field<GridView>(screen, "gridView").FocusedRowHandle = Rows(screen).Cast<QuoteTypeViewModel>().ToList().FindIndex(q => q.QuoteTypeCode == "Q2");
                    Form shown = null;
                    var dialog = ProgramUnderTest.WhenShown(f => f is QuoteResultHeaderDialog, f =>
                    {
                        shown = f;
                        var columns = Field<GridView>(f, "gridView1").Columns;
                        foreach (var name in new[] { "DataId", "DataRowStatus", "SumPrice" })
                        {
                            columns.AddVisible(name);
                        }
                        Field<BarButtonItem>(f, "btnUpdate").PerformClick();
                        // The save closes the dialog when its calls are done; one it refuses is closed after a minute, so the test fails instead of waiting.
                        var refused = new Timer { Interval = 60000 };
                        refused.Tick += (s, e) => { refused.Dispose(); f.Close(); };
                        refused.Start();
                    });
                    Field<BarButtonItem>(screen, "btnQuoteResultHeader").PerformClick();
                    // The screen reads the chosen quote type before it opens the dialog.
                    ProgramUnderTest.PumpUntil(() => shown != null && !shown.Visible);
                    dialog.Dispose();
                });

                var saved = quoteTypes.GetListAsync(new GetQuoteTypesInput()).GetAwaiter().GetResult().Items.ToDictionary(q => q.QuoteTypeCode);
                Assert.Null(saved["Q1"].QuoteResultHeaderName);
                Assert.Contains("SumPrice", saved["Q2"].QuoteResultHeaderName);
            }
        });
    }
}
