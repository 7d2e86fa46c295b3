/*
 * Tests the DataV module from three sides: a file upload through HTTP proxies against the shared
 * server, the permission tree its contracts module defines, and data-annotation validation of the
 * upload and database-setting inputs. DataVClientTestModule only combines the DataV HTTP API
 * client with identity-model authentication. The permission test starts the contracts module alone
 * with Autofac and reads the definitions from the permission manager.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading.Tasks;
using Fentavan.DataV;
using Fentavan.DataV.DatabaseSettings;
using Fentavan.DataV.Files;
using Fentavan.DataV.Permissions;
using Fentavan.Tests.CustomMenu;
using Fentavan.Tests.Http;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Http.Client.IdentityModel;
using Volo.Abp.Modularity;
using Xunit;

namespace Fentavan.Tests.DataV
{
    [DependsOn(typeof(DataVHttpApiClientModule), typeof(AbpHttpClientIdentityModelModule))]
    public class DataVClientTestModule : AbpModule
    {
    }

    public class DataVTests : IClassFixture<StandInServer>
    {
        private readonly StandInServer _server;

        public DataVTests(StandInServer server)
        {
            _server = server;
        }

        // The shipment, catalogue and warehouse dialogs upload pictures through this service.
        [Fact]
        public async Task A_file_is_uploaded_through_the_DataV_proxy()
        {
            using (var application = ModuleClient.Start<DataVClientTestModule>(_server))
            {
                var files = application.ServiceProvider.GetRequiredService<IFileAppService>();

                var result = await files.CreateAsync(new FileUploadInputDto { Bytes = new byte[] { 0xFF, 0xD8, 0xFF }, Name = "exception-1.jpg" });

                // Only the returned name is checked, not the stored bytes.
                Assert.Equal("exception-1.jpg", result.Name);
            }
        }

        [Fact]
        public void Each_dashboard_area_has_create_edit_and_delete_under_the_DataV_node_of_the_kanban_group()
        {
            using (var application = AbpApplicationFactory.Create<DataVApplicationContractsModule>(o => o.UseAutofac()))
            {
                application.Initialize();
                var permissions = application.ServiceProvider.GetRequiredService<IPermissionDefinitionManager>();

                // Exactly one permission sits under the KanbanReportManage group, and its twelve
                // children each have exactly Create, Delete and Edit, sorted by name before
                // comparing so definition order does not matter.
                var root = permissions.GetGroups().Single(g => g.Name == "KanbanReportManage").Permissions.Single();
                Assert.Equal(DataVPermissions.GroupName, root.Name);
                Assert.Equal(12, root.Children.Count);
                Assert.All(root.Children, area => Assert.Equal(
                    new[] { ".Create", ".Delete", ".Edit" }.Select(s => area.Name + s),
                    area.Children.Select(p => p.Name).OrderBy(n => n)));
                // GetOrNull gives null for an undefined name, so every name listed by GetAll must
                // be defined.
                Assert.All(DataVPermissions.GetAll(), name => Assert.NotNull(permissions.GetOrNull(name)));
            }
        }

        [Fact]
        public void Upload_and_database_connection_inputs_need_their_fields_within_their_lengths()
        {
            // Each input leaves out one field, so both Bytes and Name must be required for these
            // to fail.
            Assert.False(IsValid(new FileUploadInputDto { Name = "a.jpg" }));
            Assert.False(IsValid(new FileUploadInputDto { Bytes = new byte[] { 1 } }));

            var setting = new DatabaseSettingCreateDto
            {
                UserName = "sa", Password = "pw", IpAddress = "127.0.0.1", Port = "12345678", Name = "MES", Database = "mes"
            };
            // An eight-character port passes and nine characters fail, so eight is the longest
            // port accepted.
            Assert.True(IsValid(setting));
            setting.Port = "123456789";
            Assert.False(IsValid(setting));
            setting.Port = "1433";
            // With the port valid again, a null Database alone makes the input invalid.
            setting.Database = null;
            Assert.False(IsValid(setting));
        }

        private static bool IsValid(object input)
        {
            // validateAllProperties true makes TryValidateObject check length attributes too;
            // without it only Required would be checked.
            return Validator.TryValidateObject(input, new ValidationContext(input), new List<ValidationResult>(), true);
        }
    }
}
