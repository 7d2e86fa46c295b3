/*
 * Shows the user audit modules in a read-only grid. Bind fetches one page of at most 1000 modules
 * from the user audit module service and sets that list as the grid's data source, so calling Bind
 * again replaces the rows.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.SplitOrder.OrderAuditingSettings;
using Fentavan.SplitOrder.OrderAuditPxmSettings;
using Fentavan.SplitOrder.UserAduitOrderModules;
using System.Linq;
using System.Windows.Forms;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.SplitOrder.Audit.Controls
{
    /// <summary>
    /// The audit flow: the audit modules assigned to users, listed on Bind.
    /// </summary>
    public class PXMAuditingFlowControl : XtraUserControl
    {
        public readonly GridControl gridControl = new GridControl { Dock = DockStyle.Fill };
        public readonly GridView gridView = new GridView();

        public PXMAuditingFlowControl()
        {
            // The view and the control are linked both ways so that the grid shows its rows
            // through this view.
            gridControl.MainView = gridView;
            gridView.GridControl = gridControl;
            gridView.OptionsBehavior.Editable = false;
            Controls.Add(gridControl);
        }

        public async void Bind(IOrderAuditPxmSettingsAppService orderAuditPxmSettingsAppService, ILocalizationConfiguration L, IObjectMapper objectMapper,
            IUserAduitOrderModulesAppService userAduitOrderModulesAppService, IOrderAuditingSettingsAppService orderAuditingSettingsAppService)
        {
            // With more than 1000 modules, only the first page is listed.
            var modules = await userAduitOrderModulesAppService.GetListAsync(new GetUserAduitOrderModulesInput { MaxResultCount = 1000 });
            gridControl.DataSource = modules.Items.ToList();
        }
    }
}
