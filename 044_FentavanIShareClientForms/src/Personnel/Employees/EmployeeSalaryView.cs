/*
 * Shows a salary table that the server builds from operation logs between two times, optionally
 * for one employee name. Load localizes the texts and defaults the range to the current month
 * through today. It enables the generate button only if the policy is granted, then loads once.
 * Reload turns the server's column names and string rows into a DataTable, so the grid shows
 * whatever columns come back. The query button and the ribbon reload both run that same Reload.
 */
using System;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.ProductionScheduling.MachineOperationLogs;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.Personnel.Employees
{
    /// <summary>
    /// The employees' salaries (Personnel.EmployeeSalarys) that the server works out from the machine
    /// operation logs between two sign-in times, for one employee or all: a table whose columns the server
    /// names.
    /// </summary>
    public partial class EmployeeSalaryView : XtraUserControl, ITransientDependency
    {
        private readonly IMachineOperationLogsAppService _machineOperationLogsAppService;
        private readonly ILocalizationConfiguration L;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;

        public EmployeeSalaryView(IMachineOperationLogsAppService machineOperationLogsAppService, ILocalizationConfiguration l, IApplicationConfigurationProvider applicationConfigurationProvider)
        {
            _machineOperationLogsAppService = machineOperationLogsAppService;
            L = l;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            InitializeComponent();
        }

        private async void EmployeeSalaryView_Load(object sender, EventArgs e)
        {
            btnReload.InitImageAndLanguage("iShare::Permission:Reload", L);
            btnQuery.Text = L["Personnel::Permission:GenerateSalary"];
            lbldateLoginTime.Text = L["Personnel::EmployeeSalary:LoginTime"];
            lbldateLoginOutTime.Text = L["Personnel::EmployeeSalary:LoginOutTime"];
            lbltxtEmployeeName.Text = L["Personnel::EmployeeSalary:EmployeeName"];
            // The first day of this month at midnight: on the 17th, AddDays(1 - 17) = AddDays(-16)
            // gives the 1st.
            dateLoginTime.EditValue = DateTime.Today.AddDays(1 - DateTime.Today.Day);
            // Tomorrow at midnight, so all of today falls inside the range.
            dateLoginOutTime.EditValue = DateTime.Today.AddDays(1);
            // The policy is checked once at load, so a later change in grants shows only when the
            // view loads again.
            btnQuery.Enabled = await _applicationConfigurationProvider.IsGrantedPolicyAsync("Personnel.EmployeeSalarys.GenerateSalary");
            await Reload();
        }

        private async Task Reload()
        {
            // A cleared date editor is not a DateTime and is sent as null. Otherwise the date is
            // sent as a 24-hour string such as "2000-01-01 00:00:00", and an empty name is sent as
            // null.
            var salary = await _machineOperationLogsAppService.GetEmployeeSalaryListAsync(new GetEmployeeSalarysInput
            {
                LoginTime = (dateLoginTime.EditValue as DateTime?)?.ToString("yyyy-MM-dd HH:mm:ss"),
                LoginOutTime = (dateLoginOutTime.EditValue as DateTime?)?.ToString("yyyy-MM-dd HH:mm:ss"),
                EmployeeName = string.IsNullOrEmpty(txtEmployeeName.Text) ? null : txtEmployeeName.Text
            });
            var table = new DataTable();
            // A null result or null lists give an empty table instead of an exception. A repeated
            // column name makes Columns.Add throw DuplicateNameException.
            foreach (var name in salary?.ColumnNames ?? Enumerable.Empty<string>())
            {
                table.Columns.Add(name);
            }
            foreach (var row in salary?.RowData ?? Enumerable.Empty<System.Collections.Generic.List<string>>())
            {
                // Take keeps only as many values as there are columns: with 3 columns, a row of 5
                // values keeps its first 3. A shorter row leaves its remaining cells empty.
                table.Rows.Add(row.Take(table.Columns.Count).Cast<object>().ToArray());
            }
            // The old columns are cleared so the view creates columns from the new table's names
            // instead of keeping the previous layout.
            gridView.Columns.Clear();
            gridControl.DataSource = table;
        }

        private async void btnQuery_Click(object sender, EventArgs e)
        {
            await Reload();
        }

        private async void btnReload_ItemClick(object sender, ItemClickEventArgs e)
        {
            await Reload();
        }
    }
}
