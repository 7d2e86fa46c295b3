/*
 * Tests that open Marketing-area list, delete, add and settings screens from the shell's ribbon by
 * menu key and check them against records stored through the modules' app services. Each theory
 * takes its rows from a MemberData method: a menu key, a screen type, and either a store action or
 * a settings reader with a flag name. Store turns a typed create call into an
 * Action<IServiceProvider> that blocks until the record exists, and the tests call it twice before
 * the shell opens. OpenFromRibbon calls the shared generic Open helper through reflection because
 * the screen type is known only at run time. Every test runs on the GUI thread and waits by
 * pumping messages until the grid or stored setting reaches the expected state.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Fentavan.iShare.Client.Forms.CatalogManagentment.CatalogAbnormals;
using Fentavan.iShare.Client.Forms.CatalogManagentment.Catalogs;
using Fentavan.iShare.Client.Forms.CatalogManagentment.Setting;
using Fentavan.iShare.Client.Forms.ContractOrder;
using Fentavan.iShare.Client.Forms.QuoteType.QuoteAudit;
using Fentavan.iShare.Client.Forms.QuoteType.QuoteGroup;
using Fentavan.iShare.Client.Forms.QuoteType.QuoteQueue;
using Fentavan.iShare.Client.Forms.QuoteType.QuoteSetting;
using Fentavan.iShare.Client.Forms.QuoteType.QuoteType;
using Fentavan.iShare.Client.Forms.QuoteType.QuoteTypeDataSource;
using Fentavan.SalesOrder.ContractOrderQuotes;
using Fentavan.SalesOrder.SalesOrderQuotes;
using Fentavan.SplitOrder.AuditOrderLogs;
using Fentavan.SplitOrder.CatalogAbnormals;
using Fentavan.SplitOrder.Catalogs;
using Fentavan.SplitOrder.QuoteQueueLogs;
using Fentavan.SplitOrder.QuoteTypeDataSources;
using Fentavan.SplitOrder.QuoteTypeGroupNames;
using Fentavan.SplitOrder.QuoteTypes;
using Fentavan.SplitOrder.Settings;
using Fentavan.Tests.CustomMenu;
using Fentavan.Tests.SalesOrder;
using Fentavan.Tests.Shell;
using Fentavan.Tests.SplitOrder;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Modularity;
using Xunit;
using static Fentavan.Tests.Warehouse.WarehouseScreenTests;
using ShellForm = Fentavan.iShare.Client.Shell;

namespace Fentavan.Tests.Marketing
{
    /// <summary>
    /// One client started with this module resolves services from both the SalesOrder and
    /// SplitOrder namespaces, because the rows below mix contract order quotes with quote types,
    /// catalogues and logs.
    /// </summary>
    [DependsOn(typeof(SalesOrderClientTestModule), typeof(SplitOrderClientTestModule))]
    public class MarketingListClientTestModule : AbpModule
    {
    }

    /// <summary>
    /// The Marketing area's screens that the menu names (quote types, contract order quotes, catalogues), as a user
    /// reaches them: signed in, opened from the ribbon by their menu key, on records the test stored through the
    /// modules' app services.
    /// </summary>
    public class MarketingListScreenTests
    {

        /// <summary>
        /// The action is returned as object so it fits an object[] data row, and xUnit hands it
        /// back as the test's Action&lt;IServiceProvider&gt; argument. GetResult blocks until the
        /// create finishes, so the two back-to-back calls in a test store two records with
        /// identical field values before the screen reads its list.
        /// </summary>
        private static object Store<TService>(Func<TService, Task> create) => (Action<IServiceProvider>)(services => create(services.GetRequiredService<TService>()).GetAwaiter().GetResult());

        /// <summary>
        /// GetMethod finds the helper by name alone, so WarehouseScreenTests must have exactly one
        /// static non-public Open. Otherwise it returns null or throws AmbiguousMatchException.
        /// Anything Open throws arrives wrapped in a TargetInvocationException.
        /// </summary>
        private static object OpenFromRibbon(ShellForm shell, Type screenType, string menuKey) =>
            typeof(Warehouse.WarehouseScreenTests).GetMethod("Open", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic)
                .MakeGenericMethod(screenType).Invoke(null, new object[] { shell, menuKey });

        /// <summary>
        /// Each row holds the menu key the ribbon item's policy carries, the screen type Open is
        /// closed over, and the store action.
        /// </summary>
        public static IEnumerable<object[]> ListScreens()
        {
            // The status here is Completed, whereas the deleting row for the contract order quotes
            // screen stores Processing through the same service.
            yield return new object[] { "ContractOrder.ContractOrderQuotesHistory", typeof(ContractOrderQuotesHistoryView), Store<IContractOrderQuotesAppService>(s => s.CreateAsync(new ContractOrderQuoteCreateDto { ContractOrderId = "CO1", OperateStatusType = ProcessingStatusType.Completed })) };
            yield return new object[] { "QuoteType.QuoteAuditLogs", typeof(QuoteAuditLogsView), Store<IAuditOrderLogsAppService>(s => s.CreateAsync(new AuditOrderLogCreateDto { OrderId = "SO1", Handler = "admin" })) };
            yield return new object[] { "QuoteType.QuoteQueueLogView", typeof(QuoteQueueLogView), Store<IQuoteQueueLogsAppService>(s => s.CreateAsync(new QuoteQueueLogCreateDto { SalesOrderNo = "SO1", OrderNo = "SO1-01", Handler = "admin" })) };
        }

        // Each list screen reads its app service's list when it opens: the two records stored show.
        [Theory]
        [MemberData(nameof(ListScreens))]
        public void A_list_screen_opened_from_the_ribbon_shows_the_two_stored_records(string menuKey, Type screenType, Action<IServiceProvider> store) => ProgramUnderTest.OnGuiThread(() =>
        {
            // The nested using blocks dispose the client before the program it was started
            // against.
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<MarketingListClientTestModule>(program.Server))
            {
                // Two calls give two records, and the wait below needs exactly two. A third stored
                // record would keep the pump waiting rather than fail the check.
                store(client.ServiceProvider);
                store(client.ServiceProvider);

                InShell(program, shell =>
                {
                    var screen = OpenFromRibbon(shell, screenType, menuKey);
                    // Rows can be null before the grid is bound, so the null-conditional keeps the
                    // condition false until data arrives instead of throwing.
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 2);
                });
            }
        });

        /// <summary>
        /// Each screen listed here must have a grid view field named gridView and a delete button
        /// field named btnDelete, because the test reaches both by field name.
        /// </summary>
        public static IEnumerable<object[]> DeletingScreens()
        {
            yield return new object[] { "QuoteType.QuoteTypes", typeof(QuoteTypeView), Store<IQuoteTypesAppService>(s => s.CreateAsync(new QuoteTypeCreateDto { QuoteTypeCode = "Q1", QuoteTypeName = "Panels" })) };
            yield return new object[] { "QuoteType.QuoteTypeDataSources", typeof(QuoteTypeDataSourcesView), Store<IQuoteTypeDataSourcesAppService>(s => s.CreateAsync(new QuoteTypeDataSourceCreateDto { Code = "DS1", QuoteTypeDataSql = "select 1" })) };
            yield return new object[] { "ContractOrder.ContractOrderQuotes", typeof(ContractOrderQuotesView), Store<IContractOrderQuotesAppService>(s => s.CreateAsync(new ContractOrderQuoteCreateDto { ContractOrderId = "CO1", OperateStatusType = ProcessingStatusType.Processing })) };
            yield return new object[] { "QuoteType.QuoteTypeGroupNames", typeof(QuoteGroupView), Store<IQuoteTypeGroupNamesAppService>(s => s.CreateAsync(new QuoteTypeGroupNameCreateDto { QuoteGroupName = "Doors", IsEnable = true })) };
            yield return new object[] { "Catalog.Catalogs", typeof(CatalogInfoView), Store<ICatalogsAppService>(s => s.CreateAsync(new CatalogCreateDto { CatalogName = "Kitchens" })) };
            yield return new object[] { "Catalog.CatalogAbnormals", typeof(CatalogAbnormalView), Store<ICatalogAbnormalsAppService>(s => s.CreateAsync(new CatalogAbnormalCreateDto { Description = "Scratched", DetailName = "Door" })) };
        }

        // A screen that deletes lists the two stored records and deletes the chosen one once the user confirms.
        [Theory]
        [MemberData(nameof(DeletingScreens))]
        public void A_list_screen_deletes_the_chosen_one_of_the_two_stored_records(string menuKey, Type screenType, Action<IServiceProvider> store) => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<MarketingListClientTestModule>(program.Server))
            {
                store(client.ServiceProvider);
                store(client.ServiceProvider);

                InShell(program, shell =>
                {
                    var screen = OpenFromRibbon(shell, screenType, menuKey);
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 2);
                    // Row handle 1 is the second of the two rows, so the delete acts on a focused
                    // row other than the default first one.
                    Field<GridView>(screen, "gridView").FocusedRowHandle = 1;
                    // The watcher is registered before the click because the confirmation box is
                    // modal and PerformClick would not return until it closed. Answering Yes lets
                    // the delete go ahead.
                    var yes = ProgramUnderTest.WhenShown(ProgramUnderTest.IsMessageBox, f => f.DialogResult = DialogResult.Yes);
                    Field<BarButtonItem>(screen, "btnDelete").PerformClick();
                    // The count drops from 2 to 1 only after the screen has deleted the record and
                    // re-read its list.
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 1);
                    // Disposing the handle stops watching for message boxes once the delete has
                    // shown in the grid.
                    yes.Dispose();
                });
            }
        });

        /// <summary>
        /// Only the SplitOrder module is started here, because quote types are all this test stores
        /// and reads.
        /// </summary>
        [Fact]
        public void The_quote_type_screen_adds_a_quote_type_through_its_dialog_beside_the_two_stored() => ProgramUnderTest.OnGuiThread(() =>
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
                    // The watcher fills the dialog's current view model, Q3 "Drawers", and clicks
                    // Save while the modal dialog is shown.
                    var dialog = ProgramUnderTest.WhenShown(f => f is QuoteTypeDialog, f =>
                    {
                        try
                        {
                            var model = (Fentavan.iShare.Client.Forms.QuoteType.QuoteType.ViewModels.QuoteTypeViewModel)((QuoteTypeDialog)f).bindingSource1.Current;
                            model.QuoteTypeCode = "Q3";
                            model.QuoteTypeName = "Drawers";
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
                    // The add button opens the dialog the watcher above is waiting for, so the
                    // click returns only once the dialog has closed.
                    Field<BarButtonItem>(screen, "btnAdd").PerformClick();
                    // Two stored rows plus the one added gives 3.
                    ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 3);
                    dialog.Dispose();
                });

                // Codes are sorted before comparing because the list's order is not fixed. The
                // check reads back through the app service, so it proves the dialog stored Q3 and
                // did not just add a grid row.
                Assert.Equal(new[] { "Q1", "Q2", "Q3" }, quoteTypes.GetListAsync(new GetQuoteTypesInput()).GetAwaiter().GetResult().Items.Select(q => q.QuoteTypeCode).OrderBy(c => c));
            }
        });

        /// <summary>
        /// Each row holds a menu key, a screen type, a reader returning the module's settings DTO
        /// boxed as object, and the name of a bool property on that DTO.
        /// </summary>
        public static IEnumerable<object[]> SettingScreens()
        {
            yield return new object[] { "QuoteType.QuoteSettings", typeof(QuoteSettingView), (Func<IServiceProvider, Task<object>>)(async s => await s.GetRequiredService<IQuoteSettingsAppService>().GetAsync()), "IsAuditBySalesOrder" };
            yield return new object[] { "Catalog.Basic.CatalogOrderSettings", typeof(CatalogProductOrderSettingView), (Func<IServiceProvider, Task<object>>)(async s => await s.GetRequiredService<ICatalogProductOrderSettingsAppService>().GetAsync()), "IsMergeSameProcessingBoard" };
        }

        // A settings screen reads the module's settings and saves them back whole with the user's change.
        [Theory]
        [MemberData(nameof(SettingScreens))]
        public void A_settings_screen_saves_the_changed_setting(string menuKey, Type screenType, Func<IServiceProvider, Task<object>> read, string flag) => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<MarketingListClientTestModule>(program.Server))
            {
                // The read runs on a pool thread through Task.Run and is waited with Result.
                // Blocking on it directly from the GUI thread could deadlock if the async call
                // tried to resume on that thread's synchronization context.
                Func<bool> stored = () =>
                {
                    var settings = Task.Run(() => read(client.ServiceProvider)).Result;
                    // The flag is read by name through reflection and cast to bool, so a missing
                    // property throws a NullReferenceException and a non-bool property throws an
                    // InvalidCastException.
                    return (bool)settings.GetType().GetProperty(flag).GetValue(settings);
                };

                InShell(program, shell =>
                {
                    var screen = OpenFromRibbon(shell, screenType, menuKey);
                    var bindingSource = Field<BindingSource>(screen, "bindingSource");
                    // A designer-bound BindingSource holds a Type as its DataSource until real
                    // data replaces it. Waiting for that change ensures the screen has loaded its
                    // settings object before the flag is set on it.
                    ProgramUnderTest.PumpUntil(() => !(bindingSource.DataSource is Type));
                    // The flag is set on the loaded settings object itself, so saving sends the
                    // whole object back with that one property changed to true.
                    bindingSource.DataSource.GetType().GetProperty(flag).SetValue(bindingSource.DataSource, true);
                    Field<BarButtonItem>(screen, "btnSave").PerformClick();
                    // The wait ends once the stored settings, read fresh through the reader,
                    // report the flag as true.
                    ProgramUnderTest.PumpUntil(stored);
                });
            }
        });
    }
}
