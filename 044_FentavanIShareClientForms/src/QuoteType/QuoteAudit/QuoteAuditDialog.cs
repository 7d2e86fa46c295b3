/*
 * Shows one order's quote-type results as a maximized form, with one grid page and one left
 * navigation link per result, and lets the user add, delete and save rows, pass the quote audit,
 * or requote selected rows or the whole order. The constructor stores the injected services,
 * builds the designer layout and starts InitBind. InitBind localizes captions, loads the current
 * user and quote settings, and hides ribbon buttons the user has no policy for. The caller sets
 * the public orderId, salesOrderNo, salesOrderId and IsEdit fields and then calls ReloadAsync,
 * which builds the pages and refills quoteTypeGridUserViewModel. Save, pass and requote run the
 * injected _quoteGridUserControl's SaveAsync on that view model, then ReloadAsync with isSave
 * true, which writes the summed prices back to the order and the sales order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraNavBar;
using DevExpress.XtraReports.UI;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton.Services;
using Fentavan.iShare.Client.Forms.QuoteType.QuoteAudit.ViewModels;
using Fentavan.iShare.Client.Forms.QuoteType.QuoteType.Contracts;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.Package.PackageDetails;
using Fentavan.Package.Packages;
using Fentavan.SalesOrder.SalesOrderProducts;
using Fentavan.SalesOrder.SalesOrders;
using Fentavan.SplitOrder.AuditOrderLogs;
using Fentavan.SplitOrder.OrderItemDetails;
using Fentavan.SplitOrder.Orders;
using Fentavan.SplitOrder.ProductionSolutionOrders;
using Fentavan.SplitOrder.QuoteTypeResults;
using Fentavan.SplitOrder.QuoteTypes;
using Fentavan.SplitOrder.Settings;
using Volo.Abp.AspNetCore.Mvc.ApplicationConfigurations;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Json;
using Volo.Abp.ObjectMapping;
using DevExpress.XtraExport;
using DevExpress.XtraTreeList.Columns;

namespace Fentavan.iShare.Client.Forms.QuoteType.QuoteAudit
{
    public partial class QuoteAuditDialog : XtraForm, ITransientDependency
    {
        /// <summary>
        /// The order this form works on. The save, pass and requote handlers use this field, not
        /// ReloadAsync's parameter, and BindQuoteDatas also receives it, so it must hold the same
        /// id that is passed to ReloadAsync.
        /// </summary>
        public string orderId = string.Empty;

        /// <summary>
        /// The requote handlers look up every order with this sales order number and sum their
        /// SplitOrderQuotationPrice into the sales order's QuotationPrice.
        /// </summary>
        public string salesOrderNo = string.Empty;

        /// <summary>
        /// Rebuilt by each ReloadAsync that finds results, with one model per page pairing the grid
        /// control with its QuoteTypeResultDto. SaveAsync reads all pages from it, not only the
        /// displayed one.
        /// </summary>
        public QuoteTypeGridUserViewModel quoteTypeGridUserViewModel = new QuoteTypeGridUserViewModel();

        /// <summary>
        /// When false, ReloadAsync disables add, delete, save and pass, so only the two requote
        /// buttons can be used.
        /// </summary>
        public bool IsEdit = true;

        private QuoteTypeResultDto _quoteTypeResultDto = new QuoteTypeResultDto();

        /// <summary>
        /// Localization lookup by key. The indexer result is either cast to string or passed
        /// straight to string.Format and the message boxes.
        /// </summary>
        private readonly ILocalizationConfiguration L;

        private readonly IObjectMapper _objectMapper;

        private readonly IQuoteTypeResultsAppService _quoteTypeResultsAppService;

        private readonly IQuoteTypesAppService _quoteTypeAppService;

        private readonly IOrderQuoteService _orderQuoteService;

        private readonly IJsonSerializer _jsonSerializer;

        private readonly ISalesOrderAppService _salesOrderAppService;

        private readonly IOrderAppService _orderAppService;

        private readonly IAuditOrderLogsAppService _auditOrderLogsAppService;

        /// <summary>
        /// Filled by InitBind after its first await and used as the audit log Handler. It stays
        /// null until that await completes.
        /// </summary>
        private CurrentUserDto _currentUser;

        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;

        List<QuoteResultExtraFields2ViewModel> quoteResultExtraFields2ViewModels1 = new();

        /// <summary>
        /// The requote handlers load this sales order and write the recomputed quotation price to
        /// it.
        /// </summary>
        public Guid salesOrderId;

        /// <summary>
        /// 当前引用(是编辑状态)
        /// </summary>
        public QuoteGridUserControl currQuoteGridUserControl;

        /// <summary>
        /// Injected control used only for its operations: save, add row and delete row. Add and
        /// delete act on the control passed to them, which is the displayed page.
        /// </summary>
        private QuoteGridUserControl _quoteGridUserControl;
        private NavBarItem defaultBarItem = new NavBarItem();

        /// <summary>
        /// 是否审核通过了(0:否,1:是)
        /// </summary>
        public bool isPass = false;

        private readonly IOrderItemDetailAppService _orderItemDetailAppService;

        private readonly IProductionSolutionOrderAppService _productionSolutionOrderAppService;

        private readonly IPackageDetailAppService _packageDetailAppService;

        private readonly IPackageAppService _packageAppService;

        private readonly IAddDynamicButtonService _addDynamicButtonService;

        private readonly IQuoteSettingsAppService _quoteSettingsAppService;
        /// <summary>
        /// Loaded as InitBind's last step. Its IsEnableLoadQuote and IsEnableLoadAllQuote flags let
        /// ReloadAsync show the requote buttons in read-only mode even without the policy. While it
        /// is null, both flags count as off.
        /// </summary>
        private QuoteSettingDto _quoteSettingDto;

        public QuoteAuditDialog(
            IQuoteTypeResultsAppService quoteTypeResultsAppService,
            ILocalizationConfiguration l,
            IQuoteTypesAppService quoteTypeAppService,
            IOrderQuoteService orderQuoteService,
      IJsonSerializer jsonSerializer,
      ISalesOrderAppService salesOrderAppService,
      IOrderAppService orderAppService,
      IAuditOrderLogsAppService auditOrderLogsAppService,
      IApplicationConfigurationProvider applicationConfigurationProvider,
      IObjectMapper objectMapper,
      QuoteGridUserControl quoteGridUserControl,
      IOrderItemDetailAppService orderItemDetailAppService,
      IProductionSolutionOrderAppService productionSolutionOrderAppService,
      IPackageDetailAppService packageDetailAppService,
      IPackageAppService packageAppService,
      IAddDynamicButtonService addDynamicButtonService,
      IQuoteSettingsAppService quoteSettingsAppService
            )
        {
            _quoteTypeResultsAppService = quoteTypeResultsAppService;
            L = l;
            _objectMapper = objectMapper;
            _orderQuoteService = orderQuoteService;
            _quoteTypeAppService = quoteTypeAppService;
            _jsonSerializer = jsonSerializer;
            _salesOrderAppService = salesOrderAppService;
            _orderAppService = orderAppService;
            _auditOrderLogsAppService = auditOrderLogsAppService;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            this._quoteGridUserControl = quoteGridUserControl;
            _orderItemDetailAppService = orderItemDetailAppService;
            _productionSolutionOrderAppService = productionSolutionOrderAppService;
            _packageDetailAppService = packageDetailAppService;
            _packageAppService = packageAppService;
            _addDynamicButtonService = addDynamicButtonService;
            _quoteSettingsAppService = quoteSettingsAppService;
            // The designer items must exist before InitBind sets their captions and visibility.
            InitializeComponent();
            // InitBind is async void and is not awaited. The constructor returns at its first
            // await, and the rest continues later on the UI thread, so the user, the button
            // visibility and the settings may not be set yet when ReloadAsync first runs.
            InitBind();
        }

        //初始化绑定
        private async void InitBind()
        {
            // Each captioned item takes its text from a localization key. InitImageAndLanguage is
            // used for buttons that also get an image.
            this.Text = (string)L["SplitOrder::Permission:QuoteAudits"];
            //查询-Form
            this.SetFormControlsStyle("", L, nameof(SplitOrder));

            //添加
            barAdd.InitImageAndLanguage("iShare::Permission:Create", L);

            //保存
            barSave.InitImageAndLanguage("iShare::Permission:Save", L);

            //删除
            barDelete.InitImageAndLanguage("iShare::Permission:Delete", L);

            //报价类型
            nbgQuoteType.Caption = (string)L["SplitOrder::QuoteType"];

            //提交审核通过
            barQuoteAuditPass.InitImageAndLanguage("SplitOrder::Permission:QuoteAuditPass", L);

            //重新报价
            barHeavyLoadQuote.InitImageAndLanguage("SplitOrder::Permission:HeavyLoadQuote", L);

            //重新报价(ALL)
            baHeavyLoadALLQuote.InitImageAndLanguage("SplitOrder::Permission:HeavyLoadALLQuote", L);

            //订单号
            barOrderNo.Caption = (string)L["SplitOrder::OrderId"];

            //订单总价
            barStaticOrderSumPriceText.Caption = (string)L["SplitOrder::SplitOrderQuotationPrice"];

            //初始化当前登录人
            _currentUser = await _applicationConfigurationProvider.GetCurrentUserDtoAsync();
            // Custom buttons are added to ribbonPage2 before the policy checks below. Those checks
            // only touch the designer's own buttons.
            await _addDynamicButtonService.AddDynamicCustomizeButtonAsync(ribbonPage2);

            //按钮权限
            barHeavyLoadQuote.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("QuoteType.MyQuoteAudits.HeavyLoadQuote") == true ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            // Each policy check maps granted to Always and anything else to Never. ReloadAsync
            // later reads the requote buttons' Visibility to tell whether the policy was granted.
            barAdd.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("QuoteType.MyQuoteAudits.Create") == true ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            barEdit.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("QuoteType.MyQuoteAudits.Edit") == true ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            barDelete.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("QuoteType.MyQuoteAudits.Delete") == true ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            barQuoteAuditPass.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("QuoteType.MyQuoteAudits.QuoteAuditPass") == true ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            barSave.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("QuoteType.MyQuoteAudits.Save") == true ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            baHeavyLoadALLQuote.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("QuoteType.MyQuoteAudits.HeavyLoadALLQuote") == true ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            
            //加载配置表
            _quoteSettingDto = await _quoteSettingsAppService.GetAsync();
        }
   
        

        /// <summary>
        /// 重新加载(构造报价类型navBarControl1、navigationFrame1)
        /// </summary>
        /// <returns></returns>
        public async Task ReloadAsync(string orderId, bool isSave = false)
        {
            // The order number box shows the parameter value, which may differ from the orderId
            // field.
            this.barOrderNo.EditValue = orderId;
            // Read-only mode. Editing buttons are switched off, and each requote button is enabled
            // either by its granted policy or by its settings flag.
            if (!IsEdit)//如果是编辑了,则不需要重新显示了
            {
                barAdd.Enabled = false;
                barDelete.Enabled = false;
                barSave.Enabled = false;
                barQuoteAuditPass.Enabled = false;
                // Visibility Always here means the policy was granted in InitBind, so the button
                // is enabled outright. Otherwise the settings flag decides. For example, with no
                // policy and IsEnableLoadQuote true, the button becomes enabled and is made
                // visible. With null settings it stays disabled and hidden.
                if (barHeavyLoadQuote.Visibility == DevExpress.XtraBars.BarItemVisibility.Always)
                {
                    barHeavyLoadQuote.Enabled = true;
                }
                else
                {
                    barHeavyLoadQuote.Enabled = _quoteSettingDto != null && _quoteSettingDto.IsEnableLoadQuote == true;
                    if (barHeavyLoadQuote.Enabled == true)
                    {
                        barHeavyLoadQuote.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    }
                }
                // Same rule as above for the whole-order requote button, using
                // IsEnableLoadAllQuote.
                if (baHeavyLoadALLQuote.Visibility == DevExpress.XtraBars.BarItemVisibility.Always)
                {
                    baHeavyLoadALLQuote.Enabled = true;
                }
                else
                {
                    baHeavyLoadALLQuote.Enabled = _quoteSettingDto != null && _quoteSettingDto.IsEnableLoadAllQuote == true;
                    if (baHeavyLoadALLQuote.Enabled == true)
                    {
                        baHeavyLoadALLQuote.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    }
                }
            }
            // Drops the previous navigation links before new ones are added for the current
            // results.
            nbgQuoteType.ItemLinks.Clear();
            var quoteTypeResults = (await _quoteTypeResultsAppService.GetListAsync(new GetQuoteTypeResultsInput() { OrderId = orderId })).Items.ToList();
            // Results with no QuoteResultExtraFields are skipped, so they get neither a page nor a
            // link, and their price is left out of the total.
            quoteTypeResults = quoteTypeResults.Where(t => !string.IsNullOrEmpty(t.QuoteResultExtraFields)).ToList();
            // Returning here happens before the view model is reset and before the isSave block.
            // The previous pages, models and totals stay as they were, and nothing is written to
            // the order.
            if (quoteTypeResults.Count == 0)
            {
                XtraMessageBox.Show(string.Format(L["SplitOrder::OrderNoQuoteResultDataHint"], orderId));
                return;
            }

            //报价类型总价
            decimal splitOrderQuotationPrice = 0;
            // A fresh list, so SaveAsync sees only the results loaded by this call.
            quoteTypeGridUserViewModel.QuoteTypeGridUserModels = new List<QuoteTypeGridUserModel>();
            // One-based counter, used only to pick the first page as the one shown.
            int pageIndex = 0;

            foreach (var qt in quoteTypeResults)
            {
                pageIndex++;
                // Each result gets its own grid control with the same services. The form's
                // injected _quoteGridUserControl is never placed on a page.
                QuoteGridUserControl ctrl = new QuoteGridUserControl(L,_quoteTypeAppService,_jsonSerializer,_objectMapper, _orderQuoteService,_quoteTypeResultsAppService, _orderItemDetailAppService, _productionSolutionOrderAppService,_packageDetailAppService,_packageAppService);
                // The result object rides on the control. Item_LinkPressed and the selected-rows
                // requote read QuoteTypeCode and QuotationTypePrice back from it.
                ctrl.Tag = qt;
                // Checkbox row selection lets the selected-rows requote collect several rows
                // through GetSelectedRows.
                ctrl.gridView.OptionsSelection.MultiSelect = true;
                ctrl.gridView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
                ctrl.gridView.OptionsView.ShowFooter = true;//有汇总(配方单价汇总)

                //添加页
                var quoteTypePage = navigationFrame1.AddPage(ctrl);
                // The first result's page is shown and becomes currQuoteGridUserControl, which
                // add, delete and requote act on until another link is pressed.
                if (pageIndex == 1)//第一个页默认显示
                {
                    navigationFrame1.SelectedPage = quoteTypePage as INavigationPage;
                    currQuoteGridUserControl = ctrl;
                }

                //添加报价类型左边菜单
                var link = nbgQuoteType.AddItem();
                // Caption is the code with the price in brackets. For example, code A1 with price
                // 120.50 shows as A1(120.50).
                link.Item.Name = qt.QuoteTypeCode;
                link.Item.Caption = qt.QuoteTypeCode + "(" + qt.QuotationTypePrice + ")";
                // The link keeps its page so Item_LinkPressed can switch the frame to it. Hint
                // carries the parameter order id.
                link.Item.Tag = quoteTypePage;
                link.Item.Hint = orderId;//当前订单ID
                link.Item.LinkPressed += Item_LinkPressed;

                // Running total of all kept results. For example, prices 100 and 50.5 give 150.5.
                splitOrderQuotationPrice += qt.QuotationTypePrice;

                // Awaited inside the loop, so pages bind one after another and every page is
                // filled before the totals are saved.
                await ctrl.BindQuoteDatas(qt, this.orderId, ctrl);//绑定默认数据

                ctrl.gridView.DrawRowIndicator(45);

                QuoteTypeGridUserModel quoteTypeGridUserModel = new();
                quoteTypeGridUserModel.QuoteGridUserControl = ctrl;
                quoteTypeGridUserModel.QuoteTypeResultDto = qt;
                // QuoteResultExtraFields2 is optional. When it is empty or the quoted empty list,
                // the model keeps its default list.
                if (!string.IsNullOrEmpty(qt.QuoteResultExtraFields2) && qt.QuoteResultExtraFields2 != "\"[]\"")
                {
                    // A non-empty value, other than the quoted empty list, replaces the model's
                    // default list with the deserialized entries.
                    quoteTypeGridUserModel.quoteResultExtraFields2ViewModels1 = _jsonSerializer.Deserialize<List<QuoteResultExtraFields2ViewModel>>(qt.QuoteResultExtraFields2);
                }
            
                quoteTypeGridUserViewModel.QuoteTypeGridUserModels.Add(quoteTypeGridUserModel);
            }


            //页的总价
            if (navBarControl1.SelectedLink != null)
            {
                // Resets the selected link to the group's first entry, matching the first page
                // that was just selected.
                navBarControl1.SelectedLink.Group.SelectedLinkIndex = 0;
            }
            // Only the save paths (save, pass, and requote through SaveQuoteDataAsync) write the
            // totals back. A plain reload only rebuilds the display.
            if (isSave)
            {
                var _currentUser = await _applicationConfigurationProvider.GetCurrentUserDtoAsync();
                // Every order returned for this id gets SplitOrderQuotationPrice set to the page
                // total. It is then mapped to an update DTO and saved.
                var orderObjects = await _orderAppService.GetListOrderAsync(new List<string> { orderId });

                decimal quotationPrice = 0;
                foreach (var orderObject in orderObjects)
                {
                    orderObject.SplitOrderQuotationPrice = splitOrderQuotationPrice;
                    var art = _objectMapper.Map<OrderDto, OrderUpdateDto>(orderObject);
                    await _orderAppService.UpdateAsync(orderObject.Id, art);

                    if (!string.IsNullOrWhiteSpace(orderObject.SalesOrderNo))
                    {
                        
                        // The sales order total is summed from all orders sharing the sales order
                        // number, read after the update above, so it includes this order's new
                        // price. For example, orders at 150.5 and 80 give 230.5.
                        var orders = await _orderAppService.GetBySalesOrderNoToListOrderAsync(new List<string> { orderObject.SalesOrderNo });
                        foreach (var order in orders)
                        {
                            quotationPrice += order.SplitOrderQuotationPrice;
                        }


                        // SalesOrderId is read with .Value. When it has no value, the nullable
                        // throws InvalidOperationException and the rest of the reload stops.
                        var _salesOrder = await _salesOrderAppService.GetAsync(orderObject.SalesOrderId.Value);
                        if (_salesOrder != null)
                        {
                            var _art = _objectMapper.Map<SalesOrderDto, SalesOrderUpdateDto>(_salesOrder);
                            _art.QuotationPrice = quotationPrice;
                            await _salesOrderAppService.UpdateAsync(_salesOrder.Id, _art);
                        }
                    }
                }
                // The ribbon total changes only on the save path, so a reload without isSave
                // leaves the old figure shown.
                barStaticOrderSumPrice.Caption = splitOrderQuotationPrice.ToString();
            }

        }

        /// <summary>
        /// 切换报价类型页
        /// </summary>
        private void Item_LinkPressed(object sender, NavBarLinkEventArgs e)
        {
            // An overlay covers the form while the page switches, and finally removes it even if
            // the cast or caption code throws.
            var handle = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(this);
            try
            {
                // The sender is the NavBarItem created in ReloadAsync. Its Tag is the page that
                // AddPage returned.
                var navbar = sender as NavBarItem;
                var page = navbar.Tag as INavigationPage;
                navigationFrame1.SelectedPage = page;

                // The page's first child is the grid control passed to AddPage. It becomes
                // currQuoteGridUserControl so add, delete and requote act on the shown page.
                if ((page as NavigationPage).HasChildren)
                {
                    var _currQuoteGridUserControl = (page as NavigationPage).Controls[0] as QuoteGridUserControl;
                    currQuoteGridUserControl = _currQuoteGridUserControl;

                    currQuoteGridUserControl.gridView.OptionsView.ShowFooter = true;//有汇总(配方单价汇总)

                    var _qtReport = _currQuoteGridUserControl.Tag as QuoteTypeResultDto;
                    // The caption is rebuilt from the result stored in the control's Tag, in the
                    // same code(price) form used in ReloadAsync.
                    navbar.Caption = _qtReport.QuoteTypeCode + "(" + _qtReport.QuotationTypePrice + ")";
                }
            }
            finally
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
            }
        }

        /// <summary>
        /// 网格行title类型显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Only the ProcessingStatusType column with a non-null value is translated. Its three
            // known values map to localized text, and any other value shows "-".
            if (e.Column.FieldName == "ProcessingStatusType" && e.Value != null)
            {
                switch ((ProcessingStatusType)e.Value)
                {
                    case ProcessingStatusType.Created:
                        e.DisplayText = L["SalesOrder::Enum:ProcessingStatusType:Created"];
                        break;
                    case ProcessingStatusType.Processing:
                        e.DisplayText = L["SalesOrder::Enum:ProcessingStatusType:Processing"];
                        break;
                    case ProcessingStatusType.Completed:
                        e.DisplayText = L["SalesOrder::Enum:ProcessingStatusType:Completed"];
                        break;
                    default:
                        e.DisplayText = "-";
                        break;
                }
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        private async void barSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The overlay stays up through both the save and the reload, and finally removes it.
            var handle = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(this);
            try
            {
                // A null sender means a call from code, not a ribbon click. In that case
                // allDataIds is cleared before saving, the same as SaveQuoteDataAsync does.
                if (sender == null)
                {
                    _quoteGridUserControl.allDataIds = new List<Guid>();
                }
                // Save must come before the reload. ReloadAsync with isSave true rebuilds the
                // pages from the stored results and writes the new totals to the order and the
                // sales order.
                await _quoteGridUserControl.SaveAsync(orderId, quoteTypeGridUserViewModel);
                await ReloadAsync(orderId, true);
                ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
            }
            finally
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
            }
        }

        /// <summary>
        /// The same sequence as a save with a null sender, but without its own overlay. The requote
        /// handlers call it while their overlay is already shown.
        /// </summary>
        private async Task SaveQuoteDataAsync()
        {
            _quoteGridUserControl.allDataIds = new List<Guid>();
            await _quoteGridUserControl.SaveAsync(orderId, quoteTypeGridUserViewModel);
            await ReloadAsync(orderId, true);
            ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
        }

        //添加
        private void barAdd_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Adds a row to the page currently shown, through the injected control's logic.
            _quoteGridUserControl.AddNewRow(currQuoteGridUserControl);
        }

        //删除
        private void barDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Any answer other than Yes cancels the delete.
            if(XtraMessageBox.Show(L["iShare::DeleteConfirmationMessage"], L["iShare::Actions"],MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            // Deletes from the page currently shown, through the injected control's logic.
            _quoteGridUserControl.DeleteRow(currQuoteGridUserControl);
        }

        /// <summary>
        /// 提交审核通过
        /// </summary>
        private async void barQuoteAuditPass_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Nothing happens when no order matches orderId. Otherwise the first match is used for
            // the confirm, the audit log and the pass flag.
            var orderObjects = await _orderAppService.GetListOrderAsync(new List<string> { orderId });
            if (orderObjects.Count() > 0)
            {
                var orderObject = orderObjects.FirstOrDefault();
                if(XtraMessageBox.Show(L["SplitOrder::ConfirmPassQuote"], L["iShare::Actions"], MessageBoxButtons.YesNo) != DialogResult.Yes)
                {
                    return;
                }
                // The grid changes are saved before the audit log is written and the order is
                // marked as passed.
                await _quoteGridUserControl.SaveAsync(orderId, quoteTypeGridUserViewModel);//保存

                var factoryOrders = await _salesOrderAppService.GetFactoryOrdersAsync(new Fentavan.SalesOrder.SalesOrders.GetFactoryOrdersInput() { OrderId = orderObject.OrderId });

                // The auditor name comes from the first factory order. With no factory orders it
                // stays an empty string in the log.
                string auditName = "";
                if (factoryOrders.Count > 0)
                {
                    auditName = factoryOrders.FirstOrDefault().AuditName;
                }
                //审核日志
                await _auditOrderLogsAppService.CreateAsync(new AuditOrderLogCreateDto
                {
                    AuditName = auditName,
                    AuditOperationType = AuditOperationType.QuoteAudited,
                    Handler = _currentUser.UserName,
                    OrderId = orderObject.OrderId,
                    SalesOrderId = orderObject.SalesOrderNo
                }); ;

                // Reloading with isSave true writes the new SplitOrderQuotationPrice to the order
                // and the sales order.
                await ReloadAsync(orderId, true);//刷新

                // The order is read again after the reload. Mapping the earlier DTO would send
                // back the price from before the reload.
                orderObjects = await _orderAppService.GetListOrderAsync(new List<string> { orderId });//重新获取
                orderObject = orderObjects.FirstOrDefault();
                orderObject.IsQuotePass = true;
                var order = _objectMapper.Map<OrderDto, OrderUpdateDto>(orderObject);
                await _orderAppService.UpdateAsync(orderObject.Id, order);//标记为审核通过

                //发布审核通过事件
                await _quoteTypeResultsAppService.PassQuoteOrderCompleteEventAsync(orderId);
                // The form closes only after the pass flag is saved and the completion event is
                // sent. An exception before that leaves it open.
                this.Close();
            }

        }

        /// <summary>
        /// 重新报价
        /// </summary>
        private async void barHeavyLoadQuote_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Requotes only the rows checked on the page shown, for that page's quote type.
            // barEditItem1 reports progress as string percentages.
            var handle = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(this);
            try
            {
                //报价类型结果数据(内存集合对象)
                List<QuoteTypeResultDto> quoteResults = new List<QuoteTypeResultDto>();
                //获取选中行的ID
                var _gridView = currQuoteGridUserControl.gridView;

                List<Guid> dataIdguids = new List<Guid>();//选择的DataId
                // Selected row handles are turned into data rows, and their DataId column is
                // parsed as a Guid. A value that does not parse throws FormatException, which the
                // catch below reports.
                foreach (var item in _gridView.GetSelectedRows())
                {
                    Guid _guid = Guid.Parse(_gridView.GetDataRow(item)["DataId"].ToString());
                    dataIdguids.Add(_guid);
                }
                // With no checked rows, the user is asked to select data and nothing is sent.
                if (dataIdguids.Count() == 0)
                {
                    //请选择【{0}】数据进行重新报价
                    XtraMessageBox.Show(string.Format(L["SplitOrder::HeavyLoadQuoteConfirmSelectDataHint"], orderId), L["iShare::Actions"]);
                    return;
                }
                if (XtraMessageBox.Show(string.Format(L["SplitOrder::HeavyLoadQuoteConfirm"], orderId), L["iShare::Actions"], MessageBoxButtons.YesNo) != DialogResult.Yes)
                {
                    return;
                }

                barEditItem1.EditValue = "10";

                // The quote service recalculates only the chosen DataIds of this page's quote
                // type, read from the control's Tag.
                var _quoteResults = await _orderQuoteService.GetOrderQuoteResultAsync(orderId, new Fentavan.iShare.Client.Forms.QuoteType.QuoteType.ViewModels.HeavyLoadQuoteModel() { DataIds = dataIdguids, QuoteTypeCode = ((QuoteTypeResultDto)currQuoteGridUserControl.Tag).QuoteTypeCode });
                quoteResults.AddRange(_quoteResults);
                // With new results: bulk insert them, update the sales order total, rebuild the
                // pages, then save, which reloads again with isSave true. With none, those steps
                // are skipped, but the detail updates below still run.
                if (quoteResults.Count > 0)
                {
                    await _quoteTypeResultsAppService.BulkInsertAsync(new QuoteTypeResultBulkCreateDto { QuoteResultContents = quoteResults, OperationType = OperationType.MaterialAllocation });

                    barEditItem1.EditValue = "30";
                    //更新订单和销售订单的总价
                    var orders = await _orderAppService.GetBySalesOrderNoToListOrderAsync(new List<string> { salesOrderNo });

                    decimal quotationPrice = 0;
                    foreach (var order in orders)
                    {
                        quotationPrice += order.SplitOrderQuotationPrice;
                    }
                    var _salesOrder = await _salesOrderAppService.GetAsync(salesOrderId);
                    if (_salesOrder != null)
                    {
                        var _art = _objectMapper.Map<SalesOrderDto, SalesOrderUpdateDto>(_salesOrder);
                        _art.QuotationPrice = quotationPrice;
                        await _salesOrderAppService.UpdateAsync(_salesOrder.Id, _art);
                    }

                    barEditItem1.EditValue = "60";
                    //重新加载构建页
                    await ReloadAsync(orderId);

                    barEditItem1.EditValue = "90";
                    //保存数据
                    await SaveQuoteDataAsync();
                }

                // Solution config codes are fetched for the selected DataIds before their detail
                // rows are updated, so the loop below has them.
                var solutionConfigCodes = await _orderItemDetailAppService.GetQuoteOrderItemDetailSolutionConfigCodeAsync(orderId, dataIdguids);

                //更新订单拆单信息(重新报价把明细表数据删除)
                await _packageDetailAppService.UpdateQuoteDeletePackageDetailAsync(orderId, dataIdguids, false);
                // Package details and order item details for the selected DataIds are updated with
                // false. Then each solution config code's production solution order gets IsDelete
                // = false.
                await _orderItemDetailAppService.UpdateQuoteDeleteOrderItemDetailAsync(orderId, dataIdguids, false);
                //更新拆单订单的生产方案级的删除标记状态(IsDelete = false)
                foreach (var solutionConfigCode in solutionConfigCodes)
                {
                    await _productionSolutionOrderAppService.UpdateProductionSolutionOrderIsDeleteAsync(new GetProductionSolutionOrdersInput { OrderName = orderId, SolutionConfigCode = solutionConfigCode, IsDelete = false });
                }

                // 100 is set only when every step above succeeded. On an exception the bar keeps
                // the last value reached.
                barEditItem1.EditValue = "100";
            }
            catch (Exception ex)
            {
                // The overlay is closed before the error box is shown, and the finally block then
                // runs its close as well.
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
                XtraMessageBox.Show(string.Format(L["SplitOrder::HeavyLoadQuoteError"], orderId, ex.Message));
            }
            finally
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
            }
        }

        /// <summary>
        /// 重新报价(ALL)
        /// </summary>
        private async void baHeavyLoadALLQuote_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Requotes every row of the order, across all quote types, so no row selection is
            // needed.
            var handle = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(this);
            try
            {
                    // Any answer other than Yes stops before any progress or service call.
                    if (XtraMessageBox.Show(string.Format(L["SplitOrder::HeavyLoadQuoteConfirm"], orderId), L["iShare::Actions"], MessageBoxButtons.YesNo) != DialogResult.Yes)
                {
                    return;
                }
                //报价类型结果数据(内存集合对象)
                List<QuoteTypeResultDto> quoteResults = new List<QuoteTypeResultDto>();
                barEditItem1.EditValue = "10";
                //重新报价(新旧版)
                var _quoteResults = await _orderQuoteService.GetOrderQuoteResultAsync(orderId);
                barEditItem1.EditValue = "30";
                quoteResults.AddRange(_quoteResults);
                // When the quote service returns nothing, all the steps below are skipped,
                // including the detail updates, and the bar stays at 30.
                if (quoteResults.Count > 0)
                {
                    // The new results are bulk inserted with the MaterialAllocation operation
                    // type, the same as the selected-rows requote.
                    await _quoteTypeResultsAppService.BulkInsertAsync(new QuoteTypeResultBulkCreateDto { QuoteResultContents = quoteResults, OperationType = OperationType.MaterialAllocation });

                    barEditItem1.EditValue = "50";
                    //更新订单和销售订单的总价
                    var orders = await _orderAppService.GetBySalesOrderNoToListOrderAsync(new List<string> { salesOrderNo });

                    decimal quotationPrice = 0;
                    foreach (var order in orders)
                    {
                        quotationPrice += order.SplitOrderQuotationPrice;
                    }
                    var _salesOrder = await _salesOrderAppService.GetAsync(salesOrderId);
                    if (_salesOrder != null)
                    {
                        var _art = _objectMapper.Map<SalesOrderDto, SalesOrderUpdateDto>(_salesOrder);
                        _art.QuotationPrice = quotationPrice;
                        await _salesOrderAppService.UpdateAsync(_salesOrder.Id, _art);
                    }
                    barEditItem1.EditValue = "70";

                    //重新加载构建页
                    await ReloadAsync(orderId);

                    barEditItem1.EditValue = "80";
                    //保存数据
                    await SaveQuoteDataAsync();

                    barEditItem1.EditValue = "90";
                    //更新订单拆单信息(重新报价把明细表数据删除)
                    var solutionConfigCodes = await _orderItemDetailAppService.GetQuoteOrderItemDetailSolutionConfigCodeAsync(orderId, new List<Guid>());
                    await _packageDetailAppService.UpdateQuoteDeletePackageDetailAsync(orderId, new List<Guid>(), false);
                    await _orderItemDetailAppService.UpdateQuoteDeleteOrderItemDetailAsync(orderId, new List<Guid>(), false);
                    //更新拆单订单的生产方案级的删除标记状态(IsDelete = false)
                    foreach (var solutionConfigCode in solutionConfigCodes)
                    {
                        // Each returned solution config code has IsDelete set to false on this
                        // order's production solution order.
                        await _productionSolutionOrderAppService.UpdateProductionSolutionOrderIsDeleteAsync(new GetProductionSolutionOrdersInput { OrderName = orderId, SolutionConfigCode = solutionConfigCode, IsDelete = false });
                    }
                    barEditItem1.EditValue = "100";
                }
            }
            catch (Exception ex)
            {
                // The overlay is closed before the error box is shown, and finally closes it
                // again.
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
                XtraMessageBox.Show(string.Format(L["SplitOrder::HeavyLoadQuoteError"], orderId, ex.Message));
            }
            finally
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
            }
        }
    }
}
