/*
 * Shows one order's operation results as a read-only Gantt chart and, when confirmed, sends them
 * to the engineer-orders service. The public result field is null until something assigns it, so
 * it must be set before the form loads for the chart to fill. On Load, its OperationResults become
 * GanttTask rows sorted by start time and bound to the chart. The constructor only localizes
 * captions. The Scheduling button sends the same result object through
 * CreateProductionSolutionAsync behind an overlay, then ends the dialog with OK whether or not the
 * call succeeded.
 */
using System.Linq;
using System.Threading.Tasks;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGantt;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Customization;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraTab;
using DevExpress.XtraTab.ButtonPanel;
using DevExpress.XtraTreeList.Columns;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.StandardOrder.EngineerOrderPool.ViewModels;
using Fentavan.iShare.Client.Properties;
using Fentavan.StandardOrder.APSOperationResults;
using Fentavan.StandardOrder.APSOrderResults;
using Fentavan.StandardOrder.EngineerOrderItemDetails;
using Fentavan.StandardOrder.EngineerOrders;
using System;
using System.Collections.Generic;
using Systemert = System.Runtime.InteropServices;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
using System.Data;
using Fentavan.iShare.Client.Core;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.Report;
using DevExpress.XtraReports.UI;
using Volo.Abp.Http.Client;
using Microsoft.Extensions.DependencyInjection;
using IdentityModel;
using Volo.Abp.IdentityModel;
using Fentavan.Utility;
using DevExpress.XtraBars.Ribbon.ViewInfo;
using DevExpress.XtraEditors.Mask;

namespace Fentavan.iShare.Client.Forms.StandardOrder.EngineerOrderPool
{
    public partial class SchedulingResultDialog : XtraForm, ITransientDependency
    {
        private readonly IEngineerOrdersAppService _engineerOrdersAppService;

        /// <summary>
        /// Localization lookup: indexing it with a key gives a value that is cast to string for
        /// captions and messages.
        /// </summary>
        private readonly ILocalizationConfiguration L;

        private readonly IAPSOrderResultsAppService _aPSOrderResultsAppService;
        private readonly IAPSOperationResultsAppService _aPSOperationResultsAppService;
        private readonly IObjectMapper _objectMapper;
        /// <summary>
        /// Source for both the chart and the submission. The constructor never sets it, so while it
        /// stays null Load draws nothing and Scheduling sends nothing.
        /// </summary>
        public CreateAPSResultForOrderResult _createAPSResultForOrderResult;
        /// <summary>
        /// Services arrive through dependency injection. As an ITransientDependency, each
        /// resolution yields a new dialog. InitializeComponent must run before InitData, because
        /// InitData reads the ribbon buttons and Gantt columns that InitializeComponent creates.
        /// </summary>
        public SchedulingResultDialog(ILocalizationConfiguration l,
              IAPSOrderResultsAppService aPSOrderResultsAppService,
              IAPSOperationResultsAppService aPSOperationResultsAppService,
            IObjectMapper objectMapper,
            IEngineerOrdersAppService engineerOrdersAppService)
        {
            _engineerOrdersAppService = engineerOrdersAppService;
            _objectMapper = objectMapper;
            _aPSOperationResultsAppService = aPSOperationResultsAppService;
            _aPSOrderResultsAppService = aPSOrderResultsAppService;
            L = l;
            InitializeComponent();
            // Not awaited, but InitData contains no await, so it runs to the end before the
            // constructor returns.
            InitData();
        }
        private async Task InitData()
        {
            this.SetFormControlsStyle((string)L["StandardOrder::APSOrderResult"], L, "StandardOrder", "APSOrderResult", true, true, false, true);
            this.btnLock.InitImageAndLanguage("StandardOrder::Permission:Lock", L);
            this.btnScheduling.InitImageAndLanguage("StandardOrder::Permission:ConfirmScheduling", L);
            this.btnLayout.InitImageAndLanguage("iShare::Permission:Layout", L);
            this.btnLayoutRestore.InitImageAndLanguage("iShare::Permission:LayoutRestore", L);
            this.barSubItemLayout.InitImageAndLanguage("iShare::CustomizeLayout", L);
            // Each caption key is the prefix plus the column's FieldName; for example, the
            // StartDate column looks up StandardOrder::SchedulingResultDialog:StartDate. ToList
            // takes a snapshot of the columns before the loop.
            foreach (var item in this.ganttControl1.Columns.ToList())
            {
                item.Caption = (string)L["StandardOrder::SchedulingResultDialog:" + item.FieldName];
            }
        }
        private async Task MakeGanttView()
        {
            // If the result is missing or has no operation results, nothing is bound and the chart
            // stays empty.
            if (_createAPSResultForOrderResult != null && _createAPSResultForOrderResult.OperationResults != null && _createAPSResultForOrderResult.OperationResults.Count > 0)
            {
                // Ids are numbered from the original order, before sorting. For example, three
                // results starting at 9:00, 8:00 and 10:00 get Ids 1, 2 and 3 and are then listed
                // as 2, 1, 3. ParentId stays null, so every row is a root.
                List<GanttTask> ganttTask = _createAPSResultForOrderResult.OperationResults.Select((item, index) => new GanttTask() { Id = index + 1, Name = _createAPSResultForOrderResult.OrderId + ":" + item.Opcode, StartDate = item.StartTime, EndDate = item.EndTime, Opcode = item.Opcode, OrderId = _createAPSResultForOrderResult.OrderId }).OrderBy(x => x.StartDate).ToList();
                // These field names must match GanttTask property names exactly. They are set
                // before DataSource so the binding uses them.
                this.ganttControl1.TreeListMappings.KeyFieldName = "Id";
                this.ganttControl1.TreeListMappings.ParentFieldName = "ParentId";
                this.ganttControl1.ChartMappings.StartDateFieldName = "StartDate";
                this.ganttControl1.ChartMappings.FinishDateFieldName = "EndDate";
                this.ganttControl1.ChartMappings.TextFieldName = "Name";
                this.ganttControl1.DataSource = ganttTask;
                this.ganttControl1.OptionsView.ShowColumns = true;
                this.ganttControl1.OptionsView.ShowHorzLines = true;
                this.ganttControl1.OptionsView.ShowVertLines = true;
                // Runs after binding so the column widths fit the loaded text.
                this.ganttControl1.BestFitColumns();
                this.ganttControl1.ExpandAll();
                ganttControl1.Refresh();
            }

        }
        private async void SchedulingResultDialog_Load(object sender, EventArgs e)
        {
            await MakeGanttView();
        }


        private async void btnScheduling_ItemClick(object sender, ItemClickEventArgs e)
        {
            IOverlaySplashScreenHandle overlayHandle = null;
            try
            {
                // With no result, no overlay is shown and nothing is sent, but the finally block
                // still sets OK.
                if (_createAPSResultForOrderResult != null)
                {
                    overlayHandle = SplashScreenManager.ShowOverlayForm(this);
                    CreateProductionSolutionInput input = new CreateProductionSolutionInput()
                    {
                        OrderId = _createAPSResultForOrderResult.OrderId,
                        RoutingSplit = "_",
                        createAPSResultForOrderResult = _createAPSResultForOrderResult

                    };
                    await _engineerOrdersAppService.CreateProductionSolutionAsync(input);
                    ToastNotificationsHelper.ShowNotification((string)L["iShare::SuccessfullySaved"], (string)L["iShare::Notification"]);
                }
            }
            catch (Exception ex)
            {
                // The error's message is shown as is. Afterwards, finally still sets DialogResult
                // to OK, so the caller sees OK after a failure as well.
                XtraMessageBox.Show(ex.Message);
            }
            finally
            {
                // The handle stays null when no result was set or when showing the overlay threw.
                if (overlayHandle != null)
                {
                    SplashScreenManager.CloseOverlayForm(overlayHandle);
                }
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Paints every task dependency line that the chart draws in the skin's Danger fill color.
        /// </summary>
        private async void ganttControl1_CustomDrawTaskDependency(object sender, CustomDrawTaskDependencyEventArgs e)
        {
            e.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
        }
    }
}
