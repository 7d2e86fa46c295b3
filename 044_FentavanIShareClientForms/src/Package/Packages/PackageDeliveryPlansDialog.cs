/*
 * Lets a user scan delivery plan numbers or package codes and send the matching packages
 * out-bound. DeliveryPlansReload fills the left grid (gridView1) with plans. Focusing a plan runs
 * PackageReload, which fills gridView3 with that plan's packages that are in-bound and not yet
 * out-bound, and fills the count labels. Scan, Confirm and the Leave and FormClosing handlers send
 * scanned rows to PackageDeliveryPlanScanAsync, then call
 * ExecuteBusinessPackageOutBoundCompleteEventAsync for each package code. When the user leaves a
 * plan row, its scan state is saved through UpdatePackageScanStateAsync; that task is kept in
 * _pendingScanSave so the reload after the focus change waits for it.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using Fentavan.Dictionary.PageConfigurations;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton.Services;
using Fentavan.iShare.Client.Forms.Package.Packages.ViewModels;
using Fentavan.iShare.Client .Forms.Shared.Helpers;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Shipments;
using Fentavan.Package.PackageInOutBounds;
using Fentavan.Package.Packages;
using Fentavan.Shipment.DeliveryPlanPackageDetails;
using Fentavan.Shipment.DeliveryPlans;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Volo.Abp.AspNetCore.Mvc.ApplicationConfigurations;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
using Volo.Abp.Users;

namespace Fentavan.iShare.Client.Forms.Package.Packages
{
    public partial class PackageDeliveryPlansDialog : DevExpress.XtraEditors.XtraForm, ITransientDependency
    {

        /// <summary>
        /// Localization lookup. Every caption and message goes through its indexer with a key, and
        /// the result is cast to string.
        /// </summary>
        private readonly ILocalizationConfiguration L;
        private readonly IInstallationOrderIntergrationAppService _installationOrderIntergrationAppService;
        private readonly IDeliveryPlansAppService _deliveryPlansAppService;
        private readonly IDeliveryPlanPackageDetailsAppService _deliveryPlanPackageDetailsAppService;
        private readonly IPackageInOutBoundsAppService _packageInOutBoundsAppService;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        private readonly IObjectMapper _objectMapper;
        private ICurrentUser _currentUser;


        private readonly IPackageAppService _packageAppService;

        private readonly IAddDynamicButtonService _addDynamicButtonService;
        private readonly IPageConfigurationAppService _pageConfigurationAppService;

        /// <summary>
        /// Read by callers once the dialog ends with an OK result. It is set only when a single
        /// sales order can be found for the finished plan; otherwise it keeps its last value, which
        /// starts as an empty string.
        /// </summary>
        public string salesOrder = string.Empty;

        /// <summary>
        /// Starts as a completed task, so the first plan focus change has nothing to wait for.
        /// gridView1_BeforeLeaveRow replaces it with the current scan-state save, and
        /// gridView1_FocusedRowObjectChanged awaits it before reloading packages.
        /// </summary>
        private Task _pendingScanSave = Task.CompletedTask;

        public PackageDeliveryPlansDialog(
            ILocalizationConfiguration l,
            IDeliveryPlansAppService deliveryPlansAppService,
            IAddDynamicButtonService addDynamicButtonService,
            IPageConfigurationAppService pageConfigurationAppService,
            IDeliveryPlanPackageDetailsAppService deliveryPlanPackageDetailsAppService,
            IPackageInOutBoundsAppService packageInOutBoundsAppService,
            IApplicationConfigurationProvider applicationConfigurationProvider,
            ICurrentUser currentUser,
            IObjectMapper objectMapper,
            IPackageAppService packageAppService,
            IInstallationOrderIntergrationAppService installationOrderIntergrationAppService
            )
        {
            L = l;
            _addDynamicButtonService = addDynamicButtonService;
            _pageConfigurationAppService = pageConfigurationAppService;
            _deliveryPlanPackageDetailsAppService = deliveryPlanPackageDetailsAppService;
            _deliveryPlansAppService = deliveryPlansAppService;
            _packageInOutBoundsAppService = packageInOutBoundsAppService;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            _packageAppService = packageAppService;
            _objectMapper = objectMapper;
            _installationOrderIntergrationAppService = installationOrderIntergrationAppService;
            // Must run before Reset, because Reset writes text into label items that
            // InitializeComponent creates.
            InitializeComponent();
            Reset();
        }

        /// <summary>
        /// This is async void, so the Load handler that calls it does not wait for it. It sets
        /// captions first, then adds the dynamic ribbon buttons, and loads the plan list last.
        /// Column captions are built from a fixed prefix plus the column's FieldName: for example,
        /// column SalesOrderId reads key "Package::PackageDeliveryPlans:SalesOrderId". The hidden
        /// "check" column also gets a caption.
        /// </summary>
        public async void Init()
        {
            this.SetFormControlsStyle((string)L["Package::DeliveryQuery"]);
            this.Controls.SetControlsStyle();
            barConfirm.InitImageAndLanguage("Package::ConfirmOutWarehouse", L);

            this.txtCode.Properties.NullValuePrompt = (string)L["Package::Package:DeliveryPlanNOorPackageCode"];
            this.btnScan.InitImageAndLanguage("Package::Package:Scan", L);

            foreach (var column in this.gridView3.Columns.ToList())
            {
                column.Caption = (string)L["Package::PackageDeliveryPlans:" + column.FieldName];
            }

            foreach (var column in this.gridView1.Columns.ToList())
            {
                column.Caption = (string)L["Package::PackageDeliveryPlans:" + column.FieldName];
            }

            // Custom buttons go onto the same ribbon page as the Confirm button, before any data
            // is loaded.
            await _addDynamicButtonService.AddDynamicCustomizeButtonAsync(this.ribbonPage1);
            this.gridView1.LoadLayoutString("");
            this.gridView3.LoadLayoutString("");

            await this.DeliveryPlansReload();
        }

        /// <summary>
        /// Writes the localized captions into the txt* label items and the two store labels. The
        /// lbl* count items get their numbers later, in PackageReload and
        /// gridView3_FocusedRowObjectChanged.
        /// </summary>
        public void Reset()
        {
            this.txtdeliveryPlanTotalPackCnt.Text = (string)L["Package::PackageInOutBound:DeliveryPlanTotalPackCnt"];
            this.txtdeliveryPlanScanPackCnt.Text = (string)L["Package::PackageInOutBound:DeliveryPlanScanPackCnt"];
            this.txtSalesOrderTotalPackCnt.Text = (string)L["Package::PackageInOutBound:SalesOrderTotalPackCnt"];
            this.txtSalesOrderScanPackCnt.Text = (string)L["Package::PackageInOutBound:SalesOrderScanPackCnt"];
            this.lbldeliveryPlanStore.Text = (string)L["Package::PackageInOutBound:DeliveryPlanStore"];
            this.lblSalesOrderStore.Text = (string)L["Package::PackageInOutBound:SalesOrderStore"];
        }

        //全部刷新
        public async Task DeliveryPlansReload()
        {
            // Asks the plans service for a list with both IsAudit and IsScanned set to true.
            var res = await _deliveryPlansAppService.GetListAsync(new GetDeliveryPlansInput
            {
                IsAudit = true,
                IsScanned = true
            });

            // A null or empty result clears the plan grid and puts back the default captions. The
            // package grid is not touched here.
            if (res != null && res.Items.Count() > 0)
            {
                List<DeliveryPlanDto> deliveryPlans = res.Items.Distinct().ToList();
                // Mapping to PackageDeliveryPlansViewModel matters because every handler casts
                // gridView1 rows to that type. A row of any other type would read as null.
                List<PackageDeliveryPlansViewModel> viewModels = _objectMapper.Map<List<DeliveryPlanDto>, List<PackageDeliveryPlansViewModel>>(deliveryPlans);
                gridControl1.DataSource = viewModels;
            }
            else
            {
                gridControl1.DataSource = null;
                Reset();
            }
        }

        //根据发货计划查询可出库散件
        private async Task PackageReload(string packageCode = null)
        {
            // Rebuilds the package grid from the server for the focused plan. If packageCode is
            // given, the matching row is marked as scanned in memory, with the current user and
            // the local time. Scan marks on the old list are not carried over: the new rows take
            // IsScanned, Scanner and ScanTime from the server details.
            var userDto = await _applicationConfigurationProvider.GetCurrentUserDtoAsync();
            PackageDeliveryPlansViewModel deliveryPlan = gridView1.GetFocusedRow() as PackageDeliveryPlansViewModel;
            // With no focused plan there is nothing to list, so the package grid is cleared and
            // the labels keep their old text.
            if (deliveryPlan == null)
            {
                gridControl3.DataSource = null;
                return;
            }

            // The package list for a plan comes from the installation-order integration service.
            // Other methods use _deliveryPlanPackageDetailsAppService for the same input type.
            List<DeliveryPlanPackageDetailDto> packageDetials = await _installationOrderIntergrationAppService.GetListAsync(new GetDeliveryPlanPackageDetailsInput
            {
                DeliveryPlanNo = deliveryPlan.DeliveryPlanNo
            });

            if (packageDetials != null && packageDetials.Count() > 0)
            {
                List<DeliveryPlanPackageDetailDto> packageDetialsList = packageDetials.ToList();
                var folloSaleOrderPackageCount = packageDetialsList.Count();
                List<string> deliveryPlanStoreHouseCode = new List<string>();
                List<PackageDeliveryPlansViewModel> deliveryPlanPackages = null;

                //查询当前销售订单下所有包装
                if (packageDetialsList != null && packageDetialsList.Count > 0)
                {
                    // One view model per detail row. Code, the storehouse code shown in the
                    // colStorehouse column, is left empty here and is set only for rows kept
                    // below.
                    List<PackageDeliveryPlansViewModel> packageDeliveryPlansViewModels = packageDetialsList.Select(m => new PackageDeliveryPlansViewModel
                    {
                        DeliveryPlanNo = deliveryPlan.DeliveryPlanNo,
                        SalesOrderId = m.SalesOrderId,
                        OrderId = m.OrderId,
                        PackageCode = m.PackageCode,
                        IsScanned = m.IsScanned,
                        Scanner = m.Scanner,
                        ScanTime = m.ScanTime,
                        Customer = m.Customer,
                        ExceptionStatus = m.ExceptionStatus,
                    }).ToList();

                    //当前发货计划销售订单号
                    List<string> salesOrderCode = packageDeliveryPlansViewModels.Select(w => w.SalesOrderId).Distinct().ToList();

                    //查询这些销售订单下的所有包装
                    List<PackageInOutBoundDto> salesOrderPackageInOutBounds = new List<PackageInOutBoundDto>();
                    // One in/out-bound query is made per distinct sales order. For example,
                    // details for orders A, A and B give two queries, and all their records go
                    // into one list, which is searched by package code.
                    foreach (string item in salesOrderCode)
                    {
                        // Each returned item wraps a PackageInOutBound record, and that record is
                        // taken out on the next line.
                        var salesOrderPackage = (await _packageInOutBoundsAppService.GetListAsync(new GetPackageInOutBoundsInput { SalesOrderId = item })).Items;

                        List<PackageInOutBoundDto> dto = salesOrderPackage.Select(w => w.PackageInOutBound).ToList();

                        if (dto != null)
                        {
                            salesOrderPackageInOutBounds.AddRange(dto);
                        }
                    }

                    deliveryPlanPackages = new List<PackageDeliveryPlansViewModel>();

                    //循环发货计划中的包装
                    foreach (var packageDeatile in packageDeliveryPlansViewModels)
                    {
                        //查询包装的详细信息
                        var packageInfo = salesOrderPackageInOutBounds.Where(w => w.PackageCode == packageDeatile.PackageCode).FirstOrDefault();

                        //判断没有放入已发货清单中则放入已发货清单中
                        if (packageInfo != null)
                        {
                            var packageEntity = packageInfo;
                            // Only packages whose record is in-bound and not out-bound appear in
                            // the grid. For example, 5 details where one is already out-bound and
                            // one has no record give 3 rows.
                            if (packageEntity.IsInBound && !packageEntity.IsOutBound)
                            {
                                packageDeatile.Code = packageEntity.StoreHouseCode;
                                // Collects distinct storehouse codes, in first-seen order, for the
                                // plan store label.
                                if (!deliveryPlanStoreHouseCode.Contains(packageDeatile.Code))
                                {
                                    deliveryPlanStoreHouseCode.Add(packageDeatile.Code);
                                }

                                // Matching applies only to kept rows. A code that matches a row
                                // already marked scanned plays one sound and keeps the original
                                // scanner and time. A code that matches an unscanned row plays the
                                // other sound and stamps the row.
                                if (!string.IsNullOrEmpty(packageCode))
                                {
                                    if (packageDeatile.PackageCode == packageCode)
                                    {
                                        if (packageDeatile.IsScanned != null && packageDeatile.IsScanned.Value == true)
                                        {
                                            SoundPlayerHelper.SoundPlayer("已扫描");
                                        }
                                        else
                                        {
                                            SoundPlayerHelper.SoundPlayer("成功");

                                            packageDeatile.IsScanned = true;
                                            packageDeatile.ScanTime = DateTime.Now;
                                            packageDeatile.Scanner = userDto.UserName;
                                        }
                                    }
                                }
                                // Every kept row is added, whether or not it matched the scanned
                                // code.
                                deliveryPlanPackages.Add(packageDeatile);
                            }
                        }
                    }

                    gridControl3.DataSource = deliveryPlanPackages;

                    //当前发货计划扫描数量
                    var deliveryPlanScanPackCount = deliveryPlanPackages.Where(x => x.IsScanned == true && x.IsScanned.HasValue).ToList();

                    // Selects the scanned rows. With CheckBoxRowSelect, this shows them as
                    // checked, and the selection is what Confirm reads.
                    foreach (PackageDeliveryPlansViewModel item in deliveryPlanScanPackCount.ToList())
                    {
                        var a = gridView3.FindRow(item);

                        gridView3.SelectRow(a);
                    }

                    // These write bare numbers. gridView3_FocusedRowObjectChanged writes the
                    // caption followed by the number into the scan and sales-order labels.
                    lbldeliveryPlanTotalPackCnt.Text = deliveryPlanPackages.Count().ToString();
                    lbldeliveryPlanScanPackCnt.Text = deliveryPlanPackages.Where(w => w.IsScanned == true).ToList().Count().ToString();
                    // Example: caption text followed by "W1,W2" when the kept rows come from
                    // storehouses W1 and W2.
                    lbldeliveryPlanStore.Text = (string)L["Package::PackageInOutBound:DeliveryPlanStore"] + string.Join(",", deliveryPlanStoreHouseCode.ToList());

                    // Sales-order figures are computed for whichever package row is focused after
                    // rebinding. With no focused row, those labels keep their previous text.
                    PackageDeliveryPlansViewModel packageFocused = gridView3.GetFocusedRow() as PackageDeliveryPlansViewModel;
                    if (packageFocused != null)
                    {
                        List<PackageDeliveryPlansViewModel> allPackage = deliveryPlanPackages.Where(w => w.SalesOrderId == packageFocused.SalesOrderId).ToList();
                        List<string> deliveryPlanStoreHouseCodeList = deliveryPlanPackages.Where(w => w.SalesOrderId == packageFocused.SalesOrderId).Select(w => w.Code).Distinct().ToList();

                        List<PackageDeliveryPlansViewModel> oneSalesOrderResult = deliveryPlanPackages.Where(w => w.SalesOrderId == packageFocused.SalesOrderId && w.IsScanned.HasValue && w.IsScanned.Value).ToList();

                        lblSalesOrderTotalPackCnt.Text = allPackage.Count().ToString();

                        lblSalesOrderScanPackCnt.Text = oneSalesOrderResult.Count().ToString();

                        lblSalesOrderStore.Text = (string)L["Package::PackageInOutBound:SalesOrderStore"] + string.Join(",", deliveryPlanStoreHouseCodeList.ToList());
                    }
                }
            }
            else
            {
                gridControl3.DataSource = null;
            }
        }

        /// <summary>
        /// Builds the list to send from the selected rows, then adds every scanned row whose
        /// PackageCode is not already in it. Selected rows that were not scanned are stamped with
        /// the current user and the local time. Rows already scanned keep their own stamp. After
        /// the server calls, if the number sent equals the number of grid rows, the dialog closes
        /// with OK. Otherwise the packages are reloaded.
        /// </summary>
        private async void simpleButton1_Click(object sender, EventArgs e)
        {
            List<PackageDeliveryPlansViewModel> packageDPs = gridView3.DataSource as List<PackageDeliveryPlansViewModel>;
            var currentUser = await _applicationConfigurationProvider.GetCurrentUserDtoAsync();

            List<PackageDeliveryPlansViewModel> packages = new List<PackageDeliveryPlansViewModel>();
            var rows = gridView3.GetSelectedRows();
            if (!rows.Any())
            {
                XtraMessageBox.Show($"{L["请选择需要出库的包装数据"]}", (string)L["Package::OMSClient:Hint"]);
                return;
            }
            rows.ToList().ForEach(x =>
            {
                PackageDeliveryPlansViewModel scanPackage = gridView3.GetRow(x) as PackageDeliveryPlansViewModel;
                packages.Add(scanPackage);

            });
            //添加已扫描的包装数据
            foreach (var item in packageDPs.Where(w => w.IsScanned.HasValue && w.IsScanned.Value).ToList())
            {
                if (packages.Where(w => w.PackageCode == item.PackageCode).Count() == 0)
                {
                    packages.Add(item);
                }
            }
            // The overlay covers the form during the server calls. It is closed in the catch path
            // and again after the result is handled.
            IOverlaySplashScreenHandle handle = SplashScreenManager.ShowOverlayForm(this);

            List<PackageDeliveryPlanScanDto> dps = new List<PackageDeliveryPlanScanDto>();
            packages.ForEach(s =>
            {
                PackageDeliveryPlanScanDto packageDP = new PackageDeliveryPlanScanDto();
                if (s.IsScanned != null && s.IsScanned.Value == true)
                {
                    packageDP.DeliveryPlanNo = s.DeliveryPlanNo;
                    packageDP.PackageCode = s.PackageCode;
                    packageDP.IsScanned = s.IsScanned;
                    packageDP.Scanner = s.Scanner;
                    packageDP.ScanTime = s.ScanTime;
                }
                else
                {
                    packageDP.DeliveryPlanNo = s.DeliveryPlanNo;
                    packageDP.PackageCode = s.PackageCode;
                    packageDP.IsScanned = true;
                    packageDP.Scanner = currentUser.UserName;
                    packageDP.ScanTime = DateTime.Now;
                }
                dps.Add(packageDP);
            });

            try
            {
                // PackageDeliveryPlanScanAsync is awaited before any out-bound event call. The
                // events then run one package at a time, so a failure stops the remaining events.
                await _packageInOutBoundsAppService.PackageDeliveryPlanScanAsync(dps);
                foreach (var item in dps)
                {
                    await _packageInOutBoundsAppService.ExecuteBusinessPackageOutBoundCompleteEventAsync(item.PackageCode);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
                SplashScreenManager.CloseOverlayForm(handle);
                return;
            }

            // Example: with 4 grid rows, 2 selected unscanned rows plus 1 scanned row send 3, and
            // 3 ≠ 4, so the grid is reloaded. If every row is sent, the dialog closes.
            if (packageDPs.Count == dps.Count)
            {
                PackageDeliveryPlansViewModel deliveryPlan = gridView1.GetFocusedRow() as PackageDeliveryPlansViewModel;

                var packageDetails = await _deliveryPlanPackageDetailsAppService.GetListAsync(new GetDeliveryPlanPackageDetailsInput
                {
                    DeliveryPlanNo = deliveryPlan.DeliveryPlanNo
                });
                if (packageDetails.Items.Count > 0)
                {
                    // Sales order ids equal to "-" are ignored. salesOrder is set only when
                    // exactly one distinct id remains. For example, ["S1","S1","-"] gives "S1",
                    // while ["S1","S2"] leaves salesOrder unchanged.
                    var detailPackages = packageDetails.Items.Select(w => w.DeliveryPlanPackageDetail).ToList().Where(w => w.SalesOrderId != "-").Select(w => w.SalesOrderId).Distinct().ToList();
                    if (detailPackages.Count() == 1)
                    {
                        this.salesOrder = detailPackages.FirstOrDefault();
                    }
                }
                SplashScreenManager.CloseOverlayForm(handle);
                // Setting DialogResult on a modal form closes it. FormClosing then sees OK and
                // returns without sending the rows again.
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                await this.PackageReload();
            }
            SplashScreenManager.CloseOverlayForm(handle);
        }

        /// <summary>
        /// Clears both grids before Init starts. Init is not awaited, so the form shows before the
        /// plans arrive.
        /// </summary>
        private void PackageDeliveryPlansDialog_Load(object sender, EventArgs e)
        {
            this.gridControl1.DataSource = null;
            this.gridControl3.DataSource = null;
            Init();
        }

        /// <summary>
        /// This is the handler wired to the Scan button in the designer.
        /// </summary>
        private void simpleButton1_Click_1(object sender, EventArgs e)
        {
            this.Scan();
        }

        /// <summary>
        /// Colors rows by ScanTime display text, not by IsScanned: any row whose ScanTime shows
        /// text gets a light green background. Negative handles, such as group rows, are skipped.
        /// </summary>
        private void gridView3_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            GridView View = sender as GridView;

            if (e.RowHandle >= 0)
                if (!string.IsNullOrEmpty(View.GetRowCellDisplayText(e.RowHandle, View.Columns["ScanTime"])))
                {
                    e.Appearance.BackColor = Color.LightGreen;
                }
        }

        /// <summary>
        /// When focus leaves the form, every scanned package row is sent to the server and its
        /// out-bound event is raised. Errors are shown in a message box, and nothing else is
        /// undone.
        /// </summary>
        private async void PackageDeliveryPlansDialog_Leave(object sender, EventArgs e)
        {
            List<PackageDeliveryPlansViewModel> packageDPs =
                ((gridView3.DataSource as List<PackageDeliveryPlansViewModel>)
                .Where(w => w.IsScanned.HasValue && w.IsScanned.Value)
                .ToList())
                ;
            List<PackageDeliveryPlanScanDto> dps = new List<PackageDeliveryPlanScanDto>();
            packageDPs.ForEach(s =>
            {
                PackageDeliveryPlanScanDto packageDP = new PackageDeliveryPlanScanDto();
                packageDP.DeliveryPlanNo = s.DeliveryPlanNo;
                packageDP.PackageCode = s.PackageCode;
                packageDP.IsScanned = s.IsScanned;
                packageDP.Scanner = s.Scanner;
                packageDP.ScanTime = s.ScanTime;

                dps.Add(packageDP);
            });

            try
            {
                await _packageInOutBoundsAppService.PackageDeliveryPlanScanAsync(dps);
                foreach (var item in dps)
                {
                    await _packageInOutBoundsAppService.ExecuteBusinessPackageOutBoundCompleteEventAsync(item.PackageCode);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// Character 13 is carriage return, so an Enter key press, or a scanner that ends each code
        /// with one, submits the code.
        /// </summary>
        private void txtCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                Scan();
            }
        }



        /// <summary>
        /// This is async void, so callers do not wait for it. The code is tried, in order, as a
        /// plan number in the left grid, then as a package code in the current package grid, and
        /// last as a package code looked up on the server. Each branch returns after it acts or
        /// shows a message.
        /// </summary>
        public async void Scan()
        {
            var userDto = await _applicationConfigurationProvider.GetCurrentUserDtoAsync();

            #region 验证扫描的条码是否存在

            // The code is trimmed and kept in a local variable, and the box is cleared at once, so
            // the next scan starts empty whatever branch follows.
            string code = txtCode.Text.Trim();
            txtCode.Text = "";

            // The focused plan before any switch. It is compared later when a package from another
            // plan is scanned.
            PackageDeliveryPlansViewModel deliveryPlan = gridView1.GetFocusedRow() as PackageDeliveryPlansViewModel;

            if (!string.IsNullOrEmpty(code))
            {
                List<PackageDeliveryPlansViewModel> deliveryPlans = gridView1.DataSource as List<PackageDeliveryPlansViewModel>;
                if (deliveryPlans == null)
                {
                    txtCode.Focus();
                    XtraMessageBox.Show((string)L["Package::PackageInOutBound:NoCorrespondingShipmentPlanOrPackagingDataFound"]);
                    return;
                }
                // Plan numbers are checked before package codes. A code equal to both a plan
                // number and a package code is treated as a plan.
                PackageDeliveryPlansViewModel deliveryPlanScan = deliveryPlans.Where(w => w.DeliveryPlanNo == code).FirstOrDefault();
                //扫描的发货计划
                if (deliveryPlanScan != null)
                {
                    //指向刚刚扫描的发货计划
                    int focusedRow = gridView1.FindRow(deliveryPlanScan);
                    // Clears the selection on plan row handle 0, then focuses and selects the
                    // matched plan row.
                    gridView1.UnselectRow(0);
                    gridView1.FocusedRowHandle = focusedRow;
                    gridView1.SelectRow(focusedRow);
                    // Reloads with no code, so no package is marked scanned by this step.
                    await this.PackageReload(null);
                    txtCode.Focus();
                    return;
                }

                List<PackageDeliveryPlansViewModel> packages = gridView3.DataSource as List<PackageDeliveryPlansViewModel>;
                if (packages != null)
                {
                    PackageDeliveryPlansViewModel package = packages.Where(w => w.PackageCode == code).FirstOrDefault();
                    if (package != null)
                    {
                        // Scanning an already scanned package changes nothing. It plays the repeat
                        // sound and selects all scanned rows again.
                        if (package.IsScanned != null && package.IsScanned.Value == true)
                        {
                            SoundPlayerHelper.SoundPlayer("已扫描");
                            txtCode.Focus();
                            List<PackageDeliveryPlansViewModel> scannedPackages = packages.Where(x => x.IsScanned == true && x.IsScanned.HasValue).ToList();

                            foreach (PackageDeliveryPlansViewModel item in scannedPackages.ToList())
                            {
                                var a = gridView3.FindRow(item);

                                gridView3.SelectRow(a);
                            }

                            return;
                        }
                        else
                        {
                            // First scan of this package: play the success sound, then mark the
                            // row as checked and scanned, with the time and user.
                            SoundPlayerHelper.SoundPlayer("成功");
                        }
                        package.check = true;
                        package.IsScanned = true;
                        package.ScanTime = DateTime.Now;
                        package.Scanner = userDto.UserName;

                        // Setting the source to null before assigning the same list makes the grid
                        // bind again and show the changed values. The scanned rows are then
                        // selected again below.
                        gridControl3.DataSource = null;
                        gridControl3.DataSource = packages;

                        List<PackageDeliveryPlansViewModel> packageDeatileScanDetials = packages.Where(x => x.IsScanned == true && x.IsScanned.HasValue).ToList();

                        // Clears the selection on row handle 0 of the plan grid, not the package
                        // grid.
                        gridView1.UnselectRow(0);
                        foreach (PackageDeliveryPlansViewModel item in packageDeatileScanDetials)
                        {
                            var a = gridView3.FindRow(item);

                            gridView3.SelectRow(a);

                        }
                        txtCode.Focus();

                        // The save runs only once every row is scanned. Example: with 3 rows, the
                        // third scan gives 3 == 3 and triggers the save; after 2 of 3, the method
                        // returns and sends nothing.
                        if (packages.Where(x => x.IsScanned.HasValue && x.IsScanned.Value).Count() == packages.Count)
                        {
                            List<PackageDeliveryPlanScanDto> dps = new List<PackageDeliveryPlanScanDto>();
                            packages.ForEach(s =>
                            {
                                PackageDeliveryPlanScanDto packageDP = new PackageDeliveryPlanScanDto();
                                packageDP.DeliveryPlanNo = s.DeliveryPlanNo;
                                packageDP.PackageCode = s.PackageCode;
                                packageDP.IsScanned = s.IsScanned;
                                packageDP.Scanner = s.Scanner;
                                packageDP.ScanTime = s.ScanTime;

                                dps.Add(packageDP);
                            });
                            try
                            {
                                await _packageInOutBoundsAppService.PackageDeliveryPlanScanAsync(dps);
                                foreach (var item in dps)
                                {
                                    await _packageInOutBoundsAppService.ExecuteBusinessPackageOutBoundCompleteEventAsync(item.PackageCode);
                                }
                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show(ex.Message);
                                // On failure the method returns. The rows stay marked in memory,
                                // and nothing is reloaded.
                                return;
                            }

                            // The dialog closes with OK only when the left grid holds exactly one
                            // plan. Then salesOrder takes the first package's non-empty
                            // SalesOrderId. In every case the plan list is then reloaded and the
                            // package grid is cleared.
                            if (deliveryPlans.Count == 1)
                            {
                                if (!string.IsNullOrEmpty(packages.FirstOrDefault().SalesOrderId))
                                {
                                    this.salesOrder = packages.FirstOrDefault().SalesOrderId;
                                }
                                this.DialogResult = DialogResult.OK;
                            }

                            await this.DeliveryPlansReload();
                            gridControl3.DataSource = null;
                        }
                        return;
                    }
                }

                //扫描的包装编辑

                List<PackageDto> packageDeliveryPlan = await _packageAppService.GetPackageListAsync(null, code, null, null, null);

                // The code is passed as the second argument of GetPackageListAsync, and only the
                // first result is used.
                if (packageDeliveryPlan?.Count > 0)
                {
                    PackageDto package = packageDeliveryPlan.FirstOrDefault();

                    // A package that is already out-bound is refused with a message.
                    if (package.IsOutBound == true)
                    {
                        XtraMessageBox.Show((string)L["Package::PackageInOutBound:Outbound"]);
                        return;
                    }

                    // Only a package that is in-bound, not out-bound, and tied to a plan can
                    // switch the plan. Any other case ends with the "please scan package" message
                    // below.
                    if (package.IsInBound == true && package.IsOutBound == false && !string.IsNullOrEmpty(package.DeliveryPlanNo))
                    {
                        PackageDeliveryPlansViewModel packageBelongsToPackageDp =
                            deliveryPlans.Where(w => w.DeliveryPlanNo == package.DeliveryPlanNo).FirstOrDefault();

                        //判断扫描的包装是否属于扫描的发货计划
                        if (packageBelongsToPackageDp != null)
                        {
                            // Moving to another plan asks for confirmation only if the current
                            // plan has scanned rows. Cancel leaves the focus and all rows as they
                            // are.
                            if (deliveryPlan.DeliveryPlanNo != packageBelongsToPackageDp.DeliveryPlanNo)
                            {
                                if (packages != null && packages.Where(w => w.IsScanned.HasValue && w.IsScanned.Value).ToList().Count() > 0)
                                {
                                    SoundPlayerHelper.SoundPlayer("切换发货计划");

                                    if (XtraMessageBox.Show((string)L["Package::PackageInOutBound:SwitchShipmentPlan"], "", MessageBoxButtons.OKCancel) != DialogResult.OK)
                                    {
                                        return;
                                    }
                                }
                            }

                            //指向扫描的包装对应的发货计划
                            int focusedRow = gridView1.FindRow(packageBelongsToPackageDp);
                            gridView1.UnselectRow(0);
                            gridView1.FocusedRowHandle = focusedRow;
                            gridView1.SelectRow(focusedRow);
                            await this.PackageReload(code);
                            txtCode.Focus();
                            return;
                        }
                    }

                    // Reached when the package is found but cannot switch the plan: not in-bound,
                    // no plan number, or its plan is not in the left grid.
                    txtCode.Focus();
                    XtraMessageBox.Show((string)L["Package::PackageInOutBound:PleaseScanPackage"]);
                    return;
                }

                // Neither the left grid, the current package grid nor the server knows the code.
                txtCode.Focus();
                XtraMessageBox.Show((string)L["Package::PackageInOutBound:NoCorrespondingShipmentPlanOrPackagingDataFound"]);
                return;
            }

            // Reached for an empty or whitespace-only code.
            txtCode.Text = "";
            txtCode.Focus();
            XtraMessageBox.Show((string)L["Package::PackageInOutBound:NoCorrespondingShipmentPlanOrPackagingDataFound"]);
            #endregion
        }

        /// <summary>
        /// A close without an OK result saves the scanned packages and runs their out-bound
        /// events. FormClosing does not wait for these awaits to finish.
        /// </summary>
        private async void PackageDeliveryPlansDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            List<PackageDeliveryPlansViewModel> packageDPs = gridView3.DataSource as List<PackageDeliveryPlansViewModel>;
            // Nothing is sent when no package list was loaded, or when an OK result already sent
            // the rows.
            if (packageDPs == null || this.DialogResult == DialogResult.OK)
            {
                return;
            }
            // Only scanned rows are sent. With none scanned, an empty list still goes to
            // PackageDeliveryPlanScanAsync.
            packageDPs = packageDPs.Where(w => w.IsScanned.HasValue && w.IsScanned.Value).ToList();

            List<PackageDeliveryPlanScanDto> dps = new List<PackageDeliveryPlanScanDto>();
            packageDPs.ForEach(s =>
            {
                PackageDeliveryPlanScanDto packageDP = new PackageDeliveryPlanScanDto();
                packageDP.DeliveryPlanNo = s.DeliveryPlanNo;
                packageDP.PackageCode = s.PackageCode;
                packageDP.IsScanned = s.IsScanned;
                packageDP.Scanner = s.Scanner;
                packageDP.ScanTime = s.ScanTime;

                dps.Add(packageDP);
            });

            try
            {
                await _packageInOutBoundsAppService.PackageDeliveryPlanScanAsync(dps);
                foreach (var item in dps)
                {
                    await _packageInOutBoundsAppService.ExecuteBusinessPackageOutBoundCompleteEventAsync(item.PackageCode);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// e.RowHandle is the plan row being left. Every scanned package gets that row's plan
        /// number, not the package's own DeliveryPlanNo. e.Allow is never changed, so leaving is
        /// never blocked. Because the method is async void, the grid moves on while the save runs.
        /// </summary>
        private async void gridView1_BeforeLeaveRow(object sender, RowAllowEventArgs e)
        {
            var focuseDetil = gridView1.GetRow(e.RowHandle) as PackageDeliveryPlansViewModel;

            List<PackageDeliveryPlansViewModel> packageDeliveryPlanPackages = gridView3.DataSource as List<PackageDeliveryPlansViewModel>;

            if (focuseDetil != null && packageDeliveryPlanPackages != null)
            {
                List<PackageDeliveryPlansViewModel> packageScanDetials = packageDeliveryPlanPackages.Where(w => w.IsScanned.HasValue && w.IsScanned.Value).ToList<PackageDeliveryPlansViewModel>();
                // With no scanned rows no save starts, and _pendingScanSave keeps its previous
                // task.
                if (packageScanDetials.Count > 0)
                {
                    List<GetDeliveryPlanPackageScanOutBoundInput> dps = new List<GetDeliveryPlanPackageScanOutBoundInput>();
                    foreach (var item in packageScanDetials)
                    {
                        GetDeliveryPlanPackageScanOutBoundInput input = new GetDeliveryPlanPackageScanOutBoundInput();
                        input.DeliveryPlanNo = focuseDetil.DeliveryPlanNo;
                        input.PackageCode = item.PackageCode;
                        input.IsScanned = item.IsScanned;
                        input.Scanner = item.Scanner;
                        input.ScanTime = item.ScanTime;
                        dps.Add(input);
                    }
                    // The task is stored before it is awaited. That way
                    // gridView1_FocusedRowObjectChanged, which runs after this handler returns at
                    // the await, can wait for the same save.
                    _pendingScanSave = _deliveryPlanPackageDetailsAppService.UpdatePackageScanStateAsync(dps);
                    try
                    {
                        await _pendingScanSave;
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }
        }

        private async void gridView1_FocusedRowObjectChanged(object sender, FocusedRowObjectChangedEventArgs e)
        {
            try
            {
                // Waits for the scan-state save of the plan just left, so the reload reads server
                // data after that save. A failure here is ignored because it was already shown.
                await _pendingScanSave;
            }
            catch (Exception)
            {
                // The error is reported by gridView1_BeforeLeaveRow.
            }
            await this.PackageReload();
        }

        /// <summary>
        /// Recomputes the labels for the focused package's sales order. Example: 6 rows with 3
        /// scanned, where the focused row's order S1 has 4 rows, 1 of them scanned, give plan
        /// scanned 3, order total 4 and order scanned 1, each after its caption. The store label
        /// lists the distinct Code values of the S1 rows.
        /// </summary>
        private void gridView3_FocusedRowObjectChanged(object sender, FocusedRowObjectChangedEventArgs e)
        {
            var packageDeliveryPlanPackages = gridView3.DataSource as List<PackageDeliveryPlansViewModel>;
            PackageDeliveryPlansViewModel packageCode = gridView3.GetFocusedRow() as PackageDeliveryPlansViewModel;

            if (packageDeliveryPlanPackages != null && packageCode != null)
            {

                List<PackageDeliveryPlansViewModel> allPackage = packageDeliveryPlanPackages.Where(w => w.SalesOrderId == packageCode.SalesOrderId).ToList();
                List<string> deliveryPlanStoreHouseCode = packageDeliveryPlanPackages.Where(w => w.SalesOrderId == packageCode.SalesOrderId).Select(w => w.Code).Distinct().ToList();

                lbldeliveryPlanScanPackCnt.Text = ((string)L["Package::PackageInOutBound:DeliveryPlanScanPackCnt"]) + 
                    packageDeliveryPlanPackages.Where(w => w.IsScanned.HasValue && w.IsScanned.Value).ToList().Count().ToString();
                lblSalesOrderTotalPackCnt.Text = ((string)L["Package::PackageInOutBound:SalesOrderTotalPackCnt"]) + allPackage.Count().ToString();
                lblSalesOrderScanPackCnt.Text = ((string)L["Package::PackageInOutBound:SalesOrderScanPackCnt"]) + 
                    allPackage.Where(w => w.IsScanned.HasValue && w.IsScanned.Value).ToList().Count().ToString();
                lblSalesOrderStore.Text = (string)L["Package::PackageInOutBound:SalesOrderStore"] + string.Join(",", deliveryPlanStoreHouseCode.ToList());
            }
        }

        /// <summary>
        /// Works like the selected-plus-scanned flow above, with one difference. If any selected
        /// row has ExceptionStatus set, the whole confirm stops at the first such row and nothing
        /// is sent. Scanned rows added afterwards are not checked for that status.
        /// </summary>
        private async void barConfirm_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            List<PackageDeliveryPlansViewModel> packageDPs = gridView3.DataSource as List<PackageDeliveryPlansViewModel>;
            var currentUser = await _applicationConfigurationProvider.GetCurrentUserDtoAsync();

            List<PackageDeliveryPlansViewModel> packages = new List<PackageDeliveryPlansViewModel>();
            var rows = gridView3.GetSelectedRows();
            if (!rows.Any())
            {
                XtraMessageBox.Show($"{L["Package::PleaseSelectThePackagingDataThatNeedsToBeShippedOut"]}", (string)L["Package::OMSClient:Hint"]);
                return;
            }
            foreach (var x in rows)
            {
                PackageDeliveryPlansViewModel scanPackage = gridView3.GetRow(x) as PackageDeliveryPlansViewModel;
                if (scanPackage.ExceptionStatus)
                {
                    XtraMessageBox.Show(scanPackage.PackageCode + (string)L["Package::PackageInOutBound:PackageExceptionNotAvailableForStoring"], (string)L["Package::OMSClient:Hint"]);
                    return;
                }
                packages.Add(scanPackage);
            }
            //添加已扫描的包装数据
            foreach (var item in packageDPs.Where(w => w.IsScanned.HasValue && w.IsScanned.Value).ToList())
            {
                if (packages.Where(w => w.PackageCode == item.PackageCode).Count() == 0)
                {
                    packages.Add(item);
                }
            }
            IOverlaySplashScreenHandle handle = SplashScreenManager.ShowOverlayForm(this);

            // Already scanned rows keep their own scanner and time. Selected rows not yet scanned
            // are sent as scanned by the current user at the local time.
            List<PackageDeliveryPlanScanDto> dps = new List<PackageDeliveryPlanScanDto>();
            packages.ForEach(s =>
            {
                PackageDeliveryPlanScanDto packageDP = new PackageDeliveryPlanScanDto();
                if (s.IsScanned != null && s.IsScanned.Value == true)
                {
                    packageDP.DeliveryPlanNo = s.DeliveryPlanNo;
                    packageDP.PackageCode = s.PackageCode;
                    packageDP.IsScanned = s.IsScanned;
                    packageDP.Scanner = s.Scanner;
                    packageDP.ScanTime = s.ScanTime;
                }
                else
                {
                    packageDP.DeliveryPlanNo = s.DeliveryPlanNo;
                    packageDP.PackageCode = s.PackageCode;
                    packageDP.IsScanned = true;
                    packageDP.Scanner = currentUser.UserName;
                    packageDP.ScanTime = DateTime.Now;
                }
                dps.Add(packageDP);
            });

            try
            {
                await _packageInOutBoundsAppService.PackageDeliveryPlanScanAsync(dps);
                foreach (var item in dps)
                {
                    await _packageInOutBoundsAppService.ExecuteBusinessPackageOutBoundCompleteEventAsync(item.PackageCode);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
                SplashScreenManager.CloseOverlayForm(handle);
                return;
            }

            // The dialog closes with OK only when every grid row was sent. Example: 5 rows with 5
            // sent closes it; 4 sent reloads the packages and keeps it open.
            if (packageDPs.Count == dps.Count)
            {
                PackageDeliveryPlansViewModel deliveryPlan = gridView1.GetFocusedRow() as PackageDeliveryPlansViewModel;

                var packageDetails = await _deliveryPlanPackageDetailsAppService.GetListAsync(new GetDeliveryPlanPackageDetailsInput
                {
                    DeliveryPlanNo = deliveryPlan.DeliveryPlanNo
                });
                if (packageDetails.Items.Count > 0)
                {
                    // Same rule as above: "-" ids are dropped, and salesOrder is set only when
                    // exactly one distinct sales order id remains.
                    var detailPackages = packageDetails.Items.Select(w => w.DeliveryPlanPackageDetail).ToList().Where(w => w.SalesOrderId != "-").Select(w => w.SalesOrderId).Distinct().ToList();
                    if (detailPackages.Count() == 1)
                    {
                        this.salesOrder = detailPackages.FirstOrDefault();
                    }
                }
                SplashScreenManager.CloseOverlayForm(handle);
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                await this.PackageReload();
            }
            SplashScreenManager.CloseOverlayForm(handle);
        }
    }
}
