/*
 * Drives the split-order import area inside the running program: the order list and check history
 * screens, the import-file, automatic-import and CAM post queue jobs, and the Excel import screen.
 * It also drives the import manager's JSON check, file sync and knife removal. Server data goes in
 * through the test client's app services, or through StoreOrder and StoreAsServed, which post a
 * JSON row straight to a service's CreateAsync route. Files the code reads are written to temp
 * folders named with a fresh Guid and deleted in finally. Job tests click btnStart, drop or seed
 * the input, wait until the server lists show the outcome, and click btnStop before asserting.
 * Work started on the program's GUI thread, such as the JSON check and the knife removal, is
 * awaited by pumping until its task completes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using DevExpress.XtraBars;
using Fentavan.iShare.Client.Forms.SplitOrder;
using Fentavan.iShare.Client.Forms.SplitOrder.Audit.AuditOrders;
using Fentavan.iShare.Client.Forms.SplitOrder.AutomaticImportOrders;
using Fentavan.iShare.Client.Forms.SplitOrder.AutomaticImportXmls;
using Fentavan.iShare.Client.Forms.SplitOrder.CamPostQueues;
using Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.Contracts;
using Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.Managers;
using Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.ViewModels;
using Fentavan.iShare.Client.Forms.SplitOrder.AuditOrders.ViewModels;
using Fentavan.BasicSetup.IXExcelTemplates;
using ELTATO.Version.Internal.JudgeVersions;
using Fentavan.SplitOrder.Assemblies;
using Fentavan.SplitOrder.AutomaticImportOrderQueues;
using Fentavan.SplitOrder.CamPostQueues;
using Fentavan.SplitOrder.ImportOrderLogs;
using Fentavan.SplitOrder.OrderItemDetails;
using Fentavan.SplitOrder.OrderItems;
using Fentavan.SplitOrder.OrderQueueImportSettings;
using Fentavan.SplitOrder.OrderQueues;
using Fentavan.SplitOrder.Orders;
using Fentavan.SplitOrder.Settings;
using Fentavan.Tests.CustomMenu;
using Fentavan.Tests.Shell;
using Fentavan.Utility.Data;
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Volo.Abp.Http;
using Volo.Abp.Http.Client;
using Volo.Abp.Http.Client.Authentication;
using Xunit;
using static Fentavan.Tests.Warehouse.WarehouseScreenTests;

namespace Fentavan.Tests.SplitOrder
{
    /// <summary>
    /// The split-order area's order list, check history and order file import, as a user reaches them: the screen
    /// opened from the ribbon by its menu key, on records and files the test put on the stand-in server and disk.
    /// </summary>
    public class SplitOrderImportTests
    {
        /// <summary>
        /// Stores an order in the order pool service's store as the server hands it back (the service lists orders
        /// and creates none).
        /// </summary>
        private static void StoreOrder(IServiceProvider services, OrderDto order)
        {
            // The base URL comes from the SplitOrder remote service configuration.
            var remote = services.GetRequiredService<IRemoteServiceConfigurationProvider>().GetConfigurationOrDefaultAsync("SplitOrder").GetAwaiter().GetResult();
            // The request goes out on the factory's named SplitOrder client.
            var client = services.GetRequiredService<IHttpClientFactory>().CreateClient("SplitOrder");
            // StubWireFormat builds the route from the service interface's full name and
            // CreateAsync. The body is a JSON array whose one element is the order.
            var request = new HttpRequestMessage(HttpMethod.Post, remote.BaseUrl.TrimEnd('/') + "/" + StubWireFormat.Route(typeof(IOrderForOrderPoolAppService).FullName, "CreateAsync"))
            {
                Content = new StringContent(new JArray(JObject.FromObject(order)).ToString(Formatting.None), Encoding.UTF8, "application/json")
            };
            request.Headers.Add(StubWireFormat.ResultKindHeader, StubWireFormat.Dto);
            // The request is authenticated through the ABP authenticator before it is sent.
            // EnsureSuccessStatusCode turns a refused store into a test failure.
            services.GetRequiredService<IRemoteServiceHttpClientAuthenticator>().Authenticate(new RemoteServiceHttpClientAuthenticateContext(client, request, remote, "SplitOrder")).GetAwaiter().GetResult();
            client.SendAsync(request).GetAwaiter().GetResult().EnsureSuccessStatusCode();
        }

        /// <summary>A field of Mono's file dialog (declared on its base class FileDialog).</summary>
        private static T DialogField<T>(System.Windows.Forms.FileDialog dialog, string name) =>
            (T)typeof(System.Windows.Forms.FileDialog).GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(dialog);

        [Fact]
        public void The_order_list_shows_the_orders_on_the_server() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<SplitOrderClientTestModule>(program.Server))
            {
                client.ServiceProvider.GetRequiredService<ISplitOrderSettingsAppService>().UpdateAsync(new SplitOrderSettingDto { AutomaticSplitOrderSettingDto = new AutomaticSplitOrderSettingDto() }).GetAwaiter().GetResult();
                // The one order stored is O62A-1, so the screen must show exactly one row, with
                // that OrderId.
                StoreOrder(client.ServiceProvider, new OrderDto { OrderId = "O62A-1", Customer = "Wang" });

                InShell(program, shell =>
                {
                    // Message boxes shown while the screen loads are closed; their texts go into a
                    // list this test never reads.
                    using (ProgramUnderTest.CloseMessageBoxes(new List<string>()))
                    {
                        var screen = Open<SplitOrderView>(shell, "SplitOrder.Basic.Orders");
                        ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 1);
                        Assert.Equal("O62A-1", Rows(screen).Cast<ViewOrderViewModel>().Single().OrderId);
                    }
                });
            }
        });

        [Fact]
        public void The_check_history_lists_the_printed_order() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<SplitOrderClientTestModule>(program.Server))
            {
                // The order is stored with AuditStatus Print and is the only one, so the history
                // must show it as its single row.
                StoreOrder(client.ServiceProvider, new OrderDto { OrderId = "O62A-2", AuditStatus = AuditStatus.Print });

                InShell(program, shell =>
                {
                    using (ProgramUnderTest.CloseMessageBoxes(new List<string>()))
                    {
                        var screen = Open<OrderCheckHistoryView>(shell, "AuditOrder.OrderCheckHistory");
                        ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 1);
                        Assert.Equal("O62A-2", Rows(screen).Cast<OrderViewModel>().Single().OrderId);
                    }
                });
            }
        });

        // The import settings name the folder the job watches; the design software's version comes from the ini files
        // that the split-order settings name. An order file dropped there is read and queued under its file name.
        [Fact]
        public void The_import_file_job_queues_an_order_file_dropped_in_the_import_settings_folder() => ProgramUnderTest.OnGuiThread(() =>
        {
            // A Guid in the folder name keeps runs apart, and the whole folder is deleted
            // recursively in finally.
            var folder = Path.Combine(Path.GetTempPath(), "import62a-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(folder, "in"));
            // Both ini files hold only a [Path] section. The settings below name them and turn the
            // register check off.
            File.WriteAllText(Path.Combine(folder, "imos.ini"), "[Path]\r\n");
            File.WriteAllText(Path.Combine(folder, "cms.ini"), "[Path]\r\n");
            try
            {
                using (var program = new ProgramUnderTest())
                using (var client = ModuleClient.Start<SplitOrderClientTestModule>(program.Server))
                {
                    client.ServiceProvider.GetRequiredService<ISplitOrderSettingsAppService>().UpdateAsync(new SplitOrderSettingDto
                    {
                        ImportOrderSettingDto = new ImportOrderSettingDto { DisableRegisterCheck = true, IMOSIniFilePath = Path.Combine(folder, "imos.ini"), CMSIniFilePath = Path.Combine(folder, "cms.ini") },
                        AutomaticSplitOrderSettingDto = new AutomaticSplitOrderSettingDto()
                    }).GetAwaiter().GetResult();
                    // The import setting watches folder/in and gives each order it queues the
                    // database DB1 and priority 2, which the final tuple checks.
                    client.ServiceProvider.GetRequiredService<IOrderQueueImportSettingsAppService>().CreateAsync(new OrderQueueImportSettingCreateDto
                    {
                        ImportFileDir = Path.Combine(folder, "in"), DatabaseName = "DB1", Priority = 2, IsEnable = true
                    }).GetAwaiter().GetResult();
                    var queues = client.ServiceProvider.GetRequiredService<IOrderQueueAppService>();

                    InShell(program, shell =>
                    {
                        var screen = Open<OrderWorkStationView>(shell, "SplitOrder.OrderQueueImportSettings");
                        // The job is started before the file is written, so the file appears in a
                        // folder that is already watched.
                        Field<BarButtonItem>(screen, "btnStart").PerformClick();
                        // The file name O62A-3 becomes the queued OrderId and the CUSTOM_INFO1
                        // value 7 becomes the JsonVersion, as the final tuple shows.
                        File.WriteAllText(Path.Combine(folder, "in", "O62A-3.xml"), "<XML><Order><Head><ARTICLENO></ARTICLENO><CUSTOM_INFO1>7</CUSTOM_INFO1></Head></Order></XML>");
                        // The job deletes the file after the order is queued.
                        ProgramUnderTest.PumpUntil(() => Task.Run(() => queues.GetListAsync(new GetOrderQueuesInput())).Result.Items.Count == 1 && !File.Exists(Path.Combine(folder, "in", "O62A-3.xml")));
                        // The job is stopped before the using blocks end and the folder is deleted
                        // in finally.
                        Field<BarButtonItem>(screen, "btnStop").PerformClick();
                    });

                    var queued = queues.GetListAsync(new GetOrderQueuesInput()).GetAwaiter().GetResult().Items.Single();
                    // The queued entry keeps ImportFileType Xml for the .xml file it came from.
                    Assert.Equal(("O62A-3", "DB1", 2, ImportFileType.Xml, "7"), (queued.OrderId, queued.DatabaseName, queued.Priority, queued.ImportFileType, queued.JsonVersion));
                    Assert.False(File.Exists(Path.Combine(folder, "in", "O62A-3.xml")));
                }
            }
            finally
            {
                // The whole temp folder, ini files included, is deleted even when the test fails.
                Directory.Delete(folder, true);
            }
        });

        // The automatic import watches the folder its settings name: a dropped order file (its name the order
        // number, empty: the design database of the ini files) is queued and imported; the design database is a
        // SQL Server that this machine lacks, so the import fails there, is logged and the file goes to the error folder.
        [Fact]
        public void The_automatic_import_queues_a_dropped_order_file_and_imports_it() => ProgramUnderTest.OnGuiThread(() =>
        {
            var folder = Path.Combine(Path.GetTempPath(), "auto62a-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(folder, "auto"));
            File.WriteAllText(Path.Combine(folder, "imos.ini"), "[DATABASE]\r\nSERVER=127.0.0.1,1\r\nDATABASE=D62\r\nUSER=u\r\nPASSWORD=p\r\n");
            File.WriteAllText(Path.Combine(folder, "cms.ini"), "[DATABASE]\r\n");
            try
            {
                using (var program = new ProgramUnderTest())
                using (var client = ModuleClient.Start<SplitOrderClientTestModule>(program.Server))
                {
                    // The automatic import watches folder/auto with TimeInterval 2, and the manual
                    // import setting is given as an empty DTO.
                    client.ServiceProvider.GetRequiredService<ISplitOrderSettingsAppService>().UpdateAsync(new SplitOrderSettingDto
                    {
                        ImportOrderSettingDto = new ImportOrderSettingDto { DisableRegisterCheck = true, IMOSIniFilePath = Path.Combine(folder, "imos.ini"), CMSIniFilePath = Path.Combine(folder, "cms.ini") },
                        AutomaticSplitOrderSettingDto = new AutomaticSplitOrderSettingDto { AutomaticImportOrderPath = Path.Combine(folder, "auto"), TimeInterval = 2 },
                        ManualImportOrderSettingDto = new ManualImportOrderSettingDto()
                    }).GetAwaiter().GetResult();
                    var logs = client.ServiceProvider.GetRequiredService<IImportOrderLogAppService>();
                    var queues = client.ServiceProvider.GetRequiredService<IAutomaticImportOrderQueuesAppService>();

                    InShell(program, shell =>
                    {
                        using (ProgramUnderTest.CloseMessageBoxes(new List<string>()))
                        {
                            var screen = Open<AutomaticImportOrderView>(shell, "SplitOrder.AutomaticImportOrders");
                            ProgramUnderTest.PumpUntil(() => Field<BarButtonItem>(screen, "btnStart").Enabled);
                            Field<BarButtonItem>(screen, "btnStart").PerformClick();
                            File.WriteAllText(Path.Combine(folder, "auto", "O62A-5.txt"), "");
                            // The job logs the import, then moves the file and takes the order off the queue.
                            ProgramUnderTest.PumpUntil(() => Task.Run(() => logs.GetListAsync(new GetImportOrderLogsInput())).Result.Items.Count == 1
                                && Task.Run(() => queues.GetListAsync(new GetAutomaticImportOrderQueuesInput())).Result.Items.Count == 0);
                            Field<BarButtonItem>(screen, "btnStop").PerformClick();
                        }
                    });

                    var log = logs.GetListAsync(new GetImportOrderLogsInput()).GetAwaiter().GetResult().Items.Single();
                    // The log takes O62A-5 from the file name, status Failed, type Automatic, and
                    // database D62 from the IMOS ini.
                    Assert.Equal(("O62A-5", ImportOrderLogStatus.Failed, ImportOrderType.Automatic, "D62"), (log.OrderId, log.ImportOrderLogStatus, log.ImportOrderType, log.DataBaseName));
                    // A failed import still takes the order off the automatic import queue.
                    Assert.Empty(client.ServiceProvider.GetRequiredService<IAutomaticImportOrderQueuesAppService>().GetListAsync(new GetAutomaticImportOrderQueuesInput()).GetAwaiter().GetResult().Items);
                    // The failed file is moved to auto/Error, under a folder named by today's date
                    // as yyyy-MM-dd.
                    Assert.True(File.Exists(Path.Combine(folder, "auto", "Error", DateTime.Now.ToString("yyyy-MM-dd"), "O62A-5.txt")));
                }
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        });

        // With the order files kept (not deleted), the automatic import moves a dropped file out of the watched folder
        // when it queues it, so a later run does not queue and import the same order again.
        [Fact]
        public void The_automatic_import_keeping_order_files_takes_a_dropped_file_out_of_the_watched_folder() => ProgramUnderTest.OnGuiThread(() =>
        {
            var folder = Path.Combine(Path.GetTempPath(), "auto62b-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(folder, "auto"));
            File.WriteAllText(Path.Combine(folder, "imos.ini"), "[DATABASE]\r\nSERVER=127.0.0.1,1\r\nDATABASE=D62\r\nUSER=u\r\nPASSWORD=p\r\n");
            File.WriteAllText(Path.Combine(folder, "cms.ini"), "[DATABASE]\r\n");
            try
            {
                using (var program = new ProgramUnderTest())
                using (var client = ModuleClient.Start<SplitOrderClientTestModule>(program.Server))
                {
                    // IsDeleteImportTxtFile false keeps order files; the other settings match the
                    // previous test's.
                    client.ServiceProvider.GetRequiredService<ISplitOrderSettingsAppService>().UpdateAsync(new SplitOrderSettingDto
                    {
                        ImportOrderSettingDto = new ImportOrderSettingDto { DisableRegisterCheck = true, IMOSIniFilePath = Path.Combine(folder, "imos.ini"), CMSIniFilePath = Path.Combine(folder, "cms.ini") },
                        AutomaticSplitOrderSettingDto = new AutomaticSplitOrderSettingDto { AutomaticImportOrderPath = Path.Combine(folder, "auto"), TimeInterval = 2, IsDeleteImportTxtFile = false },
                        ManualImportOrderSettingDto = new ManualImportOrderSettingDto()
                    }).GetAwaiter().GetResult();
                    var logs = client.ServiceProvider.GetRequiredService<IImportOrderLogAppService>();
                    var queues = client.ServiceProvider.GetRequiredService<IAutomaticImportOrderQueuesAppService>();

                    InShell(program, shell =>
                    {
                        using (ProgramUnderTest.CloseMessageBoxes(new List<string>()))
                        {
                            var screen = Open<AutomaticImportOrderView>(shell, "SplitOrder.AutomaticImportOrders");
                            ProgramUnderTest.PumpUntil(() => Field<BarButtonItem>(screen, "btnStart").Enabled);
                            Field<BarButtonItem>(screen, "btnStart").PerformClick();
                            File.WriteAllText(Path.Combine(folder, "auto", "O62B-5.txt"), "");
                            ProgramUnderTest.PumpUntil(() => Task.Run(() => logs.GetListAsync(new GetImportOrderLogsInput())).Result.Items.Count == 1
                                && Task.Run(() => queues.GetListAsync(new GetAutomaticImportOrderQueuesInput())).Result.Items.Count == 0);
                            Field<BarButtonItem>(screen, "btnStop").PerformClick();
                        }
                    });

                    // The kept file is no longer in the watched folder but in the dated Error
                    // folder, where the failed import moved it.
                    Assert.False(File.Exists(Path.Combine(folder, "auto", "O62B-5.txt")));
                    Assert.True(File.Exists(Path.Combine(folder, "auto", "Error", DateTime.Now.ToString("yyyy-MM-dd"), "O62B-5.txt")));
                }
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        });

        // The CAM post queue's job completes an order that CAM post-processing finished: the order (without parts
        // here) is taken off the queue and its import is logged.
        [Fact]
        public void The_cam_post_job_completes_the_finished_order_of_the_queue() => ProgramUnderTest.OnGuiThread(() =>
        {
            var folder = Path.Combine(Path.GetTempPath(), "cam62a-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            try
            {
                using (var program = new ProgramUnderTest())
                using (var client = ModuleClient.Start<SplitOrderClientTestModule>(program.Server))
                {
                    // Only MPRPath is set, pointing at an empty temp folder.
                    client.ServiceProvider.GetRequiredService<ISplitOrderSettingsAppService>().UpdateAsync(new SplitOrderSettingDto
                    {
                        ImportOrderSettingDto = new ImportOrderSettingDto { MPRPath = folder },
                        AutomaticSplitOrderSettingDto = new AutomaticSplitOrderSettingDto(),
                        ManualImportOrderSettingDto = new ManualImportOrderSettingDto()
                    }).GetAwaiter().GetResult();
                    var queues = client.ServiceProvider.GetRequiredService<ICamPostQueuesAppService>();
                    // The order is queued already with status Completed, the state the job
                    // completes.
                    queues.CreateAsync(new CamPostQueueCreateDto { OrderId = "O62A-6", CamPostStatus = CamPostStatus.Completed, Handler = "admin" }).GetAwaiter().GetResult();
                    var logs = client.ServiceProvider.GetRequiredService<IImportOrderLogAppService>();

                    InShell(program, shell =>
                    {
                        var screen = Open<CamPostQueueView>(shell, "SplitOrder.CamPostQueues");
                        // The screen must list the queued order before the job is started.
                        ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 1);
                        Field<BarButtonItem>(screen, "btnStart").PerformClick();
                        // A single import log marks the job's pass over the order.
                        ProgramUnderTest.PumpUntil(() => Task.Run(() => logs.GetListAsync(new GetImportOrderLogsInput())).Result.Items.Count == 1);
                        Field<BarButtonItem>(screen, "btnStop").PerformClick();
                    });

                    var log = logs.GetListAsync(new GetImportOrderLogsInput()).GetAwaiter().GetResult().Items.Single();
                    Assert.Equal(("O62A-6", ImportOrderLogStatus.Successed), (log.OrderId, log.ImportOrderLogStatus));
                    // Completing the order empties the CAM post queue.
                    Assert.Empty(queues.GetListAsync(new GetCamPostQueuesInput()).GetAwaiter().GetResult().Items);
                }
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        });

        // With the manual audit on, an order whose parts hold no assembly (here one metal part) gives the collision
        // audit nothing to read: its CAM post completes and is logged as a success.
        [Fact]
        public void The_cam_post_job_completes_an_order_without_assemblies_when_the_manual_audit_is_on() => ProgramUnderTest.OnGuiThread(() =>
        {
            var folder = Path.Combine(Path.GetTempPath(), "cam62b-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            try
            {
                using (var program = new ProgramUnderTest())
                using (var client = ModuleClient.Start<SplitOrderClientTestModule>(program.Server))
                {
                    // EnableManualAudit turns the audit on, and ReportExportSettingDto is given as
                    // an empty DTO too.
                    client.ServiceProvider.GetRequiredService<ISplitOrderSettingsAppService>().UpdateAsync(new SplitOrderSettingDto
                    {
                        ImportOrderSettingDto = new ImportOrderSettingDto { MPRPath = folder, EnableManualAudit = true },
                        AutomaticSplitOrderSettingDto = new AutomaticSplitOrderSettingDto(),
                        ManualImportOrderSettingDto = new ManualImportOrderSettingDto(),
                        ReportExportSettingDto = new ReportExportSettingDto()
                    }).GetAwaiter().GetResult();
                    // The order's only detail has Discriminator MetalPartEntity and no assembly,
                    // so the audit finds nothing to read.
                    client.ServiceProvider.GetRequiredService<IOrderItemDetailAppService>().CreateAsync(new OrderItemDetailCreateDto { OrderId = "O62B-6", Cpid = "M1", Discriminator = "MetalPartEntity" }).GetAwaiter().GetResult();
                    var queues = client.ServiceProvider.GetRequiredService<ICamPostQueuesAppService>();
                    queues.CreateAsync(new CamPostQueueCreateDto { OrderId = "O62B-6", CamPostStatus = CamPostStatus.Completed, Handler = "admin" }).GetAwaiter().GetResult();
                    var logs = client.ServiceProvider.GetRequiredService<IImportOrderLogAppService>();

                    InShell(program, shell =>
                    {
                        var screen = Open<CamPostQueueView>(shell, "SplitOrder.CamPostQueues");
                        ProgramUnderTest.PumpUntil(() => Rows(screen)?.Count == 1);
                        Field<BarButtonItem>(screen, "btnStart").PerformClick();
                        ProgramUnderTest.PumpUntil(() => Task.Run(() => logs.GetListAsync(new GetImportOrderLogsInput())).Result.Items.Count == 1);
                        Field<BarButtonItem>(screen, "btnStop").PerformClick();
                    });

                    var log = logs.GetListAsync(new GetImportOrderLogsInput()).GetAwaiter().GetResult().Items.Single();
                    // A success log with a null ExceptionMsg shows the audit raised no error for
                    // the metal part.
                    Assert.Equal(("O62B-6", ImportOrderLogStatus.Successed, (string)null), (log.OrderId, log.ImportOrderLogStatus, log.ExceptionMsg));
                }
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        });

        // The design order import reads an Excel order through the active sales order template: a file that is no
        // workbook gives the screen's message (the reader's), and nothing is imported. The screen has told before that
        // it finds no design software here (the registry names none).
        [Fact]
        public void The_import_screen_tells_that_a_malformed_excel_order_file_can_not_be_read() => ProgramUnderTest.OnGuiThread(() =>
        {
            var file = Path.Combine(Path.GetTempPath(), "order62a-" + Guid.NewGuid().ToString("N") + ".xlsx");
            // The .xlsx file holds plain text, so the workbook reader cannot open it.
            File.WriteAllText(file, "not a workbook");
            try
            {
                using (var program = new ProgramUnderTest())
                using (var client = ModuleClient.Start<SplitOrderClientTestModule>(program.Server))
                {
                    client.ServiceProvider.GetRequiredService<ISplitOrderSettingsAppService>().UpdateAsync(new SplitOrderSettingDto
                    {
                        ImportOrderSettingDto = new ImportOrderSettingDto(),
                        AutomaticSplitOrderSettingDto = new AutomaticSplitOrderSettingDto(),
                        ManualImportOrderSettingDto = new ManualImportOrderSettingDto()
                    }).GetAwaiter().GetResult();
                    // The active sales order template (StartRow 2, SheetIndex 1) is created
                    // through the BasicSetup module's client on the same server. That client is
                    // disposed before the shell opens.
                    using (var basicSetup = ModuleClient.Start<Fentavan.Tests.BasicSetup.BasicSetupClientTestModule>(program.Server))
                    {
                        basicSetup.ServiceProvider.GetRequiredService<IIXExcelTemplatesAppService>().CreateAsync(new IXExcelTemplateCreateDto
                        {
                            OrderType = Fentavan.BasicSetup.IXExcelTemplates.OrderType.SalesOrder, IsActive = true, StartRow = 2, SheetIndex = 1
                        }).GetAwaiter().GetResult();
                    }

                    InShell(program, shell =>
                    {
                        var messages = new List<string>();
                        // The closer stays active from before the screen opens until the import's
                        // message arrives, collecting every message box text into messages.
                        var closer = ProgramUnderTest.CloseMessageBoxes(messages);
                        var screen = Open<SplitOrderImportView>(shell, "SplitOrder.Basic.ImportOrders");
                        // The screen's ReadRegisterFailed message comes first; waiting for it
                        // keeps that message ahead of the before mark taken below.
                        ProgramUnderTest.PumpUntil(() => messages.Any(m => m.Contains("ReadRegisterFailed")));

                        // The user picks the file in the open file dialog.
                        var dialog = Field<System.Windows.Forms.OpenFileDialog>(screen, "openFileDialog");
                        // The open file dialog's form is matched through its private form field.
                        // Its file name box and open button are reached through DialogField, since
                        // FileDialog declares them.
                        ProgramUnderTest.WhenShown(f => f == DialogField<System.Windows.Forms.Form>(dialog, "form"), f =>
                        {
                            DialogField<System.Windows.Forms.ComboBox>(dialog, "fileNameComboBox").Text = file;
                            DialogField<System.Windows.Forms.Button>(dialog, "openSaveButton").PerformClick();
                        });
                        // before marks where the import's messages start, so only messages shown
                        // after the import click are compared.
                        var before = messages.Count;
                        Field<BarButtonItem>(screen, "btnImportExcelOrder").PerformClick();
                        ProgramUnderTest.PumpUntil(() => messages.Count > before);
                        // The closer is disposed before the assertion, so no later message box is
                        // collected.
                        closer.Dispose();
                        // The workbook reader's own words for a file that is no workbook.
                        Assert.Equal(new[] { "EOF in header" }, messages.Skip(before));
                    });
                }
            }
            finally
            {
                File.Delete(file);
            }
        });

        /// <summary>The services of the program's own ABP application (the one its login form builds).</summary>
        internal static IServiceProvider Services(ProgramUnderTest program) =>
            Field<Volo.Abp.IAbpApplicationWithInternalServiceProvider>(program.Login, "application").ServiceProvider;

        /// <summary>Stores a row in a service's store as the server hands it back (a part with its navigation properties).</summary>
        private static void StoreAsServed(IServiceProvider services, Type service, JObject row)
        {
            // This is the same request as StoreOrder's, but for any service type and a hand-built
            // row. A row can therefore carry nested objects, such as OrderItemDetail with its
            // OrderItem or Assembly.
            var remote = services.GetRequiredService<IRemoteServiceConfigurationProvider>().GetConfigurationOrDefaultAsync("SplitOrder").GetAwaiter().GetResult();
            var client = services.GetRequiredService<IHttpClientFactory>().CreateClient("SplitOrder");
            var request = new HttpRequestMessage(HttpMethod.Post, remote.BaseUrl.TrimEnd('/') + "/" + StubWireFormat.Route(service.FullName, "CreateAsync"))
            {
                Content = new StringContent(new JArray(row).ToString(Formatting.None), Encoding.UTF8, "application/json")
            };
            request.Headers.Add(StubWireFormat.ResultKindHeader, StubWireFormat.Dto);
            services.GetRequiredService<IRemoteServiceHttpClientAuthenticator>().Authenticate(new RemoteServiceHttpClientAuthenticateContext(client, request, remote, "SplitOrder")).GetAwaiter().GetResult();
            client.SendAsync(request).GetAwaiter().GetResult().EnsureSuccessStatusCode();
        }

        // After an import the JSON check finds each part's model in the order's design JSON by its row id: a model
        // without the material field gives nothing to compare, a model of another material flags its part, and the
        // order counts the flagged parts.
        [Fact]
        public void The_json_check_flags_a_part_of_another_material_and_counts_it_on_the_order() => ProgramUnderTest.OnGuiThread(() =>
        {
            var file = Path.Combine(Path.GetTempPath(), "json85a-" + Guid.NewGuid().ToString("N") + ".json");
            // paramModel holds two models: the first without mat, the second with mat Walnut.
            File.WriteAllText(file, "{\"paramModel\":[{\"parameters\":[]},{\"mat\":\"Walnut\"}]}");
            try
            {
                using (var program = new ProgramUnderTest())
                using (var client = ModuleClient.Start<SplitOrderClientTestModule>(program.Server))
                {
                    var orders = client.ServiceProvider.GetRequiredService<IOrderAppService>();
                    var order = orders.CreateAsync(new OrderCreateDto { OrderId = "O85-1" }).GetAwaiter().GetResult();
                    // Rows 0 and 1 become details of material Oak 18 whose OrderItem Posstr is the
                    // row. RowIdField Posstr makes that value the row id used to find each part's
                    // model.
                    foreach (var row in new[] { "0", "1" })
                    {
                        StoreAsServed(client.ServiceProvider, typeof(IOrderItemDetailAppService), new JObject
                        {
                            ["OrderItemDetail"] = JObject.FromObject(new OrderItemDetailDto { Id = Guid.NewGuid(), OrderId = "O85-1", SysType = 3, Matname = "Oak 18", Assembly_Id = "A" + row }),
                            ["OrderItem"] = JObject.FromObject(new OrderItemDto { OrderId = order.Id, Posstr = row })
                        });
                    }
                    // The settings are built here and handed straight to the check. RowIdField
                    // names the OrderItem field holding the row id, and JsonFieldMaterial names
                    // the model field set against the detail's Matname.
                    var setting = new SplitOrderSettingDto
                    {
                        ImportOrderSettingDto = new ImportOrderSettingDto { RowIdField = "Posstr" },
                        OrderJsonCheckDto = new OrderJsonCheckDto { JsonFieldMaterial = "mat" }
                    };

                    InShell(program, shell =>
                    {
                        // The check runs on the program's own services, with settings passed in
                        // rather than stored on the server.
                        var check = Services(program).GetRequiredService<IImportOrderService>().CheckJsonAndSplitOrder(file, "O85-1", setting);
                        // Pumping until the task completes lets its work on the GUI thread go on.
                        // GetResult then rethrows any exception the check raised.
                        ProgramUnderTest.PumpUntil(() => check.IsCompleted);
                        check.GetAwaiter().GetResult();
                    });

                    // Row 0's model has no mat and gives nothing to compare. Row 1's Walnut
                    // differs from Oak 18, so one part is flagged and CheckPxmCount is 1.
                    Assert.Equal(1, orders.GetAsync(order.Id).GetAwaiter().GetResult().CheckPxmCount);
                }
            }
            finally
            {
                File.Delete(file);
            }
        });

        // The file sync of an import copies the order's design folder to the target folder through an archive: a
        // second sync copies the same files again, and neither order folder holds the archive.
        [Fact]
        public void Syncing_an_order_folder_twice_copies_its_files_and_no_archive() => ProgramUnderTest.OnGuiThread(() =>
        {
            var folder = Path.Combine(Path.GetTempPath(), "sync85a-" + Guid.NewGuid().ToString("N"));
            // A Guid in the order id keeps the archive name unique in the shared temp folder, and
            // finally deletes that archive.
            var orderId = "O85-" + Guid.NewGuid().ToString("N");
            Directory.CreateDirectory(Path.Combine(folder, "imorder", orderId));
            Directory.CreateDirectory(Path.Combine(folder, "target"));
            File.WriteAllText(Path.Combine(folder, "imorder", orderId, "part.txt"), "p");
            // The ini's [PATH] IMORDER entry points at folder/imorder, the source of the copied
            // order folder.
            File.WriteAllText(Path.Combine(folder, "imos.ini"), "[PATH]\r\nIMORDER=" + Path.Combine(folder, "imorder") + "\r\n");
            try
            {
                using (var program = new ProgramUnderTest())
                {
                    // FileSyncManager is taken from the program's own services; no client module
                    // is started for this test.
                    var sync = Services(program).GetRequiredService<FileSyncManager>();
                    // EnableImorderPath turns on the sync of the order folder, with folder/target
                    // as its destination.
                    var setting = new SplitOrderSettingDto { FileSyncSettingDto = new FileSyncSettingDto { EnableImorderPath = true, TargetImorderPath = Path.Combine(folder, "target") } };
                    // IniJudgeVersion is given the same ini file for both of its paths.
                    var version = new IniJudgeVersion(Path.Combine(folder, "imos.ini"), Path.Combine(folder, "imos.ini"));

                    // The second sync runs into a target that already holds part.txt and must
                    // succeed too.
                    Assert.Equal(OperationResultType.Success, sync.SyncFile(new OrderCreateDto { OrderId = orderId }, setting, version).ResultType);
                    Assert.Equal(OperationResultType.Success, sync.SyncFile(new OrderCreateDto { OrderId = orderId }, setting, version).ResultType);
                    // Each order folder lists only part.txt, so the archive is left in neither.
                    Assert.Equal(new[] { "part.txt" }, Directory.GetFiles(Path.Combine(folder, "target", orderId)).Select(Path.GetFileName));
                    Assert.Equal(new[] { "part.txt" }, Directory.GetFiles(Path.Combine(folder, "imorder", orderId)).Select(Path.GetFileName));
                }
            }
            finally
            {
                Directory.Delete(folder, true);
                // The order's archive is removed from the system temp folder, where it is named by
                // the order id.
                File.Delete(Path.Combine(Path.GetTempPath(), orderId + ".zip"));
            }
        });

        // After an import the contour mills of the groove knife are turned off in the grooved parts' programs of the
        // machines the settings name: only that knife's contour changes, another contour before it keeps milling.
        [Fact]
        public void Removing_the_groove_knife_turns_off_only_its_contour_in_the_part_program() => ProgramUnderTest.OnGuiThread(() =>
        {
            var folder = Path.Combine(Path.GetTempPath(), "knife85a-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(folder, "M1", "O85-3"));
            // Two Konturfraesen blocks each have fraesen=1: the first uses TNO 1 and the second
            // TNO 5.
            var program1 = new[]
            {
                "[H", "VERSION=\"4.0\"",
                "<105 \\Konturfraesen\\", "EA=\"1:0\"", "fraesen=1", "TNO=\"1\"",
                "<105 \\Konturfraesen\\", "EA=\"1:0\"", "fraesen=1", "TNO=\"5\"",
                "!"
            };
            // The program file sits under MPRPath, then the machine M1, then the order O85-3,
            // named by the barcode B1.
            File.WriteAllLines(Path.Combine(folder, "M1", "O85-3", "B1.mpr"), program1);
            try
            {
                using (var program = new ProgramUnderTest())
                using (var client = ModuleClient.Start<SplitOrderClientTestModule>(program.Server))
                {
                    // The order has a grooved assembly whose detail's CncBarcode1, B1, is the name
                    // of the program file B1.mpr.
                    StoreAsServed(client.ServiceProvider, typeof(IAssemblyAppService), new JObject
                    {
                        ["Assembly"] = JObject.FromObject(new AssemblyDto { OrderId = "O85-3", HasGroove = true }),
                        ["OrderItemDetail"] = JObject.FromObject(new OrderItemDetailDto { OrderId = "O85-3", CncBarcode1 = "B1" })
                    });
                    // NCGrooveKnifeNo 5 matches the second block's TNO. RemoveMPRKinfieMachine M1
                    // names the machine folder under MPRPath that holds the order's programs.
                    var setting = new SplitOrderSettingDto
                    {
                        ImportOrderSettingDto = new ImportOrderSettingDto { MPRPath = folder },
                        ImportOrderEdgeProcessSettingDto = new ImportOrderEdgeProcessSettingDto { NCGrooveKnifeNo = "5", RemoveMPRKinfieMachine = "M1" }
                    };

                    InShell(program, shell =>
                    {
                        // The removal runs on the program's own services and is awaited by
                        // pumping, as the JSON check is.
                        var removal = Services(program).GetRequiredService<GenerateNCProgramMananger>().RemoveMprKniveAsync("O85-3", setting);
                        ProgramUnderTest.PumpUntil(() => removal.IsCompleted);
                        removal.GetAwaiter().GetResult();
                    });

                    // Index 8 is the fraesen line of the TNO 5 block, and only it should read 0.
                    // The TNO 1 block's line at index 4 stays 1, and every other line is
                    // unchanged.
                    program1[8] = "fraesen=0";
                    Assert.Equal(program1, File.ReadAllLines(Path.Combine(folder, "M1", "O85-3", "B1.mpr")));
                }
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        });
    }
}
