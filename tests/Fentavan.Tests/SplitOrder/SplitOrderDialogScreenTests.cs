/*
 * Opens SplitOrder screens by their menu keys in the program's shell, drives the dialog that a
 * ribbon button opens, and reads the store through the test client's app services to check what
 * was saved. InDialog and AddGroupRule register handlers for a form that has not shown yet. Each
 * handler must be set up before the button click that opens the dialog, and disposed after the
 * awaited server change. Each test seeds its records (two of them, or one config for the group
 * rule), waits for the grid to list them and focuses the row it edits by a key value. The final
 * checks then show the change landed on that row alone. The backup test also writes backup files
 * and the saved backup path to disk and removes them in finally.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Fentavan.iShare.Client.Forms.SplitOrder;
using Fentavan.iShare.Client.Forms.SplitOrder.DataSynchronization;
using Fentavan.iShare.Client.Forms.SplitOrder.DataSynchronization.ViewModels;
using Fentavan.iShare.Client.Forms.SplitOrder.EdgeMachiningSequences.ViewModels;
using Fentavan.iShare.Client.Forms.SplitOrder.EdgeProcessTemplate;
using Fentavan.iShare.Client.Forms.SplitOrder.OrderDataBackups;
using Fentavan.iShare.Client.Forms.SplitOrder.OrderDataBackups.ViewModels;
using Fentavan.iShare.Client.Forms.SplitOrder.ProductionSolutionConfigs;
using Fentavan.iShare.Client.Forms.SplitOrder.ProductionSolutionConfigs.ViewModels;
using Fentavan.iShare.Client.Forms.SplitOrder.ViewModels;
using Fentavan.SplitOrder.DatabaseSyncPublishes;
using Fentavan.SplitOrder.EdgeMachiningSequences;
using Fentavan.SplitOrder.EdgeProcessTemplates;
using Fentavan.SplitOrder.OrderBackupLogs;
using Fentavan.SplitOrder.ProductionSolutionConfigGroupRules;
using Fentavan.SplitOrder.ProductionSolutionConfigs;
using Fentavan.Tests.CustomMenu;
using Fentavan.Tests.Shell;
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json.Linq;
using Xunit;
using static Fentavan.Tests.Warehouse.WarehouseScreenTests;

namespace Fentavan.Tests.SplitOrder
{
    /// <summary>
    /// The SplitOrder area's dialogs as the screens that the menu names open them, against the stand-in server.
    /// </summary>
    public class SplitOrderDialogScreenTests
    {
        /// <summary>Runs the action on the dialog once it shows, then closes it if a refused save left it open.</summary>
        private static Timer InDialog<TDialog>(Action<Form> action) => ProgramUnderTest.WhenShown(f => f is TDialog, f =>
        {
            try
            {
                action(f);
            }
            finally
            {
                // Setting DialogResult on a form shown with ShowDialog ends it. Doing this in
                // finally means an assertion that fails inside the action still lets the ribbon
                // button's click return. A dialog that already ended with OK is left as it is.
                if (f.Visible && f.DialogResult != DialogResult.OK)
                {
                    f.DialogResult = DialogResult.Cancel;
                }
            }
        });

        // Reduction shows the backups of the chosen log's day and sales order under the backup path the Orders screen
        // saved; restoring the log's order there marks the log restored by the signed-in user.
        [Fact]
        public void The_order_backup_screen_marks_the_chosen_log_restored_once_its_backup_is_restored() => ProgramUnderTest.OnGuiThread(() =>
        {
            // The file holds one object whose BackupPath is the temp backups folder. It is written
            // before the program starts and deleted in finally, so later runs do not read it.
            var pathFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DataBase", "OrderDataBackups.json");
            var backups = Path.Combine(Path.GetTempPath(), "tst-order-backups");
            var backupTime = new DateTime(2024, 5, 6, 10, 0, 0);
            // The layout is backups, then backupTime's long date, then the sales order S1, then
            // SO1.json, matching log SO1. SO2 gets no backup folder.
            Directory.CreateDirectory(Path.Combine(backups, backupTime.ToLongDateString(), "S1"));
            File.WriteAllText(Path.Combine(backups, backupTime.ToLongDateString(), "S1", "SO1.json"), "{}");
            Directory.CreateDirectory(Path.GetDirectoryName(pathFile));
            File.WriteAllText(pathFile, new JArray(new JObject { ["BackupPath"] = backups }).ToString());
            try
            {
                using (var program = new ProgramUnderTest())
                using (var client = ModuleClient.Start<SplitOrderClientTestModule>(program.Server))
                {
                    var logs = client.ServiceProvider.GetRequiredService<IOrderBackupLogsAppService>();
                    logs.CreateAsync(new OrderBackupLogCreateDto { OrderId = "SO1", SalesOrderNo = "S1", Handler = "admin", BackupTime = backupTime }).GetAwaiter().GetResult();
                    // A second log on the same day shows that only the focused log is marked.
                    logs.CreateAsync(new OrderBackupLogCreateDto { OrderId = "SO2", SalesOrderNo = "S2", Handler = "admin", BackupTime = backupTime }).GetAwaiter().GetResult();

                    InShell(program, shell =>
                    {
                        var screen = Open<OrderDataBackupsView>(shell, "SplitOrder.OrderDataBackups");
                        ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 2);
                        // The grid's row order is not assumed: the SO1 row is looked up by OrderId
                        // and focused before the ribbon click.
                        Field<GridView>(screen, "gridView").FocusedRowHandle = Rows(screen).Cast<OrderBackupLogViewModel>().ToList().FindIndex(l => l.OrderId == "SO1");
                        // Row 0 is the one backup file written, S1/SO1.json. The handler waits for
                        // OK so the screen's update follows a finished restore.
                        var dialog = InDialog<OrderDataBackupLogDialog>(f =>
                        {
                            ((OrderDataBackupLogDialog)f).gridView.SelectRow(0);
                            Field<SimpleButton>(f, "btnReduction").PerformClick();
                            ProgramUnderTest.PumpUntil(() => f.DialogResult == DialogResult.OK);
                        });
                        Field<BarButtonItem>(screen, "btnReduction").PerformClick();
                        // The screen marks the grid's own row before its update: the update is awaited on the server.
                        ProgramUnderTest.PumpUntil(() => logs.GetListAsync(new GetOrderBackupLogsInput()).GetAwaiter().GetResult().Items.Any(l => l.IsReduction));
                        // Disposing the returned timer ends the watch for the dialog once the
                        // server shows the change.
                        dialog.Dispose();
                    });

                    var stored = logs.GetListAsync(new GetOrderBackupLogsInput()).GetAwaiter().GetResult().Items;
                    var restored = stored.Single(l => l.OrderId == "SO1");
                    // The log keeps admin as its reduction handler. SO2 staying unmarked shows the
                    // update touched only the focused log.
                    Assert.Equal((true, "admin"), (restored.IsReduction, restored.ReductionHandler));
                    Assert.False(stored.Single(l => l.OrderId == "SO2").IsReduction);
                }
            }
            finally
            {
                // Cleanup runs whether or not the test passed, and the backups tree is removed
                // recursively.
                File.Delete(pathFile);
                Directory.Delete(backups, true);
            }
        });

        [Fact]
        public void The_edge_process_template_screen_adds_a_machining_sequence_to_the_chosen_template() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<SplitOrderClientTestModule>(program.Server))
            {
                // Two templates exist, so attaching the sequence to T1 would show up in the check.
                // panels keeps T2's Id for the final check.
                var templates = client.ServiceProvider.GetRequiredService<IEdgeProcessTemplatesAppService>();
                templates.CreateAsync(new EdgeProcessTemplateCreateDto { TemplateCode = "T1", TemplateName = "Door edges" }).GetAwaiter().GetResult();
                var panels = templates.CreateAsync(new EdgeProcessTemplateCreateDto { TemplateCode = "T2", TemplateName = "Panel edges" }).GetAwaiter().GetResult();
                var sequences = client.ServiceProvider.GetRequiredService<IEdgeMachiningSequencesAppService>();

                InShell(program, shell =>
                {
                    var screen = Open<EdgeProcessTemplateView>(shell, "Edge.EdgeProcessTemplates");
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 2);
                    // The T2 row is found by TemplateCode and focused, since the grid's order is
                    // not assumed.
                    Field<GridView>(screen, "gridView").FocusedRowHandle = Rows(screen).Cast<EdgeProcessTemplateViewModel>().ToList().FindIndex(t => t.TemplateCode == "T2");
                    // PVC1 goes into both the bound model and the Edge1 editor, so it is in place
                    // whichever of them the save reads.
                    var dialog = InDialog<EdgeMachiningSequencesDialog>(f =>
                    {
                        ((EdgeMachiningSequencesCreateViewModel)((EdgeMachiningSequencesDialog)f).bindingSource1.Current).Edge1 = "PVC1";
                        Field<BaseEdit>(f, "Edge1TextEdit").EditValue = "PVC1";
                        Field<SimpleButton>(f, "Save").PerformClick();
                    });
                    // btnDetailCreate opens the sequence dialog for the focused template. The
                    // handler above saves it, and the test waits until the server lists one
                    // sequence.
                    Field<BarButtonItem>(screen, "btnDetailCreate").PerformClick();
                    ProgramUnderTest.PumpUntil(() => sequences.GetListAsync(new GetEdgeMachiningSequencesInput()).GetAwaiter().GetResult().Items.Count == 1);
                    dialog.Dispose();
                });

                var added = sequences.GetListAsync(new GetEdgeMachiningSequencesInput()).GetAwaiter().GetResult().Items.Single().EdgeMachiningSequence;
                // The one stored sequence must carry PVC1 and T2's Id.
                Assert.Equal(("PVC1", panels.Id), (added.Edge1, added.EdgeProcessTemplateId));
            }
        });

        [Fact]
        public void The_production_solution_config_screen_edits_the_chosen_config_in_its_update_dialog() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<SplitOrderClientTestModule>(program.Server))
            {
                var configs = client.ServiceProvider.GetRequiredService<IProductionSolutionConfigAppService>();
                // Two configs with Cycle 1 differ in code and name; S2 is the one edited.
                configs.CreateAsync(new ProductionSolutionConfigCreateDto { SolutionConfigCode = "S1", SolutionConfigName = "Panels", Cycle = 1 }).GetAwaiter().GetResult();
                configs.CreateAsync(new ProductionSolutionConfigCreateDto { SolutionConfigCode = "S2", SolutionConfigName = "Doors", Cycle = 1 }).GetAwaiter().GetResult();

                InShell(program, shell =>
                {
                    var screen = Open<ProductionSolutionConfigView>(shell, "SplitOrder.Basic.ProductionSolutionConfigs");
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 2);
                    Field<GridView>(screen, "gridView").FocusedRowHandle = Rows(screen).Cast<ProductionSolutionConfigViewModel>().ToList().FindIndex(c => c.SolutionConfigCode == "S2");
                    // Fronts is written to the bound model and to the SolutionConfigNameTextEdit
                    // editor before Save is clicked.
                    var dialog = InDialog<ProductionSolutionConfigUpdateDialog>(f =>
                    {
                        ((ProductionSolutionConfigViewModel)((ProductionSolutionConfigUpdateDialog)f).bindingSource_PorductionSolutionConfig.Current).SolutionConfigName = "Fronts";
                        Field<BaseEdit>(f, "SolutionConfigNameTextEdit").EditValue = "Fronts";
                        Field<SimpleButton>(f, "Save").PerformClick();
                    });
                    // btnEdit opens the update dialog for the focused S2 row.
                    Field<BarButtonItem>(screen, "btnEdit").PerformClick();
                    // The dialog edits the grid's own row: the update is awaited on the server.
                    ProgramUnderTest.PumpUntil(() => configs.GetListAsync(new GetProductionSolutionConfigsInput()).GetAwaiter().GetResult().Items.Any(c => c.SolutionConfigName == "Fronts"));
                    dialog.Dispose();
                });

                var stored = configs.GetListAsync(new GetProductionSolutionConfigsInput()).GetAwaiter().GetResult().Items;
                // Ordered by code, S1 keeps Panels and S2 now holds Fronts, so only the focused
                // config changed.
                Assert.Equal(new[] { "Panels", "Fronts" }, stored.OrderBy(c => c.SolutionConfigCode).Select(c => c.SolutionConfigName));
            }
        });

        /// <summary>Fills the group rule dialog that the screen's rule button opens and saves; whether the dialog refused the rule.</summary>
        private static bool AddGroupRule(ProductionSolutionConfigView screen, IProductionSolutionConfigGroupRulesAppService rules, decimal min, decimal max, string tag)
        {
            // Any message box shown while the rule is saved sets refused and is dismissed with OK.
            // The return value is therefore true exactly when the dialog showed a message.
            var refused = false;
            var message = ProgramUnderTest.WhenShown(ProgramUnderTest.IsMessageBox, f => { refused = true; f.DialogResult = DialogResult.OK; });
            // The handler writes the thickness range and tag to both the bound model and the
            // editors, then saves. It waits until either a message box has refused or the server
            // lists a rule with this tag. A dialog still visible at that point is closed so the
            // button's click can return.
            var dialog = ProgramUnderTest.WhenShown(f => f is SolutionConfigGroupRuleDialog, f =>
            {
                var model = (ProductionSolutionConfigGroupRuleViewModel)((SolutionConfigGroupRuleDialog)f).bindingSource_ProductionSolutionConfigDetailViewModel.Current;
                (model.ThkMin, model.ThkMax, model.GroupTag) = (min, max, tag);
                Field<BaseEdit>(f, "ThkMinTextEdit").EditValue = min;
                Field<BaseEdit>(f, "ThkMaxTextEdit").EditValue = max;
                Field<BaseEdit>(f, "GroupTagTextEdit").EditValue = tag;
                Field<SimpleButton>(f, "Save").PerformClick();
                ProgramUnderTest.PumpUntil(() => refused || rules.GetListAsync(new GetProductionSolutionConfigGroupRulesInput()).GetAwaiter().GetResult().Items.Any(r => r.ProductionSolutionConfigGroupRule.GroupTag == tag));
                if (f.Visible)
                {
                    f.Close();
                }
            });
            // Both handlers exist before this click opens the dialog. They are disposed after it
            // returns, so later message boxes are not counted as refusals.
            Field<BarButtonItem>(screen, "btnGroupRule").PerformClick();
            dialog.Dispose();
            message.Dispose();
            return refused;
        }

        [Fact]
        public void The_production_solution_config_screen_adds_a_group_rule_to_the_chosen_config() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<SplitOrderClientTestModule>(program.Server))
            {
                var panels = client.ServiceProvider.GetRequiredService<IProductionSolutionConfigAppService>().CreateAsync(new ProductionSolutionConfigCreateDto { SolutionConfigCode = "S1", SolutionConfigName = "Panels", Cycle = 1 }).GetAwaiter().GetResult();
                var rules = client.ServiceProvider.GetRequiredService<IProductionSolutionConfigGroupRulesAppService>();

                InShell(program, shell =>
                {
                    var screen = Open<ProductionSolutionConfigView>(shell, "SplitOrder.Basic.ProductionSolutionConfigs");
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 1);
                    // A 0 to 18 thickness range tagged Thin must be saved without a message, so
                    // AddGroupRule returns false.
                    Assert.False(AddGroupRule(screen, rules, 0m, 18m, "Thin"));
                });

                var stored = rules.GetListAsync(new GetProductionSolutionConfigGroupRulesInput()).GetAwaiter().GetResult().Items.Single().ProductionSolutionConfigGroupRule;
                // The one stored rule belongs to Panels, which is the only config and so the
                // focused one.
                Assert.Equal(("Thin", (Guid?)panels.Id), (stored.GroupTag, stored.ProductionSolutionConfigId));
            }
        });

        [Fact]
        public void The_database_sync_publish_screen_edits_the_chosen_publish_in_its_dialog() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<SplitOrderClientTestModule>(program.Server))
            {
                var publishes = client.ServiceProvider.GetRequiredService<IDatabaseSyncPublishesAppService>();
                // Two Database publishes on the same server srv1 differ in DsName, database and
                // content; M2 is the one edited.
                publishes.CreateAsync(new DatabaseSyncPublishCreateDto { PublishType = PublishType.Database, Publisher = "admin", PublishDate = DateTime.Now, DsName = "M1", ServerName = "srv1", DatabaseName = "db1", PublishContent = "First" }).GetAwaiter().GetResult();
                publishes.CreateAsync(new DatabaseSyncPublishCreateDto { PublishType = PublishType.Database, Publisher = "admin", PublishDate = DateTime.Now, DsName = "M2", ServerName = "srv1", DatabaseName = "db2", PublishContent = "Second" }).GetAwaiter().GetResult();

                InShell(program, shell =>
                {
                    var screen = Open<DataBaseSynchronizationView>(shell, "SplitOrder.DatabaseSyncPublishes");
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 2);
                    // The M2 row is looked up by DsName and focused.
                    Field<GridView>(screen, "gridView").FocusedRowHandle = Rows(screen).Cast<DatabaseSyncPublishViewModel>().ToList().FindIndex(p => p.DsName == "M2");
                    // The corrected text goes into the bound model and into textEdit8 before Save.
                    var dialog = InDialog<PublicationDatabaseDialog>(f =>
                    {
                        ((DatabaseSyncPublishViewModel)((PublicationDatabaseDialog)f).bindingSource.Current).PublishContent = "Second, corrected";
                        Field<BaseEdit>(f, "textEdit8").EditValue = "Second, corrected";
                        Field<SimpleButton>(f, "Save").PerformClick();
                        // Save closes the dialog once its check of the enabled publishes has come back from the server.
                        ProgramUnderTest.PumpUntil(() => f.DialogResult == DialogResult.OK);
                    });
                    // btnEdit opens the publish dialog for the focused M2 row.
                    Field<BarButtonItem>(screen, "btnEdit").PerformClick();
                    // The dialog edits the grid's own row: the update is awaited on the server.
                    ProgramUnderTest.PumpUntil(() => publishes.GetListAsync(new GetDatabaseSyncPublishesInput()).GetAwaiter().GetResult().Items.Any(p => p.PublishContent == "Second, corrected"));
                    dialog.Dispose();
                });

                var stored = publishes.GetListAsync(new GetDatabaseSyncPublishesInput()).GetAwaiter().GetResult().Items;
                // Ordered by DsName, M1 keeps First and M2 now holds the corrected text.
                Assert.Equal(new[] { "First", "Second, corrected" }, stored.OrderBy(p => p.DsName).Select(p => p.PublishContent));
            }
        });
    }
}
