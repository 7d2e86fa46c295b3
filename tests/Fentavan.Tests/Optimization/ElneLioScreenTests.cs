/*
 * Drives ElneLio's virtual storage screens through the shell on the GUI thread. A batch's stack
 * row is saved through IElneLioAppService, the build screen is opened by its menu key, and its
 * grids, navigation frame and report manager are worked as a user would, by clicking bar buttons
 * and answering dialogs. Each dialog's handler is registered with WhenShown before the click that
 * opens it and disposed afterwards. A third test splits a small saw file with SawSplitService
 * outside the shell and reads back the file it writes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Dynamic;
using System.IO;
using System.Threading.Tasks;
using DevExpress.XtraBars;
using System.Linq;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using ElneLio;
using Fentavan.Optimization.ElneLio;
using Fentavan.Tests.CustomMenu;
using Fentavan.Tests.Shell;
using Microsoft.Extensions.DependencyInjection;
using ReportDesign.Report;
using Xunit;
using static Fentavan.Tests.Warehouse.WarehouseScreenTests;

namespace Fentavan.Tests.Optimization
{
    /// <summary>
    /// ElneLio's virtual storage screens as a user reaches them: signed in, opened from the ribbon by their menu
    /// key, on what the test stored through the Optimization module's ElneLio app service.
    /// </summary>
    public class ElneLioScreenTests
    {
        /// <summary>
        /// Stores the stack of batch B1.saw (material M1, 30 boards). The stand-in server keeps the service's rows in
        /// one store: the stored stack is the batch's header (run and stacking rule) and its stack at once, holding
        /// the fields that the grids hide (and is among the rows read as reports).
        /// </summary>
        private static void StoreBatch(Volo.Abp.IAbpApplicationWithInternalServiceProvider client)
        {
            // The row is built as an ExpandoObject, so each field is just a key set below; the
            // service receives it in a list of ExpandoObject.
            var elneLio = client.ServiceProvider.GetRequiredService<IElneLioAppService>();
            IDictionary<string, object> stack = new ExpandoObject();
            // The service's rows keep their ids as numbers (as its reports do).
            stack["Id"] = 0;
            // Both Id and ID are set to 0, as MatID and MatId are both set to M1 further down;
            // gridView2 reads the row's MatID.
            stack["ID"] = 0;
            // These fields are given empty strings and the next group zero, so the row carries
            // each of them with a value.
            foreach (var field in new[] { "ModificationDate", "ExceptionMsg", "TransferState", "BoardStackTypeId", "buBaoHe" })
            {
                stack[field] = "";
            }
            foreach (var field in new[] { "Status", "Status2", "Status3", "Color0SumNum", "Color1SumNum", "TotalCarryNum", "CarryNum" })
            {
                stack[field] = 0;
            }
            // The run name that gridView4 shows in its first row once the build screen has loaded.
            stack["OptimizationRun"] = "B1.saw";
            // The stacking rule is stored on the row and passed again as SaveStackDatas' second
            // argument; both take the same text.
            stack["StackParam"] = "来料层数优先";
            stack["StackSequence"] = "1";
            stack["MaterialSeq"] = "1";
            stack["MatID"] = "M1";
            stack["MatId"] = "M1";
            // TotalNum is the value gridView2 sums in its TotalNum column, which the first test
            // reads back as "30".
            stack["TotalNum"] = 30;
            stack["OriginStack"] = 40;
            stack["StackType"] = 1;
            stack["StackTypeDesc"] = "整垛";
            // Task.Run starts the call on a pool thread and GetResult blocks until it ends, so its
            // continuations do not wait for the GUI thread this is called on.
            Task.Run(() => elneLio.SaveStackDatas(new List<ExpandoObject> { (ExpandoObject)stack }, "来料层数优先")).GetAwaiter().GetResult();
        }

        /// <summary>Opens the build screen, chooses the stored batch and shows its stack data.</summary>
        private static VirtualStorageBuildForm OpenStacks(Fentavan.iShare.Client.Shell shell)
        {
            var screen = Open<VirtualStorageBuildForm>(shell, "Optimization.VirtualStorgeStackDataBuild");
            // PumpUntil keeps the GUI thread running until the batch grid holds exactly the one
            // stored batch.
            ProgramUnderTest.PumpUntil(() => (Field<GridControl>(screen, "gridControl4").DataSource as IList)?.Count == 1);
            // Clicking this button loads the chosen batch's stack data into gridControl2, which is
            // awaited the same way.
            Field<BarButtonItem>(screen, "btnTopSortModule").PerformClick();
            ProgramUnderTest.PumpUntil(() => (Field<GridControl>(screen, "gridControl2").DataSource as IList)?.Count == 1);
            return screen;
        }

        [Fact]
        public void The_virtual_storage_build_lists_the_stored_batch_and_shows_its_stack_data() => ProgramUnderTest.OnGuiThread(() =>
        {
            // The client is started on the same program's server, so the row it stores is the one
            // the shell's screens read; it is disposed before the program.
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<OptimizationClientTestModule>(program.Server))
            {
                StoreBatch(client);

                InShell(program, shell =>
                {
                    var screen = OpenStacks(shell);
                    Assert.Equal("B1.saw", Field<GridView>(screen, "gridView4").GetRowCellValue(0, "OptimizationRun"));
                    // Showing the stack data moves the navigation frame to its second page, index
                    // 1.
                    Assert.Equal(1, Field<NavigationFrame>(screen, "navigationFrame1").SelectedPageIndex);
                    Assert.Equal("M1", Field<GridView>(screen, "gridView2").GetRowCellValue(0, "MatID"));
                    Assert.Equal("30", Field<GridView>(screen, "gridView2").Columns["TotalNum"].SummaryItem.SummaryValue?.ToString());
                });
            }
        });

        // The report manager opens on the shown stacks: a layout added under a name is saved by its designer and listed.
        [Fact]
        public void The_report_manager_of_the_stack_data_adds_a_named_layout_and_lists_it() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<OptimizationClientTestModule>(program.Server))
            {
                StoreBatch(client);
                // Stays null until the manager's handler reads the binding source, which is what
                // the pump at the end waits for.
                List<T_TagReport> listed = null;
                InShell(program, shell =>
                {
                    var screen = OpenStacks(shell);
                    // The handlers form a chain: the manager clicks add, the name dialog gets
                    // "Stack label" and OK, the designer saves, and the message box naming the
                    // report closes itself and the designer.
                    var name = ProgramUnderTest.WhenShown(f => f is InputReportName, f =>
                    {
                        Field<TextEdit>(f, "txtReportName").Text = "Stack label";
                        Field<SimpleButton>(f, "btnOK").PerformClick();
                    });
                    var designer = ProgramUnderTest.WhenShown(f => f is Report_Designer_Form, f => Field<SimpleButton>(f, "btnSave").PerformClick());
                    // Only a message box whose text contains the report's name is matched, so any
                    // other message box is left alone.
                    var saved = ProgramUnderTest.WhenShown(f => ProgramUnderTest.IsMessageBox(f) && ProgramUnderTest.MessageOf(f).Contains("Stack label"), f =>
                    {
                        f.Close();
                        System.Windows.Forms.Application.OpenForms.OfType<Report_Designer_Form>().Single().Close();
                    });
                    var manager = ProgramUnderTest.WhenShown(f => f is VirtualStorageReportManager, f =>
                    {
                        Field<SimpleButton>(f, "btn_addReport").PerformClick();
                        // Read after the add click has returned, so the list already holds the
                        // layout that was just saved.
                        listed = Field<System.Windows.Forms.BindingSource>(f, "TagReportBindingSource").DataSource as List<T_TagReport>;
                        f.Close();
                    });
                    // Opening the manager sets off the whole chain registered above.
                    Field<BarButtonItem>(screen, "btnReportManager").PerformClick();
                    ProgramUnderTest.PumpUntil(() => listed != null);
                    // Disposing each handle stops its watching for forms once the chain has run.
                    foreach (var timer in new[] { name, designer, saved, manager })
                    {
                        timer.Dispose();
                    }
                });

                // The saved layout is tied to the build form's full type name and has been given a
                // nonzero id.
                var report = Assert.Single(listed, r => r.c_ReportName == "Stack label");
                Assert.Equal(typeof(VirtualStorageBuildForm).FullName, report.c_Bill);
                Assert.NotEqual(0, report.Id);
            }
        });

        // Splitting a picture's stack of two boards by stack writes the two new boards into its pattern as one stack,
        // separated and closed: X2<,X3>.
        [Fact]
        public void Splitting_a_stack_of_two_boards_writes_both_new_boards_as_one_closed_stack()
        {
            // A fresh folder per run, deleted with all its contents in the finally block.
            var folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "elnelio-split-" + Guid.NewGuid().ToString("N"))).FullName;
            try
            {
                var output = Path.Combine(folder, "out");
                File.WriteAllLines(Path.Combine(folder, "B1.saw"), new[]
                {
                    "HEAD1,B1",
                    "BRD2,M1,2800,2070,10",
                    "XBRD2,OC7,1000,500,4,0,18,0,0,0,M1",
                    "PTN2,1,0,2",
                    "PTNR,1,<X1>",
                    "INFO4,END",
                });
                // SawPLAN B1 matches B1.saw in the folder; the detail picks picture 1 and names
                // the output B1_1, which is read back from the out folder below.
                var split = new I_SawFileSplit
                {
                    ID = Guid.NewGuid().ToString(),
                    SawPLAN = "B1",
                    SawType = "1",
                    SawPathStr = folder,
                    SplitSawPathStr = output,
                    Details = new[] { new Detail { SawPathStr = folder, SplitSawPathStr = output, PlanNo = "B1", Pictures = "1", FileName = "B1_1" } },
                };

                var result = new SawSplitService().SawFileSplitRequest(new List<I_SawFileSplit> { split }, true);

                Assert.Equal(1, result.Status);
                var lines = File.ReadAllLines(Path.Combine(output, "B1_1.saw"));
                // The source board's record keeps its name with 3 in its fifth field, and two
                // records OC7_001 and OC7_002 follow with 1 each; the pattern's X1 becomes the
                // stack X2<,X3>.
                Assert.Equal(new[] { "XBRD2,OC7,1000,500,3,0,18,0,0,0,M1", "XBRD2,OC7_001,1000,500,1,0,18,0,0,0,M1", "XBRD2,OC7_002,1000,500,1,0,18,0,0,0,M1" }, lines.Where(l => l.StartsWith("XBRD2")));
                Assert.Equal("PTNR,1,<X2<,X3>>", lines.Single(l => l.StartsWith("PTNR")));
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }
    }
}
