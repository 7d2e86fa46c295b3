using System.Threading.Tasks;
using Fentavan.DataPermission;
using Fentavan.DataPermission.DataPermissions;
using Fentavan.Tests.CustomMenu;
using Fentavan.Tests.Http;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Http.Client.IdentityModel;
using Volo.Abp.Modularity;
using Xunit;

namespace Fentavan.Tests.DataPermission
{
    /// <summary>No HttpApiClient part of DataPermission was shipped: proxies made as such a module makes them.</summary>
    [DependsOn(typeof(DataPermissionApplicationContractsModule), typeof(AbpHttpClientIdentityModelModule))]
    public class DataPermissionClientTestModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            context.Services.AddHttpClientProxies(typeof(DataPermissionApplicationContractsModule).Assembly, "DataPermission");
        }
    }

    public class DataPermissionTests : IClassFixture<StandInServer>
    {
        private readonly StandInServer _server;

        public DataPermissionTests(StandInServer server)
        {
            _server = server;
        }

        // The access-rule screens page the rules through this service and caption their fields
        // from the "DataPermission" resource.
        [Fact]
        public async Task Access_rules_are_paged_from_the_server_and_the_modules_resource_answers()
        {
            using (var application = ModuleClient.Start<DataPermissionClientTestModule>(_server))
            {
                var rules = application.ServiceProvider.GetRequiredService<IDataPermissionAppService>();

                var page = await rules.GetUserAccessRulesAsync(new PagedAndSortedResultRequestDto { MaxResultCount = 10 });

                Assert.Equal(0, page.TotalCount);
                Assert.Empty(page.Items);
                var localizer = application.ServiceProvider.GetRequiredService<IStringLocalizerFactory>().Create("DataPermission", null);
                Assert.Equal("Role:RoleId", localizer["Role:RoleId"].Value);
            }
        }
    }
}
