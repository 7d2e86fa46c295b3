/*
 * Drives the report list and report output file screens inside the signed-in shell, each test on
 * the GUI thread with its own program and client application. Records are stored through the
 * report services before the screen opens from the ribbon, and the test pumps messages until the
 * grid shows the expected row count instead of reading it right after a click. Message boxes and
 * dialogs are answered by WhenShown handlers registered before the button that shows them is
 * clicked, and disposed once the awaited state is reached. The add and delete tests then confirm
 * the result through the service rather than the grid.
 */
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Fentavan.iShare.Client.Forms.Report.Report;
using Fentavan.iShare.Client.Forms.Report.Report.ViewModel;
using Fentavan.iShare.Client.Forms.Report.ReportOutput;
using Fentavan.Report.ReportOutput;
using Fentavan.Report.ReportOutput.Dto;
using Fentavan.Report.StimulsoftReports;
using Fentavan.Report.StimulsoftReports.Dto;
using Fentavan.Tests.CustomMenu;
using Fentavan.Tests.Shell;
using Microsoft.Extensions.DependencyInjection;
using Xunit;
using static Fentavan.Tests.Warehouse.WarehouseScreenTests;

namespace Fentavan.Tests.Report
{
    /// <summary>
    /// The report list and the report output files, opened from the ribbon by their menu keys, on records
    /// the test stored through the report services.
    /// </summary>
    public class ReportMoreScreenTests
    {

        /// <summary>
        /// Two reports are stored so the test can show that deleting removes only the focused one.
        /// </summary>
        [Fact]
        public void The_report_list_deletes_the_chosen_one_of_the_two_stored_reports() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<ReportClientTestModule>(program.Server))
            {
                var reports = client.ServiceProvider.GetRequiredService<IStimulsoftReportAppService>();
                reports.CreateStimulsoftReportAsync(new CreateOrEditStimulsoftReportInput { Name = "Daily output", IsEnabled = true }).GetAwaiter().GetResult();
                reports.CreateStimulsoftReportAsync(new CreateOrEditStimulsoftReportInput { Name = "Stock", ReportType = 1 }).GetAwaiter().GetResult();

                InShell(program, shell =>
                {
                    var screen = Open<ReportView>(shell, "Reports.Report");
                    // The row list can be null until the screen binds its data, hence the
                    // null-conditional; the wait ends only once both stored reports are listed.
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 2);
                    // The index of the Stock row in the bound list is used as the focused row
                    // handle; the two agree only while the view shows its rows in list order.
                    Field<GridView>(screen, "gridView").FocusedRowHandle = Rows(screen).Cast<ReportModel>().ToList().FindIndex(r => r.Name == "Stock");
                    // The Yes answer is set up before the click, because the confirmation box is
                    // modal and the click does not return until it is answered.
                    var yes = ProgramUnderTest.WhenShown(ProgramUnderTest.IsMessageBox, f => f.DialogResult = DialogResult.Yes);
                    Field<BarButtonItem>(screen, "btnDelete").PerformClick();
                    // The list dropping to one row shows that the delete went through and the
                    // screen reloaded its rows.
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 1);
                    // Disposing the handler stops later message boxes from being answered Yes.
                    yes.Dispose();
                });

                // Single checks both that exactly one report is left on the server and that it is
                // the one not chosen.
                Assert.Equal("Daily output", reports.GetStimulsoftReportsAsync(new GetStimulsoftReportInput()).GetAwaiter().GetResult().Items.Single().Name);
            }
        });

        // Save with no name marks the name editor and keeps the dialog open; with a name it stores the report.
        [Fact]
        public void The_report_list_adds_a_report_through_its_dialog_once_it_has_a_name() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<ReportClientTestModule>(program.Server))
            {
                InShell(program, shell =>
                {
                    var screen = Open<ReportView>(shell, "Reports.Report");
                    // Add is clicked only once the dialog the screen holds in _dialog has its
                    // report type choices loaded.
                    ProgramUnderTest.PumpUntil(() => Field<ReportDialog>(screen, "_dialog").ReportTypeImageComboBoxEdit.Properties.DataSource != null);
                    var dialog = ProgramUnderTest.WhenShown(f => f is ReportDialog, f =>
                    {
                        // The save button is taken as the first SimpleButton placed directly on
                        // the form, and the cancel test below takes the last, so both depend on
                        // the order of the form's Controls.
                        var save = f.Controls.OfType<SimpleButton>().First();
                        var name = f.Controls.Find("NameEdit", true).OfType<TextEdit>().Single();
                        save.PerformClick();
                        Assert.Equal(DialogResult.None, f.DialogResult);
                        Assert.NotEqual("", name.ErrorText);
                        name.EditValue = "Daily output";
                        save.PerformClick();
                    });
                    // The handler above runs when this click shows the dialog; the wait below ends
                    // once the saved report appears as the only row.
                    Field<BarButtonItem>(screen, "btnAdd").PerformClick();
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 1);
                    dialog.Dispose();
                });

                // Exactly one report on the server shows that the refused first save stored
                // nothing.
                Assert.Equal("Daily output", client.ServiceProvider.GetRequiredService<IStimulsoftReportAppService>().GetStimulsoftReportsAsync(new GetStimulsoftReportInput()).GetAwaiter().GetResult().Items.Single().Name);
            }
        });

        // The dialog edits the grid's row object; cancelling it shows the stored name again.
        [Fact]
        public void The_report_list_shows_the_stored_name_again_when_its_edit_dialog_is_cancelled() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<ReportClientTestModule>(program.Server))
            {
                client.ServiceProvider.GetRequiredService<IStimulsoftReportAppService>().CreateStimulsoftReportAsync(new CreateOrEditStimulsoftReportInput { Name = "Daily output", IsEnabled = true }).GetAwaiter().GetResult();

                InShell(program, shell =>
                {
                    var screen = Open<ReportView>(shell, "Reports.Report");
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 1);
                    var edited = false;
                    var dialog = ProgramUnderTest.WhenShown(f => f is ReportDialog, f =>
                    {
                        // The value is set on the editor, yet the assertion that follows reads it
                        // from the grid's row object before any save.
                        f.Controls.Find("NameEdit", true).OfType<TextEdit>().Single().EditValue = "Weekly output";
                        Assert.Equal("Weekly output", ((ReportModel)Rows(screen)[0]).Name);
                        edited = true;
                        // The last SimpleButton on the form is clicked as the cancel button.
                        f.Controls.OfType<SimpleButton>().Last().PerformClick();
                    });
                    Field<BarButtonItem>(screen, "btnEdit").PerformClick();
                    // The edited flag keeps the wait from ending on the old name before the
                    // handler has even run; it ends only after the change was seen and the stored
                    // name is shown again.
                    ProgramUnderTest.PumpUntil(() => edited && ((ReportModel)Rows(screen)[0]).Name == "Daily output");
                    dialog.Dispose();
                });
            }
        });

        /// <summary>
        /// Same steps as the report list deletion, on output files told apart by Code.
        /// </summary>
        [Fact]
        public void The_report_output_file_list_deletes_the_chosen_one_of_the_two_stored() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<ReportClientTestModule>(program.Server))
            {
                var outputs = client.ServiceProvider.GetRequiredService<IReportOutputAppService>();
                outputs.CreateAsync(new CreateOrUpdateReportOutputInput { Code = "LABEL", Name = "Labels" }).GetAwaiter().GetResult();
                outputs.CreateAsync(new CreateOrUpdateReportOutputInput { Code = "LIST", Name = "Packing list" }).GetAwaiter().GetResult();

                InShell(program, shell =>
                {
                    var screen = Open<ReportOutputView>(shell, "Report.OutputFile");
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 2);
                    // The LIST row's index in the bound list becomes the focused handle, as in the
                    // report list test.
                    Field<GridView>(screen, "gridView").FocusedRowHandle = Rows(screen).Cast<ReportOutputDto>().ToList().FindIndex(o => o.Code == "LIST");
                    var yes = ProgramUnderTest.WhenShown(ProgramUnderTest.IsMessageBox, f => f.DialogResult = DialogResult.Yes);
                    Field<BarButtonItem>(screen, "btnDelete").PerformClick();
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 1);
                    yes.Dispose();
                });

                // One output left on the server, with code LABEL, shows that only the focused file
                // was deleted.
                Assert.Equal("LABEL", outputs.GetListAsync(new GetReportOutputFileInput()).GetAwaiter().GetResult().Items.Single().Code);
            }
        });
    }
}
