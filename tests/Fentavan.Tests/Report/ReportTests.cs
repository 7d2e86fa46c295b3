/*
 * Checks the report module without a server: the permission tree its contracts module defines, and
 * the behavior of its input types, meaning case-insensitive query parameters that can replace
 * batch values, button overrides that fall back to the button's own settings, the length and
 * required limits on report outputs, and the default sort of the report list query. Only the
 * permission test starts an ABP application; the other tests work on plain objects.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Fentavan.Report;
using Fentavan.Report.CustomReportPrinting.Dtos;
using Fentavan.Report.Permissions;
using Fentavan.Report.ReportOutput.Dto;
using Fentavan.Report.StimulsoftReports.Dto;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Volo.Abp.Authorization.Permissions;
using Xunit;

namespace Fentavan.Tests.Report
{
    // The report screen's create-and-list job runs through the root client module (iShare tests).
    public class ReportTests
    {
        [Fact]
        public void Report_design_sql_and_viewer_rights_hang_under_the_report_root_of_the_kanban_group()
        {
            // Autofac is used so the permission providers are collected as the container registers
            // them.
            using (var application = AbpApplicationFactory.Create<ReportApplicationContractsModule>(o => o.UseAutofac()))
            {
                application.Initialize();
                var permissions = application.ServiceProvider.GetRequiredService<IPermissionDefinitionManager>();

                var group = permissions.GetGroups().Single(g => g.Name == "KanbanReportManage");
                // The group's top-level names are sorted ordinally so definition order does not
                // matter; the expected array must itself be in ordinal order of the constants'
                // values, with the literal ReportStatis among them.
                Assert.Equal(new[] { ReportPermissions.OptimizeEngineReport, ReportPermissions.GroupName, ReportPermissions.CustomReportPrinting.Default, "ReportStatis" },
                    group.Permissions.Select(p => p.Name).OrderBy(n => n, StringComparer.Ordinal));
                // The SQL filter and filter field rights hang directly under the report page
                // right, while the viewer and output file hang under the root named by GroupName.
                Assert.Equal(ReportPermissions.Page_Report_Report, permissions.Get(ReportPermissions.Page_ReportSqls_Filter).Parent.Name);
                Assert.Equal(ReportPermissions.Page_Report_Report, permissions.Get(ReportPermissions.Page_ReportSqls_Filter_Field).Parent.Name);
                Assert.Equal(ReportPermissions.GroupName, permissions.Get(ReportPermissions.Page_Report_Stimulsoft_Viewer).Parent.Name);
                Assert.Equal(ReportPermissions.GroupName, permissions.Get(ReportPermissions.Page_Report_Output_File).Parent.Name);
                // Every constant names a defined permission but the dashboard and the printing prefix.
                Assert.Equal(new[] { ReportPermissions.CustomReportPrinting.GroupName, ReportPermissions.Page_Report_Stimulsoft_Dashboard },
                    ReportPermissions.GetAll().Where(n => permissions.GetOrNull(n) == null).OrderBy(n => n, StringComparer.Ordinal));
            }
        }

        [Fact]
        public void Query_parameters_are_case_insensitive_and_a_named_batch_parameter_replaces_the_batch_values()
        {
            // The collection initializer adds B-1 to BatchValues before any parameter is set.
            var input = new ReportQueryInput { BatchValues = { "B-1" } };
            // As the asserts below show, the null element is dropped and the rest come back as
            // strings, so 17, null, "18" reads as 17 and 18.
            input.SetParameter("Orders", new object[] { 17, null, "18" });
            input.SetParameter("Plant", "North");
            // A blank name is not stored: the count below stays at 2 and reading it returns the
            // given default.
            input.SetParameter(" ", "dropped");

            // The lowercase key finds the value stored as Plant.
            Assert.Equal("North", input.GetParameterOrDefault("plant"));
            Assert.Equal("none", input.GetParameterOrDefault(" ", "none"));
            Assert.Equal(2, input.Parameters.Count);
            // A named parameter that exists replaces BatchValues, and a single value becomes a
            // one-element list; a missing name or no name falls back to BatchValues.
            Assert.Equal(new[] { "17", "18" }, input.GetBatchValues("ORDERS"));
            Assert.Equal(new[] { "North" }, input.GetBatchValues("Plant"));
            Assert.Equal(new[] { "B-1" }, input.GetBatchValues("Missing"));
            Assert.Equal(new[] { "B-1" }, input.GetBatchValues());
        }

        [Fact]
        public void A_button_action_override_wins_over_the_button_definition_unless_it_is_null_or_blank()
        {
            var button = new ReportButtonDefinitionDto { OutputFormat = "pdf", MergeOutput = true };

            // An explicit false overrides MergeOutput = true, while null falls back to the
            // button's setting.
            Assert.False(button.ShouldMergeOutputs(false));
            Assert.True(button.ShouldMergeOutputs(null));
            // The button sets no include flag, yet null still yields true.
            Assert.False(button.ShouldIncludeReport(false));
            Assert.True(button.ShouldIncludeReport(null));
            Assert.Equal("xlsx", button.ResolveFormat("xlsx"));
            // A blank override falls back to the button's OutputFormat.
            Assert.Equal("pdf", button.ResolveFormat(" "));
            Assert.False(button.IsPrintRequest());
            // With no ActionType set the button is not a print request; PRINT makes it one.
            button.ActionType = "PRINT";
            Assert.True(button.IsPrintRequest());
        }

        [Fact]
        public void Report_outputs_need_a_code_and_name_within_120_characters_and_list_queries_sort_by_id_when_unsorted()
        {
            // A 120-character code and a 500-character remark pass, while 121 and 501 fail and a
            // missing name fails, so both limits are inclusive and Name is required.
            Assert.True(IsValid(new CreateOrUpdateReportOutputInput { Code = new string('C', 120), Name = "Labels", Remark = new string('r', 500) }));
            Assert.False(IsValid(new CreateOrUpdateReportOutputInput { Code = new string('C', 121), Name = "Labels" }));
            Assert.False(IsValid(new CreateOrUpdateReportOutputInput { Code = "L1" }));
            Assert.False(IsValid(new CreateOrUpdateReportOutputInput { Code = "L1", Name = "Labels", Remark = new string('r', 501) }));

            // Blank sorting counts as unsorted, and Normalize replaces it with Id.
            var query = new GetStimulsoftReportInput { Sorting = " " };
            query.Normalize();
            Assert.Equal("Id", query.Sorting);
        }

        /// <summary>
        /// True only if every attribute on every property passes.
        /// </summary>
        private static bool IsValid(object input)
        {
            return Validator.TryValidateObject(input, new ValidationContext(input), new List<ValidationResult>(), true);
        }
    }
}
