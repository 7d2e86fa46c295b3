/*
 * Checks the dictionary module from three sides: a create-then-list round trip through the HTTP
 * client proxy, the permission tree the contracts module defines, and the data-annotation limits
 * on the input objects. The proxy test starts a client application with ModuleClient.Start against
 * the StandInServer shared through the class fixture. The permission test builds and initializes
 * its own ABP application with Autofac. The validation test needs no application at all.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading.Tasks;
using Fentavan.Dictionary;
using Fentavan.Dictionary.DataDictionaries;
using Fentavan.Dictionary.DataDictionaryDetails;
using Fentavan.Dictionary.Permissions;
using Fentavan.Dictionary.TreeDataDictionaryDetails;
using Fentavan.Tests.CustomMenu;
using Fentavan.Tests.Http;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Http.Client.IdentityModel;
using Volo.Abp.Modularity;
using Xunit;

namespace Fentavan.Tests.Dictionary
{
    /// <summary>
    /// Client module combining the dictionary HTTP API client with ABP's identity-model HTTP client
    /// module, so IDataDictionaryAppService resolves to a proxy that calls the server.
    /// </summary>
    [DependsOn(typeof(DictionaryHttpApiClientModule), typeof(AbpHttpClientIdentityModelModule))]
    public class DictionaryClientTestModule : AbpModule
    {
    }

    /// <summary>
    /// IClassFixture gives every test in this class the same StandInServer instance, created before
    /// the first test and disposed after the last.
    /// </summary>
    public class DictionaryTests : IClassFixture<StandInServer>
    {
        private readonly StandInServer _server;

        public DictionaryTests(StandInServer server)
        {
            _server = server;
        }

        // The report, shipment and packing screens read their pick lists from the dictionaries
        // kept through this service.
        [Fact]
        public async Task A_data_dictionary_created_through_the_Dictionary_proxy_is_listed()
        {
            using (var application = ModuleClient.Start<DictionaryClientTestModule>(_server))
            {
                var dictionaries = application.ServiceProvider.GetRequiredService<IDataDictionaryAppService>();

                await dictionaries.CreateAsync(new DataDictionaryCreateDto { Code = "DeliveryMethod", Name = "Delivery method" });
                // MaxResultCount 999 lets the new entry appear even if other entries already exist
                // on the shared server; the assertion searches the page instead of expecting one
                // item.
                var page = await dictionaries.GetListAsync(new GetDataDictionariesInput { MaxResultCount = 999 });

                // A non-empty Id shows that the entry came back with a key assigned on creation.
                Assert.Contains(page.Items, d => d.Code == "DeliveryMethod" && d.Name == "Delivery method" && d.Id != Guid.Empty);
            }
        }

        [Fact]
        public void The_dictionary_and_page_setting_permissions_hang_under_the_basic_setting_node_of_the_system_group()
        {
            using (var application = AbpApplicationFactory.Create<DictionaryApplicationContractsModule>(o => o.UseAutofac()))
            {
                application.Initialize();
                var permissions = application.ServiceProvider.GetRequiredService<IPermissionDefinitionManager>();

                // Single on the group's permissions means SystemSetting must have exactly one
                // top-level permission, which must be SystemBasicSetting.
                var basic = permissions.GetGroups().Single(g => g.Name == "SystemSetting").Permissions.Single();
                Assert.Equal("SystemBasicSetting", basic.Name);
                // The children are sorted ordinally before comparing, so the expected array has to
                // be written in the ordinal order of the constants' values, not in definition
                // order.
                Assert.Equal(new[]
                {
                    DictionaryPermissions.PageConfigurations.Default, DictionaryPermissions.PagePermissions.Default,
                    DictionaryPermissions.DataDictionaries.Default, DictionaryPermissions.TreeDataDictionaries.Default
                }, basic.Children.Select(p => p.Name).OrderBy(n => n, StringComparer.Ordinal));
                Assert.Equal(DictionaryPermissions.PageConfigurations.Default, permissions.Get(DictionaryPermissions.PageConfigurations.ContractOrders).Parent.Name);
                // The page permission node must have exactly one child, Edit.
                Assert.Equal(new[] { DictionaryPermissions.PagePermissions.Edit }, permissions.Get(DictionaryPermissions.PagePermissions.Default).Children.Select(p => p.Name));
                // The detail names are not defined: the server grants them with their dictionary.
                Assert.Null(permissions.GetOrNull(DictionaryPermissions.DataDictionaryDetails.Default));
            }
        }

        [Fact]
        public void Dictionary_inputs_need_their_code_and_labels_within_the_stored_lengths()
        {
            // Boundary check: exactly CodeMaxLength characters pass and one more fails, so the
            // limit is inclusive.
            Assert.True(IsValid(new DataDictionaryCreateDto { Code = new string('C', DataDictionaryConsts.CodeMaxLength), Name = "Delivery method" }));
            Assert.False(IsValid(new DataDictionaryCreateDto { Code = new string('C', DataDictionaryConsts.CodeMaxLength + 1), Name = "Delivery method" }));
            // An update input carrying only a code is refused, so the update input requires more
            // than its code.
            Assert.False(IsValid(new DataDictionaryUpdateDto { Code = "DeliveryMethod" }));

            // Detail inputs are refused both when only Value is set and when Value is one
            // character over ValueMaxLength even with Label set.
            Assert.False(IsValid(new DataDictionaryDetailCreateDto { Value = "1" }));
            Assert.False(IsValid(new DataDictionaryDetailUpdateDto { Label = "Truck", Value = new string('V', DataDictionaryDetailConsts.ValueMaxLength + 1) }));

            // A tree item needs the dictionary it belongs to; an imported row needs its value.
            Assert.False(IsValid(new TreeDataDictionaryDetailCreateDto { Label = "Oak" }));
            Assert.True(IsValid(new TreeDataDictionaryDetailCreateDto { Label = "Oak", TreeDataDictionaryId = Guid.NewGuid() }));
            Assert.False(IsValid(new TreeDataDictionaryDetailFileCreateDto { Label = "Oak", ParentLabel = "Wood" }));
        }

        private static bool IsValid(object input)
        {
            // The final true makes TryValidateObject check every attribute, including the length
            // limits; with false only Required would be checked and the over-length inputs would
            // pass.
            return Validator.TryValidateObject(input, new ValidationContext(input), new List<ValidationResult>(), true);
        }
    }
}
