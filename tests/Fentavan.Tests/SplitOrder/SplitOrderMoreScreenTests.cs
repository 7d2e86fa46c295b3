/*
 * Drives three more split-order screens through the shell against records stored through the app
 * services: the workshop list, the report-export tab of the import-order settings, and the
 * standard-part rule tabs. Each test waits with PumpUntil for the screen to show the stored data
 * before it acts or asserts. The settings tests also show that saving one section keeps another,
 * and that rule pages are read-only without a licence.
 */
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using Fentavan.iShare.Client.Forms.SplitOrder;
using Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.ViewModels;
using Fentavan.iShare.Client.Forms.SplitOrder.StandardPart;
using Fentavan.iShare.Client.Forms.SplitOrder.StandardPart.Controls;
using Fentavan.iShare.Client.Forms.SplitOrder.WorkShop;
using Fentavan.iShare.Client.Forms.SplitOrder.WorkShop.ViewModels;
using Fentavan.SplitOrder.Settings;
using Fentavan.SplitOrder.StandardPartSettingDetails;
using Fentavan.SplitOrder.StandardPartSettings;
using Fentavan.SplitOrder.WorkShops;
using Fentavan.Tests.CustomMenu;
using Fentavan.Tests.Shell;
using Microsoft.Extensions.DependencyInjection;
using Xunit;
using static Fentavan.Tests.Warehouse.WarehouseScreenTests;

namespace Fentavan.Tests.SplitOrder
{
    /// <summary>
    /// More split-order screens as a user reaches them: signed in, opened from the ribbon by their menu key,
    /// on records the test stored through the module's app services.
    /// </summary>
    public class SplitOrderMoreScreenTests
    {

        /// <summary>
        /// The workshop grid and view use their own field names, so Rows and Field are given
        /// gridControl_workshop and gridView_workshop.
        /// </summary>
        [Fact]
        public void The_workshop_screen_lists_the_stored_workshops_and_deletes_the_chosen_one() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<SplitOrderClientTestModule>(program.Server))
            {
                // Two workshops are stored so the delete can be checked against one that must
                // remain.
                var workShops = client.ServiceProvider.GetRequiredService<IWorkShopsAppService>();
                workShops.CreateAsync(new WorkShopCreateDto { WSCode = "W1", WSName = "Cutting" }).GetAwaiter().GetResult();
                workShops.CreateAsync(new WorkShopCreateDto { WSCode = "W2", WSName = "Edging" }).GetAwaiter().GetResult();

                InShell(program, shell =>
                {
                    var screen = Open<WorkShopView>(shell, "SplitOrder.WorkShops");
                    ProgramUnderTest.PumpUntil(() => Rows(screen, "gridControl_workshop")?.Count == 2);
                    // The bound rows wrap each workshop, so its code is read through the WorkShop
                    // property.
                    Field<GridView>(screen, "gridView_workshop").FocusedRowHandle = Rows(screen, "gridControl_workshop").Cast<WorkShopWithNavigationPropertiesViewModel>().ToList().FindIndex(w => w.WorkShop.WSCode == "W2");
                    // The Yes answer is armed inline because this class defines no AnswerYes
                    // helper; it is disposed after the wait.
                    var yes = ProgramUnderTest.WhenShown(ProgramUnderTest.IsMessageBox, f => f.DialogResult = DialogResult.Yes);
                    // The field name here is lower-case btndelete, unlike the btnDelete used by
                    // the other screens.
                    Field<BarButtonItem>(screen, "btndelete").PerformClick();
                    ProgramUnderTest.PumpUntil(() => Rows(screen, "gridControl_workshop")?.Count == 1);
                    yes.Dispose();
                });

                // The service returns the same wrapped shape, and W1 must be its only item.
                Assert.Equal("W1", workShops.GetListAsync(new GetWorkShopsInput()).GetAwaiter().GetResult().Items.Single().WorkShop.WSCode);
            }
        });

        // The report export tab saves its own section; the sections of the other tabs go back as stored.
        [Fact]
        public void The_import_order_setting_screen_shows_the_stored_report_export_path_and_saves_a_new_one() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<SplitOrderClientTestModule>(program.Server))
            {
                // Both sections are stored in one update, so the test can later see whether saving
                // the report-export tab changed the check-sum section.
                var settings = client.ServiceProvider.GetRequiredService<ISplitOrderSettingsAppService>();
                settings.UpdateAsync(new SplitOrderSettingDto
                {
                    ReportExportSettingDto = new ReportExportSettingDto { ReportExportPath = "reports-1" },
                    StandardPartCheckSumSettingDto = new StandardPartCheckSumSettingDto { MprHistoryPath = "mpr-1" }
                }).GetAwaiter().GetResult();

                InShell(program, shell =>
                {
                    var screen = Open<ImportOrderSettingView>(shell, "SplitOrder.Basic.ImportOrderSettings");
                    // The model is declared outside the predicate so that the assignment inside
                    // the wait leaves it holding the bound model.
                    ReportExportSettingViewModel model = null;
                    // Before binding, DataSource may not be a ReportExportSettingViewModel; as
                    // then yields null, ?. yields null, and pumping continues until reports-1
                    // shows.
                    ProgramUnderTest.PumpUntil(() => (model = Field<BindingSource>(screen, "bindingSourceReportExport").DataSource as ReportExportSettingViewModel)?.ReportExportPath == "reports-1");
                    // The change is written to the bound model directly, without an editor, before
                    // the section's save button is clicked.
                    model.ReportExportPath = "reports-2";
                    Field<BarButtonItem>(screen, "btnReportExport").PerformClick();
                    // The read runs on a pool thread and the GUI thread blocks on it, so its
                    // continuation does not depend on the message loop that PumpUntil is pumping.
                    ProgramUnderTest.PumpUntil(() => System.Threading.Tasks.Task.Run(() => settings.GetAsync()).GetAwaiter().GetResult().ReportExportSettingDto?.ReportExportPath == "reports-2");
                });

                // Read after the shell closes: the check-sum path must still be mpr-1, so the
                // report-export save sent the other section back unchanged.
                Assert.Equal("mpr-1", settings.GetAsync().GetAwaiter().GetResult().StandardPartCheckSumSettingDto.MprHistoryPath);
            }
        });

        // Each stored rule fills the tab of its index; the key grants no licence, so the rules are shown read-only and Save is hidden.
        [Fact]
        public void The_standard_part_setting_screen_shows_the_stored_rule_in_its_tab_and_without_a_licence_offers_no_save() => ProgramUnderTest.OnGuiThread(() =>
        {
            // Stores a check-sum path, one rule with RuleIndex 2 and one detail of that rule, then
            // reads them back from the standard-part setting tabs.
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<SplitOrderClientTestModule>(program.Server))
            {
                client.ServiceProvider.GetRequiredService<ISplitOrderSettingsAppService>().UpdateAsync(new SplitOrderSettingDto
                {
                    StandardPartCheckSumSettingDto = new StandardPartCheckSumSettingDto { MprHistoryPath = "mpr-1" }
                }).GetAwaiter().GetResult();
                // The rule's Id returned here links the detail created on the next line.
                var rule = client.ServiceProvider.GetRequiredService<IStandardPartSettingsAppService>().CreateAsync(new StandardPartSettingCreateDto { RuleCode = "2", RuleIndex = 2, IsEnable = true }).GetAwaiter().GetResult();
                client.ServiceProvider.GetRequiredService<IStandardPartSettingDetailsAppService>().CreateAsync(new StandardPartSettingDetailCreateDto { StandardPartSettingId = rule.Id, IsCheckDrill = true }).GetAwaiter().GetResult();

                InShell(program, shell =>
                {
                    var screen = Open<StandardPartSettingView>(shell, "SplitOrder.StandardPartSettings");
                    // Each tab page must hold exactly one StandardPartSettingControl; Single
                    // throws if a page has none or several.
                    StandardPartSettingControl Tab(int index) => Field<XtraTabControl>(screen, "xtraTabControl1").TabPages[index].Controls.OfType<StandardPartSettingControl>().Single();
                    // The wait needs both five tab pages and the enable box on page 1 ticked, so
                    // the asserts below run only after the stored rule has been loaded. RuleIndex
                    // 2 lands on TabPages[1].
                    ProgramUnderTest.PumpUntil(() => Field<XtraTabControl>(screen, "xtraTabControl1").TabPages.Count == 5 && Field<CheckEdit>(Tab(1), "chkEdt_IsEnable").Checked);
                    Assert.True(Field<CheckEdit>(Tab(1), "chkEdt_IsCheckDrill").Checked);
                    // Tab 0 has no stored rule, so its enable box stays clear.
                    Assert.False(Field<CheckEdit>(Tab(0), "chkEdt_IsEnable").Checked);
                    // The check-sum path is waited for separately before the Save button is read.
                    ProgramUnderTest.PumpUntil(() => Field<TextEdit>(Tab(1), "txt_MprHistoryPath").Text == "mpr-1");
                    // BarItemVisibility.Never is the hidden state that the rules require when no
                    // licence is granted.
                    Assert.Equal(BarItemVisibility.Never, Field<BarButtonItem>(Tab(1), "btnSave").Visibility);
                });
            }
        });
    }
}
