using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraTreeList;
using Fentavan.CustomMenu.CustomizeMenus;
using Fentavan.iShare.Client.Forms.Report.Report;
using Fentavan.iShare.Client.Forms.Report.ReportStatisticsCenter;
using Fentavan.iShare.Client.Forms.Report.ReportViewer;
using Fentavan.Report;
using Fentavan.Report.StimulsoftReports;
using Fentavan.Report.StimulsoftReports.Dto;
using Fentavan.Tests.CustomMenu;
using Fentavan.Tests.Shell;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Http.Client.IdentityModel;
using Volo.Abp.Modularity;
using Xunit;
using static Fentavan.Tests.Warehouse.WarehouseScreenTests;

namespace Fentavan.Tests.Report
{
    [DependsOn(typeof(ReportHttpApiClientModule), typeof(AbpHttpClientIdentityModelModule))]
    public class ReportClientTestModule : AbpModule
    {
    }

    /// <summary>
    /// The report screens as a user reaches them: signed in through the login form, opened from the
    /// main window's ribbon by their menu key, on data the test stored through the report service.
    /// </summary>
    public class ReportScreenTests
    {
        // The viewer's data sets are the SQL results of the report on the server; a viewer opened
        // without a report asks for the data sets of none and shows no grid.
        [Fact]
        public void The_report_viewer_opens_from_the_ribbon_without_a_report() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            {
                InShell(program, shell =>
                {
                    var screen = Open<ReportViewerView>(shell, "Reports.Stimulsoft.Viewer");
                    Assert.Equal(Guid.Empty, screen.ReportModel.ReportId);
                    Assert.Empty(screen.Controls.OfType<GridControl>());
                });
            }
        });

        // The statistics centre lists the form menus of the server and opens a report viewer entry
        // as a tab on the report its path names.
        [Fact]
        public void The_statistics_centre_lists_the_form_menus_and_opens_a_viewer_entry_on_its_report() => ProgramUnderTest.OnGuiThread(() =>
        {
            using (var program = new ProgramUnderTest())
            using (var client = ModuleClient.Start<CustomMenuClientTestModule>(program.Server))
            {
                var menus = client.ServiceProvider.GetRequiredService<ICustomizeMenuAppService>();
                var root = menus.CreateAsync(new CustomizeMenuCreateDto { Name = "Statistics", MenuType = MenuType.Forms }).GetAwaiter().GetResult();
                var reportId = Guid.NewGuid();
                menus.CreateAsync(new CustomizeMenuCreateDto { Name = "Daily output", ParentId = root.Id, MenuType = MenuType.Forms, RequiredPolicy = "Reports.Stimulsoft.Viewer", Path = $"reportId={reportId}&" }).GetAwaiter().GetResult();

                InShell(program, shell =>
                {
                    var screen = Open<ReportStatisticsCenterView>(shell, "Reports.ReportStatisticsCenter");
                    var tree = Field<TreeList>(screen, "tvProject");
                    ProgramUnderTest.PumpUntil(() => (tree.DataSource as IList)?.Count == 2);
                    tree.SetFocusedNode(tree.FindNodeByKeyID(((IList)tree.DataSource).Cast<CustomizeMenuDto>().Single(m => m.Name == "Daily output").Id));
                    var tabs = Field<TabbedView>(screen, "tabbedView2");
                    ProgramUnderTest.PumpUntil(() => tabs.Documents.Any());
                    var viewer = (ReportViewerView)tabs.Documents.Single().Control;
                    ProgramUnderTest.PumpUntil(() => viewer.ReportModel.ReportId == reportId);
                });
            }
        });
    }
}
