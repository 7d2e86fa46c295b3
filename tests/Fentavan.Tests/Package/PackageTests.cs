/*
 * Checks the package module without its screens, through three routes. The package app service is
 * called over the HTTP client proxy against a StandInServer shared by the class, and an order's
 * created package must come back in a filtered list. The permission tree is read from an
 * application built from the contracts module, comparing each permission's chain of parents and
 * the order of the PackageManage group. Create and update inputs are run through data annotation
 * validation at and just past the limits in the module's consts.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading.Tasks;
using Fentavan.Package;
using Fentavan.Package.PackageRuleDetails;
using Fentavan.Package.PackageRules;
using Fentavan.Package.Packages;
using Fentavan.Tests.CustomMenu;
using Fentavan.Tests.Http;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Http.Client.IdentityModel;
using Volo.Abp.Modularity;
using Xunit;

namespace Fentavan.Tests.Package
{
    /// <summary>
    /// Combines the package HTTP API client with the identity-model client module, so proxies
    /// resolved from this module call the server with authentication. Other test modules depend on
    /// it.
    /// </summary>
    [DependsOn(typeof(PackageHttpApiClientModule), typeof(AbpHttpClientIdentityModelModule))]
    public class PackageClientTestModule : AbpModule
    {
    }

    /// <summary>
    /// xUnit builds one StandInServer for all tests in this class and passes it to the constructor.
    /// </summary>
    public class PackageTests : IClassFixture<StandInServer>
    {
        private readonly StandInServer _server;

        public PackageTests(StandInServer server)
        {
            _server = server;
        }

        // The package assignment and scan screens list an order's packages by order and code.
        [Fact]
        public async Task A_package_created_through_the_module_proxy_is_listed_for_the_package_assignment_screen()
        {
            // Each test starts its own client application against the shared server and disposes
            // it at the end.
            using (var application = ModuleClient.Start<PackageClientTestModule>(_server))
            {
                var packages = application.ServiceProvider.GetRequiredService<IPackageAppService>();

                var created = await packages.CreateAsync(new PackageCreateDto
                {
                    OrderId = "SO-3107", PackageCode = "SO-3107-P01", SolutionConfigCode = "STD", SequenceNo = 1, PackageCnt = 6, PackingMode = PackingMode.General
                });
                // The list is filtered by the order just used. MaxResultCount 999 keeps the new
                // package on the single page returned.
                var page = await packages.GetListAsync(new GetPackagesInput { OrderId = "SO-3107", MaxResultCount = 999 });

                // A non-empty Id shows the server assigned one on create.
                Assert.NotEqual(Guid.Empty, created.Id);
                // Contains is used instead of a count because the shared server may hold other
                // packages of the same order.
                Assert.Contains(page.Items, p => p.Id == created.Id && p.PackageCode == "SO-3107-P01" && p.PackingMode == PackingMode.General && p.SequenceNo == 1);
            }
        }

        // The scan, in/out-bound and rule screens show their buttons by these names.
        [Fact]
        public void The_permissions_the_package_screens_check_hang_under_their_menu_nodes()
        {
            // Providers are collected as the container registers them, which needs Autofac.
            using (var application = AbpApplicationFactory.Create<PackageApplicationContractsModule>(o => o.UseAutofac()))
            {
                // Definitions are only available after Initialize has run the module's providers.
                application.Initialize();
                var permissions = application.ServiceProvider.GetRequiredService<IPermissionDefinitionManager>();

                // Ancestors lists the nearest parent first and the root last: the ManualScan
                // permission sits under Package.PAScan, which sits under PackageScan.
                Assert.Equal(new[] { "Package.PAScan", "PackageScan" }, Ancestors(permissions.Get("Package.PAScan.ManualScan")));
                Assert.Equal(new[] { "Package.Basic.InStorages", "PackageScan" }, Ancestors(permissions.Get("Package.Basic.InStorages.Allocation")));
                Assert.Equal(new[] { "Package.Basic.OutStorages", "PackageScan" }, Ancestors(permissions.Get("Package.Basic.OutStorages.PackageOut")));
                // Both rule permissions are direct children of RuleSetting.
                Assert.Equal(new[] { "RuleSetting" }, Ancestors(permissions.Get("Package.Basic.PackageRules")));
                Assert.Equal(new[] { "RuleSetting" }, Ancestors(permissions.Get("Package.GeneratePackageRules")));
                Assert.Equal(new[] { "Package.PackageSettings", "RuleSetting" }, Ancestors(permissions.Get("Package.PackageSettings.Save")));
                Assert.Equal(new[] { "StandardOrderPackageScan" }, Ancestors(permissions.Get("Package.StandardProductPackage")));
                // The package log is offered with the other logs of the About menu.
                Assert.Equal(new[] { "AboutLogs" }, Ancestors(permissions.Get("Package.PackLogs")));
                // AboutLogs, the parent of Package.PackLogs, must itself belong to the About
                // group.
                Assert.Contains(permissions.GetGroups().Single(g => g.Name == "About").Permissions, p => p.Name == "AboutLogs");

                var group = permissions.GetGroups().Single(g => g.Name == "PackageManage");
                // The group's top-level permissions are compared in order, so a reordering of
                // their definitions fails this test.
                Assert.Equal(new[] { "RuleSetting", "PackageScan", "StandardOrderPackageScan" }, group.Permissions.Select(p => p.Name));
            }
        }

        [Fact]
        public void Packing_rule_package_and_rule_detail_inputs_keep_the_limits_of_the_module_consts()
        {
            // Each limit is tested at its const (valid) and one past it (invalid), so a change to
            // a const and its attribute must move together.
            Assert.True(IsValid(new PackageRuleCreateDto { PackageTypeCode = new string('C', PackageRuleConsts.PackageTypeCodeMaxLength), PackageTypeName = "Drawers" }));
            Assert.False(IsValid(new PackageRuleCreateDto { PackageTypeCode = new string('C', PackageRuleConsts.PackageTypeCodeMaxLength + 1), PackageTypeName = "Drawers" }));
            // An update carrying only a type code does not pass validation.
            Assert.False(IsValid(new PackageRuleUpdateDto { PackageTypeCode = "DR" }));

            Assert.True(IsValid(new PackageCreateDto { OrderId = new string('O', PackageConsts.OrderIdMaxLength), PackageCode = "P01", SolutionConfigCode = "STD", PackageCodePrefix = "ABCD" }));
            Assert.False(IsValid(new PackageCreateDto { OrderId = new string('O', PackageConsts.OrderIdMaxLength + 1), PackageCode = "P01", SolutionConfigCode = "STD" }));
            Assert.False(IsValid(new PackageCreateDto { OrderId = "SO-3107", PackageCode = "P01", SolutionConfigCode = "STD", PackageCodePrefix = "ABCDE" }));
            // A create without a PackageCode is refused.
            Assert.False(IsValid(new PackageCreateDto { OrderId = "SO-3107", SolutionConfigCode = "STD" }));

            Assert.True(IsValid(new PackageRuleDetailCreateDto { RuleName = "Doors", RuleCode = "R1", RuleExpression = new string('x', PackageRuleDetailConsts.RuleExpressionMaxLength) }));
            Assert.False(IsValid(new PackageRuleDetailCreateDto { RuleName = "Doors", RuleCode = "R1", RuleExpression = new string('x', PackageRuleDetailConsts.RuleExpressionMaxLength + 1) }));
            // A rule detail without a RuleExpression is refused, as is one whose PackageCodeSuffix
            // has five characters.
            Assert.False(IsValid(new PackageRuleDetailCreateDto { RuleName = "Doors", RuleCode = "R1" }));
            Assert.False(IsValid(new PackageRuleDetailCreateDto { RuleName = "Doors", RuleCode = "R1", RuleExpression = "x", PackageCodeSuffix = "ABCDE" }));
        }

        /// <summary>
        /// Walks Parent links upward until one is null, so a top-level permission yields an empty
        /// sequence.
        /// </summary>
        private static IEnumerable<string> Ancestors(PermissionDefinition permission)
        {
            for (var parent = permission.Parent; parent != null; parent = parent.Parent)
            {
                yield return parent.Name;
            }
        }

        private static bool IsValid(object input)
        {
            // Passing true checks every property's attributes, including length limits; with false
            // only Required would be checked. The results list is discarded because only the
            // overall outcome matters.
            return Validator.TryValidateObject(input, new ValidationContext(input), new List<ValidationResult>(), true);
        }
    }
}
