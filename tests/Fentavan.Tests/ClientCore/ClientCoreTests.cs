/*
 * Starts the client core as its own ABP application against the shared server fixture and checks
 * it from outside. The areas covered are localization texts, policy grants, customize action
 * definitions, Quartz jobs run through the schedule center, and the optimization queue SignalR
 * hub. Each test builds its application through Start, which writes the client configuration in
 * memory and clears the process-wide configuration provider. The constructor writes fms.json, and
 * Dispose removes it after disposing every started application.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Fentavan.BasicSetup;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.IShare.Client.Core.CustomizeActions;
using Fentavan.IShare.Client.Core.Dtos;
using Fentavan.IShare.Client.Core.Jobs;
using Fentavan.IShare.Client.Core.SignalR.OptimizationQueue;
using Fentavan.iShare.Client.Core;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.Tests.Http;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json;
using Quartz;
using Volo.Abp;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Http.Client.IdentityModel;
using Volo.Abp.Modularity;
using Xunit;

namespace Fentavan.Tests.ClientCore
{
    /// <summary>As the program's root module joins the client core: beside the identity-model HTTP client.</summary>
    [DependsOn(typeof(AbpHttpClientIdentityModelModule), typeof(ClientCoreModule))]
    public class ClientCoreTestModule : AbpModule
    {
    }

    /// <summary>
    /// Adds the BasicSetup shared module so its own resource files are present before any texts are
    /// loaded from the server.
    /// </summary>
    [DependsOn(typeof(ClientCoreTestModule), typeof(BasicSetupDomainSharedModule))]
    public class ClientCoreWithResourcesTestModule : AbpModule
    {
    }

    /// <summary>Defines a group with one action, as the program's providers do.</summary>
    public class OrderAuditActionProvider : CustomizeActionProvider
    {
        /// <summary>
        /// Registers an OrderAudit group with one child, OrderAudit.Check, whose parent name is the
        /// group.
        /// </summary>
        public override void Define(ICustomizeActionDefinitionContext context)
        {
            context.Add("OrderAudit", "Order audit").AddChild("OrderAudit.Check", "Check");
        }
    }

    /// <summary>
    /// Kept out of conventional registration so that only DuplicateActionGroupTestModule registers
    /// it. Otherwise every test would see the duplicate group.
    /// </summary>
    [DisableConventionalRegistration]
    public class SecondOrderAuditActionProvider : CustomizeActionProvider
    {
        public override void Define(ICustomizeActionDefinitionContext context)
        {
            context.Add("OrderAudit", "Order audit again");
        }
    }

    [DependsOn(typeof(ClientCoreTestModule))]
    public class DuplicateActionGroupTestModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            // The explicit registration puts the second provider beside OrderAuditActionProvider,
            // giving two definitions of the OrderAudit group.
            context.Services.AddTransient<SecondOrderAuditActionProvider>();
        }
    }

    /// <summary>
    /// Completes the TaskCompletionSource stored under "ran" with the job data's "order" value.
    /// TrySetResult keeps any later run of the same job from throwing.
    /// </summary>
    public class SignalJob : IJob
    {
        public Task Execute(IJobExecutionContext context)
        {
            ((TaskCompletionSource<object>)context.MergedJobDataMap["ran"]).TrySetResult(context.MergedJobDataMap["order"]);
            return Task.CompletedTask;
        }
    }

    public class FailingJob : IJob
    {
        public Task Execute(IJobExecutionContext context)
        {
            // The log test searches the jobs log for this exact message.
            throw new InvalidOperationException("cut list 7 has no boards");
        }
    }

    public class ClientCoreTests : IClassFixture<StandInServer>, IDisposable
    {
        /// <summary>
        /// The test only expects this policy to count as granted once the signed-in user's
        /// configuration has been loaded.
        /// </summary>
        private const string GrantedPolicy = "AfterSales.AfterOrderCreate.Audit";
        /// <summary>
        /// The longest time the tests wait for a job run or a hub message before failing.
        /// </summary>
        private static readonly TimeSpan Wait = TimeSpan.FromSeconds(15);
        private readonly StandInServer _server;
        /// <summary>
        /// Every started application is kept so that Dispose can clear and dispose each one.
        /// </summary>
        private readonly List<IAbpApplicationWithInternalServiceProvider> _applications = new List<IAbpApplicationWithInternalServiceProvider>();
        private readonly string _settingsFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "fms.json");

        public ClientCoreTests(StandInServer server)
        {
            _server = server;
            // Turns ABP telemetry off for the applications started by the tests.
            Environment.SetEnvironmentVariable("Abp__Telemetry__IsEnabled", "false");
            // The program keeps the server and language the user signed in to in fms.json beside it.
            File.WriteAllText(_settingsFile, JsonConvert.SerializeObject(new[] { new LoginDto { BaseUrl = server.BaseUrl, Language = "English" } }));
        }

        private IServiceProvider Start<TModule>() where TModule : IAbpModule
        {
            // Points remote services and the identity client at the server, signing in with the
            // password grant and the fixture's user, over plain HTTP.
            var configuration = new ConfigurationBuilder().AddInMemoryCollection(new Dictionary<string, string>
            {
                ["RemoteServices:Default:BaseUrl"] = _server.BaseUrl,
                ["IdentityClients:Default:Authority"] = _server.BaseUrl,
                ["IdentityClients:Default:GrantType"] = "password",
                ["IdentityClients:Default:ClientId"] = "client",
                ["IdentityClients:Default:UserName"] = StandInServer.UserName,
                ["IdentityClients:Default:UserPassword"] = StandInServer.Password,
                ["IdentityClients:Default:RequireHttps"] = "false"
            }).Build();
            var application = AbpApplicationFactory.Create<TModule>(options =>
            {
                options.UseAutofac();
                // Replaces the application's configuration with the in-memory one, so no settings
                // file or environment decides the server or user.
                options.Services.ReplaceConfiguration(configuration);
            });
            // The application is added before Initialize, so it is still disposed if
            // initialization throws.
            _applications.Add(application);
            application.Initialize();
            // The configuration the provider holds is shared by the whole process: start from none.
            application.ServiceProvider.GetRequiredService<IApplicationConfigurationProvider>().DisposeAsync().GetAwaiter().GetResult();
            return application.ServiceProvider;
        }

        [Fact]
        public async Task Texts_loaded_from_the_server_are_read_through_the_localization_configuration()
        {
            var services = Start<ClientCoreTestModule>();
            var provider = services.GetRequiredService<IApplicationConfigurationProvider>();
            var L = services.GetRequiredService<ILocalizationConfiguration>();

            Assert.Equal(StandInServer.UserName, (await provider.GetCurrentUserDtoAsync()).UserName);
            // The user is fetched before the texts are loaded, and the test relies on that order.
            await provider.LoadLocalizationFromAPIAsync();

            // A known key returns its text. An unknown key in a known resource returns the bare
            // name, NoSuchText. A key in an unknown resource comes back whole,
            // Nowhere::NoSuchText.
            Assert.Equal("Export file type is null", L["BasicSetup::ExportFileTypeIsNullMsg"].Value);
            Assert.Equal("NoSuchText", L["BasicSetup::NoSuchText"].Value);
            Assert.Equal("Nowhere::NoSuchText", L["Nowhere::NoSuchText"].Value);
        }

        [Fact]
        public async Task Before_the_server_texts_are_loaded_the_parts_own_resource_files_answer()
        {
            // No server call is made here, so the text can only come from BasicSetup's own
            // resource files.
            var L = Start<ClientCoreWithResourcesTestModule>().GetRequiredService<ILocalizationConfiguration>();

            Assert.Equal("Export file type is null", L["BasicSetup::ExportFileTypeIsNullMsg"].Value);
        }

        [Fact]
        public async Task Policies_count_as_granted_only_once_the_signed_in_configuration_is_loaded()
        {
            var provider = Start<ClientCoreTestModule>().GetRequiredService<IApplicationConfigurationProvider>();

            // Before the configuration is loaded no policy counts as granted.
            // GetCurrentUserDtoAsync loads it, and then only policies the server grants pass.
            Assert.False(await provider.IsGrantedPolicyAsync(GrantedPolicy));
            await provider.GetCurrentUserDtoAsync();

            Assert.True(await provider.IsGrantedPolicyAsync(GrantedPolicy));
            Assert.False(await provider.IsGrantedPolicyAsync("AfterSales.NoSuchPolicy"));
        }

        [Fact]
        public async Task A_customize_action_registered_by_a_provider_is_found_by_the_manager()
        {
            var manager = Start<ClientCoreTestModule>().GetRequiredService<ICustomizeActionManager>();

            var actions = await manager.GetAllCustomizeActionDtoToListAsync();

            // The group itself has no parent name. Its child names the group as its parent.
            Assert.Contains(actions, a => a.Name == "OrderAudit" && a.DisplayName == "Order audit" && a.ParentName == null);
            Assert.Contains(actions, a => a.Name == "OrderAudit.Check" && a.ParentName == "OrderAudit");
        }

        [Fact]
        public async Task A_second_provider_adding_an_existing_group_stops_the_definitions()
        {
            var manager = Start<DuplicateActionGroupTestModule>().GetRequiredService<ICustomizeActionManager>();

            // Reading the definitions fails with UserFriendlyException once the second provider
            // adds the OrderAudit name again.
            await Assert.ThrowsAsync<UserFriendlyException>(() => manager.GetAllCustomizeActionToList());
        }

        [Fact]
        public async Task A_job_scheduled_through_the_schedule_center_runs_with_its_data_until_deleted()
        {
            var center = Start<ClientCoreTestModule>().GetRequiredService<IScheduleCenter>();
            var ran = new TaskCompletionSource<object>();

            // The job class is given by its full name and assembly name. The JobDataMap carries
            // the completion source and the order number into SignalJob.
            var added = await center.AddJobAsync("cut-list", "tests", typeof(SignalJob).FullName, typeof(SignalJob).Assembly.GetName().Name,
                new JobDataMap { ["ran"] = ran, ["order"] = "SO-1" }, 60);

            // A code of 0 is the schedule center's result for success, as these assertions use it.
            Assert.Equal(0, added.Code);
            // WhenAny returns the job's task only if the job ran within Wait. Otherwise it returns
            // the delay and the assertion fails.
            Assert.Same(ran.Task, await Task.WhenAny(ran.Task, Task.Delay(Wait)));
            Assert.Equal("SO-1", ran.Task.Result);
            Assert.Equal(0, (await center.DeleteJobAsync("cut-list", "tests")).Code);
            // After the job is deleted, stopping it gives -1.
            Assert.Equal(-1, (await center.StopJobAsync("cut-list", "tests")).Code);
        }

        [Fact]
        public async Task The_schedule_center_refuses_a_job_without_a_name_or_a_known_class()
        {
            var center = Start<ClientCoreTestModule>().GetRequiredService<IScheduleCenter>();

            // An empty job name gives -3. A class name that does not resolve gives -1, and
            // stopping that job, which was never added, also gives -1.
            var unnamed = await center.AddJobAsync("", "tests", typeof(SignalJob).FullName, typeof(SignalJob).Assembly.GetName().Name, new JobDataMap(), 60);
            var unknown = await center.AddJobAsync("lost", "tests", "Fentavan.Tests.NoSuchJob", typeof(SignalJob).Assembly.GetName().Name, new JobDataMap(), 60);

            Assert.Equal(-3, unnamed.Code);
            Assert.Equal(-1, unknown.Code);
            Assert.Equal(-1, (await center.StopJobAsync("lost", "tests")).Code);
        }

        [Fact]
        public async Task A_job_that_throws_is_written_to_the_jobs_log()
        {
            var center = Start<ClientCoreTestModule>().GetRequiredService<IScheduleCenter>();
            // The jobs log is a file per day, named yyyy-MM-dd.txt, in a Jobs folder beside the
            // program.
            var log = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Jobs", DateTime.Now.ToString("yyyy-MM-dd") + ".txt");
            // Recorded so that the test deletes the log only if this run created it.
            var logWasThere = File.Exists(log);

            await center.AddJobAsync("failing", "tests", typeof(FailingJob).FullName, typeof(FailingJob).Assembly.GetName().Name, new JobDataMap(), 60);
            var written = false;
            // Polls every 100 ms, up to 150 times, which is about 15 seconds, until the failure's
            // message appears in the log.
            for (var i = 0; i < 150 && !written; i++)
            {
                await Task.Delay(100);
                written = File.Exists(log) && File.ReadAllText(log).Contains("cut list 7 has no boards");
            }
            // The job is deleted before the assertion, so it stops running even if the test fails.
            await center.DeleteJobAsync("failing", "tests");
            if (!logWasThere && File.Exists(log))
            {
                File.Delete(log);
            }

            Assert.True(written);
        }

        [Fact]
        public async Task The_optimization_queue_hub_receives_the_servers_announcement()
        {
            var hub = Start<ClientCoreTestModule>().GetRequiredService<IOptimizationQueueHubConect>();
            var announced = new TaskCompletionSource<string>();
            // The handler is attached before connecting, so an announcement that arrives at once
            // is not missed.
            hub.ProcessMessage += (sender, message) => announced.TrySetResult(message);

            await hub.Connect(_server.BaseUrl);
            await hub.StartOptimizationQueueAsync();

            Assert.Same(announced.Task, await Task.WhenAny(announced.Task, Task.Delay(Wait)));
            // The server's announcement carries the signed-in user's name.
            Assert.Equal(StandInServer.UserName, announced.Task.Result);
            await hub.Dispose();
        }

        /// <summary>
        /// Clears the shared configuration provider of every started application before disposing
        /// it, so no loaded user or texts carry over. It then removes the fms.json written by the
        /// constructor.
        /// </summary>
        public void Dispose()
        {
            foreach (var application in _applications)
            {
                application.ServiceProvider.GetRequiredService<IApplicationConfigurationProvider>().DisposeAsync().GetAwaiter().GetResult();
                application.Dispose();
            }
            File.Delete(_settingsFile);
        }
    }
}
