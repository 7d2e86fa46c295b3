/*
 * A dialog that adds or edits one project order job. The caller sets the public fields
 * `viewModel`, `type`, `projectType`, `standardType` and `_version`, then calls InitBind, which
 * labels the fields, fills the editors and shows, hides or locks layout items for the job kind.
 * Save runs btnUpdate_Click. It validates the input and builds a fresh view model. For "add" it
 * may check quantities against the parent job, import a product catalog into a standard order,
 * create the job, build packages, copy machining files in the background and run business events.
 * For "edit" it checks a sales order's count and then updates the record. The four Copy* helpers
 * mirror a source folder tree into a target folder, renaming .mpr files to CNC barcodes.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using Fentavan.EngineeringOrder.ProjectOrderJobs;
using Fentavan.EngineeringOrder.Settings;
using Fentavan.EngineeringOrder.StandardOrderItemDetails;
using Fentavan.EngineeringOrder.StandardOrders;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.EngineeringOrder.ProjectOrderJob.Contracts;
using Fentavan.iShare.Client.Forms.EngineeringOrder.ViewModels;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.SalesOrder.SalesOrders;
using Fentavan.SplitOrder.ImportOrders;
using Newtonsoft.Json;
using System;
using static Fentavan.Utility.Extensions.ExceptionExtensions;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Principal;
using System.Threading.Tasks;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.EngineeringOrder
{
    public partial class ProjectOrderJobDialog : XtraForm, ITransientDependency
    {
        /// <summary>
        /// Source record for the dialog: InitBind copies its fields into the editors, and
        /// btnUpdate_Click reads JobCode, ParentId, ProjectOrderJobType, SalesOrderId, Status, Id
        /// and JobName from it unconditionally. It must therefore be set before Save is clicked,
        /// and before InitBind runs in "edit" mode.
        /// </summary>
        public ViewModels.ProjectOrderJobViewModel viewModel;
        /// <summary>
        /// Localization lookup indexed by resource key; every label, button caption, wait caption
        /// and message box text in this form comes from it.
        /// </summary>
        private readonly ILocalizationConfiguration L;
        private readonly IProjectOrderJobsAppService _projectOrderJobsAppService;
        private readonly IObjectMapper _objectMapper;
        private readonly Fentavan.EngineeringOrder.StandardOrderItemDetails.IStandardOrderItemDetailsAppService _standardOrderItemDetailsAppService;
        private readonly Fentavan.EngineeringOrder.StandardOrderItemDetailTransforms.IStandardOrderItemDetailTransformsAppService _standardOrderItemDetailTransformsAppService;
        private readonly Fentavan.EngineeringOrder.ProofingOrderItemDetails.IProofingOrderItemDetailsAppService _proofingOrderItemDetailsAppService;
        private readonly IEngineeringOrderSettingsAppService _engineeringOrderSettingsAppService;
        private readonly IStandardOrdersAppService _standardOrdersAppService;
        private readonly IImportOrderAppService _importOrderAppService;
        private readonly IImportEngineeringOrderService _importEngineeringOrderService;
        private readonly ISalesOrderAppService _salesOrderAppService;
        private readonly Fentavan.EngineeringOrder.ProofingOrderItemDetailExtends.IProofingOrderItemDetailExtendsAppService _proofingOrderItemDetailExtendsAppService;
        /// <summary>
        /// Not assigned by the constructor. The product-catalog import reads its database
        /// connection and passes it to ImportOrderDataAsync, so the caller must set it before
        /// saving a catalog-based standard order.
        /// </summary>
        public ELTATO.Version.IJudgeVersion _version;
        private readonly Fentavan.IShare.Client.Core.Logs.ILogFile _logFile;
        /// <summary>
        /// "add" or "edit" selects both the InitBind layout branch and the btnUpdate_Click save
        /// branch. Any other value leaves the designer layout in place. Save then runs only the
        /// shared validations before closing with OK, without creating or updating anything.
        /// </summary>
        public string type = string.Empty;
        /// <summary>
        /// Job kind for "add" mode only. It is compared with "ProjectData", "StandardData",
        /// "ProofingOrder", "SalesOrder" and "ProductionOrder". Edit mode ignores it and reads
        /// viewModel.ProjectOrderJobType instead.
        /// </summary>
        public string projectType = string.Empty;
        /// <summary>
        /// Used with projectType "StandardData". "Standard" shows the date fields. "ProductCatalog"
        /// also shows the catalog field, and on save it makes a catalog name mandatory and triggers
        /// the catalog import.
        /// </summary>
        public string standardType = string.Empty;

        /// <summary>
        /// Receives every service through dependency injection and keeps them for the save path.
        /// The form is registered as transient, so each resolution yields a new dialog with default
        /// field values.
        /// </summary>
        public ProjectOrderJobDialog(ILocalizationConfiguration l,
            IProjectOrderJobsAppService projectOrderJobsAppService,
            IObjectMapper objectMapper,
            Fentavan.EngineeringOrder.StandardOrderItemDetails.IStandardOrderItemDetailsAppService standardOrderItemDetailsAppService,
            Fentavan.EngineeringOrder.ProofingOrderItemDetails.IProofingOrderItemDetailsAppService proofingOrderItemDetailsAppService,
            IEngineeringOrderSettingsAppService engineeringOrderSettingsAppService,
            IStandardOrdersAppService standardOrdersAppService,
            IImportOrderAppService importOrderAppService,
            IImportEngineeringOrderService importEngineeringOrderService,
            Fentavan.IShare.Client.Core.Logs.ILogFile logFile,
            ISalesOrderAppService salesOrderAppService,
            Fentavan.EngineeringOrder.ProofingOrderItemDetailExtends.IProofingOrderItemDetailExtendsAppService proofingOrderItemDetailExtendsAppService,
            Fentavan.EngineeringOrder.StandardOrderItemDetailTransforms.IStandardOrderItemDetailTransformsAppService standardOrderItemDetailTransformsAppService)
        {
            // Must run first: it creates the editors and layout items that InitBind writes to
            // below.
            InitializeComponent();
            L = l;
            _objectMapper = objectMapper;
            _projectOrderJobsAppService = projectOrderJobsAppService;
            _standardOrderItemDetailsAppService = standardOrderItemDetailsAppService;
            _proofingOrderItemDetailsAppService = proofingOrderItemDetailsAppService;
            _engineeringOrderSettingsAppService = engineeringOrderSettingsAppService;
            _standardOrdersAppService = standardOrdersAppService;
            _importOrderAppService = importOrderAppService;
            _importEngineeringOrderService = importEngineeringOrderService;
            _salesOrderAppService = salesOrderAppService;
            _proofingOrderItemDetailExtendsAppService = proofingOrderItemDetailExtendsAppService;
            _standardOrderItemDetailTransformsAppService = standardOrderItemDetailTransformsAppService;
            _logFile = logFile;
            // At this point viewModel is null and type is empty, so only the localized captions
            // take effect. The mode-dependent layout applies only when InitBind is called again
            // after the caller has assigned the public fields.
            InitBind();
        }
        /// <summary>
        /// async void, so a caller cannot await it. Only the edit/SalesOrder branch awaits a
        /// service call, so the enabled state of that branch's count field may be set after
        /// InitBind has already returned.
        /// </summary>
        public async void InitBind()
        {
            this.SetFormControlsStyle(L["EngineeringOrder::Permission:ProjectOrderJobs"], null, "", "", true, false, false, true);
            Save.Text = L["iShare::Permission:Save"];
            btnCancel.Text = L["iShare::Permission:Cancel"];
            // The job code item keeps the designer's Visibility.Never, and so does the
            // finished-count item below. Their captions are set, but neither field is shown by any
            // branch here.
            JobCodeTxt.Text = L["EngineeringOrder::ProjectOrderJobs:JobCode"];
            JobNameTxt.Text = L["EngineeringOrder::ProjectOrderJobs:JobName"];
            JobStartDateTxt.Text = L["EngineeringOrder::ProjectOrderJobs:JobStartDate"];
            JobEndDateTxt.Text = L["EngineeringOrder::ProjectOrderJobs:JobEndDate"];
            ProductCntTxt.Text = L["EngineeringOrder::ProjectOrderJobs:ProductCnt"];
            FinishedProductCntTxt.Text = L["EngineeringOrder::ProjectOrderJobs:FinishedProductCnt"];
            RemarkTxt.Text = L["EngineeringOrder::ProjectOrderJobs:Remark"];
            ProductCatalogTxt.Text = L["EngineeringOrder::ProjectOrderJobs:ProductCatalog"];

            // Fills the editors only when a record was supplied. JobCode is not copied, because
            // save takes the code from viewModel directly and never from the hidden editor.
            if (viewModel != null)
            {
                JobName.EditValue = viewModel.JobName;
                JobStartDate.EditValue = viewModel.JobStartDate;
                JobEndDate.EditValue = viewModel.JobEndDate;
                ProductCnt.EditValue = viewModel.ProductCnt;
                Remark.EditValue = viewModel.Remark;
                ProductCatalog.EditValue = viewModel.ProductCatalog;
            }
            // Add-mode layout by projectType. ProjectData shows only name and remark.
            // StandardData+Standard adds the two dates. StandardData+ProductCatalog adds the dates
            // and an editable catalog. ProofingOrder shows the dates with the name locked.
            // SalesOrder shows a locked count and no dates. ProductionOrder shows the dates and an
            // editable count with the name locked. An unmatched value keeps the designer
            // visibility.
            if (type == "add") // 如果是新增
            {
                if (projectType == "ProjectData")//工程单下新增
                {
                    JobNameTxt.Enabled = true;
                    JobStartDateTxt.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;//生产开始时间
                    JobEndDateTxt.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;//生产完成时间
                    ProductCntTxt.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;//产品数量
                    ProductCatalogTxt.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;//产品目录
                }
                else if (projectType == "StandardData" && standardType == "Standard")//标准工单下新增(显示字段)
                {
                    JobNameTxt.Enabled = true;
                    JobStartDateTxt.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;//生产开始时间
                    JobEndDateTxt.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;//生产完成时间
                    ProductCntTxt.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;//产品数量
                    ProductCatalogTxt.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;//产品目录
                }
                else if (projectType == "StandardData" && standardType == "ProductCatalog")//标准工单下新增(显示字段)
                {
                    // Enabled is set explicitly here, since the edit/StandardData branch is the
                    // one that disables this item.
                    JobNameTxt.Enabled = true;
                    ProductCatalogTxt.Enabled = true;//目录可以修改
                    JobStartDateTxt.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;//生产开始时间
                    JobEndDateTxt.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;//生产完成时间
                    ProductCntTxt.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;//产品数量
                    ProductCatalogTxt.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;//产品目录
                }
                else if (projectType == "ProofingOrder")
                {
                    // The name item is disabled, so the saved name is whatever viewModel.JobName
                    // put into the editor above.
                    JobNameTxt.Enabled = false;
                    JobStartDateTxt.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;//生产开始时间
                    JobEndDateTxt.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;//生产完成时间
                    ProductCntTxt.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;//产品数量
                    ProductCatalogTxt.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;//产品目录
                }
                else if (projectType == "SalesOrder")
                {
                    JobNameTxt.Enabled = true;
                    // The count is visible but locked. The saved value is therefore viewModel's
                    // ProductCnt if one was supplied, otherwise the designer default of 1.
                    ProductCntTxt.Enabled = false;//产品数量不可用
                    JobStartDateTxt.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;//生产开始时间
                    JobEndDateTxt.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;//生产完成时间
                    ProductCntTxt.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;//产品数量
                    ProductCatalogTxt.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;//产品目录
                }
                else if (projectType == "ProductionOrder")
                {
                    JobNameTxt.Enabled = false;
                    // This is the one add case where the user types a count. btnUpdate_Click
                    // checks it against the parent job's ProductCnt before creating anything.
                    ProductCntTxt.Enabled = true;
                    JobStartDateTxt.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;//生产开始时间
                    JobEndDateTxt.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;//生产完成时间
                    ProductCntTxt.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;//产品数量
                    ProductCatalogTxt.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;//产品目录
                }
            }
            else if (type == "edit")//如果是编辑
            {
                // Edit mode branches on the stored job type rather than on projectType, so
                // viewModel must not be null here.
                if (viewModel.ProjectOrderJobType == ProjectOrderJobType.ProjectData)
                {
                    JobNameTxt.Enabled = true;
                    JobStartDateTxt.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;//生产开始时间
                    JobEndDateTxt.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;//生产完成时间
                    ProductCntTxt.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;//产品数量
                    ProductCatalogTxt.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;//产品目录
                }
                else if (viewModel.ProjectOrderJobType == ProjectOrderJobType.StandardData)
                {
                    JobStartDateTxt.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;//生产开始时间
                    JobEndDateTxt.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;//生产完成时间
                    ProductCntTxt.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;//产品数量
                    // This flag is set during creation when the catalog import succeeded. The
                    // imported standard-order data is keyed by the job name, so the name is locked
                    // once an import exists.
                    if (viewModel.IsImportWCCOrderSuccess)
                    {
                        JobNameTxt.Enabled = false;
                    }
                    else
                    {
                        JobNameTxt.Enabled = true;
                    }
                    ProductCatalogTxt.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;//产品目录
                    // The catalog is shown but locked, because the save path runs the catalog
                    // import only on "add".
                    ProductCatalogTxt.Enabled = false;//不可用
                }
                else if (viewModel.ProjectOrderJobType == ProjectOrderJobType.ProofingOrder)
                {
                    JobNameTxt.Enabled = false;
                    JobStartDateTxt.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;//生产开始时间
                    JobEndDateTxt.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;//生产完成时间
                    ProductCntTxt.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;//产品数量
                    ProductCatalogTxt.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;//产品目录
                }
                else if (viewModel.ProjectOrderJobType == ProjectOrderJobType.SalesOrder)
                {
                    //判断销售订单下是否创建生产订单，如果已创建，则产品数量不可修改
                    var jobOrder = (await _projectOrderJobsAppService.GetListAsync(new GetProjectOrderJobsInput { ParentId = viewModel.Id })).Items;
                    // Collects the non-invalid production orders created under this sales order,
                    // by querying children whose ParentId is this job's Id.
                    var oList = jobOrder.Where(w => w.ProjectOrderJobType == ProjectOrderJobType.ProductionOrder && w.IsInvalid == false).ToList();
                    JobNameTxt.Enabled = true;
                    JobStartDateTxt.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;//生产开始时间
                    JobEndDateTxt.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;//生产完成时间
                    ProductCntTxt.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;//产品数量
                    ProductCatalogTxt.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;//产品目录
                    // If at least one such production order exists, the count is locked. Save in
                    // edit mode still rejects a count below their total, as a second check.
                    if (oList.Count > 0)
                    {
                        ProductCntTxt.Enabled = false;//产品数量不可用
                    }
                    else
                    {
                        ProductCntTxt.Enabled = true;//产品数量可用
                    }

                }
                else if (viewModel.ProjectOrderJobType == ProjectOrderJobType.ProductionOrder)
                {
                    JobNameTxt.Enabled = false;
                    JobStartDateTxt.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;//生产开始时间
                    JobEndDateTxt.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;//生产完成时间
                    // The count item is hidden, so the editor keeps viewModel.ProductCnt and the
                    // update sends that value back unchanged.
                    ProductCntTxt.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;//产品数量
                    ProductCatalogTxt.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;//产品目录
                }
            }
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form closes it and returns Cancel to the caller;
            // nothing is saved.
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }
        //保存
        private async void btnUpdate_Click(object sender, EventArgs e)
        {
            // The overlay key is needed to close this overlay. Every early return below closes it
            // first, and any new exit path should do the same, or the overlay stays over the form.
            var overlayFormKey = SplashScreenManager.ShowOverlayForm(this);
            // Holds a failure from the proofing or production business event. Only one of those
            // two branches runs per save, so the variable is never reused within a save.
            Exception ex = null;

            // Only a null or empty name is rejected here; a name made of spaces passes this check.
            if (string.IsNullOrEmpty(JobName.Text))
            {
                XtraMessageBox.Show(L["ProductionScheduling::Client:Cannotbenull"]);
                SplashScreenManager.CloseOverlayForm(overlayFormKey);
                return;
            }
            // A new object is built instead of mutating viewModel. The standard-order name check
            // below compares the typed name with the untouched viewModel.JobName. Code, parent,
            // type, sales order and status are carried over because no editor exposes them.
            var newViewModel = new ViewModels.ProjectOrderJobViewModel();
            newViewModel.JobCode = viewModel.JobCode;
            newViewModel.JobName = JobName.Text;
            newViewModel.ParentId = viewModel.ParentId;
            // Convert.ToDateTime turns a null EditValue into DateTime.MinValue, so a hidden or
            // cleared date still yields a DateTime value here.
            newViewModel.JobStartDate = Convert.ToDateTime(JobStartDate.EditValue);
            newViewModel.JobEndDate = Convert.ToDateTime(JobEndDate.EditValue);
            newViewModel.ProjectOrderJobType = viewModel.ProjectOrderJobType;
            // Parses the spin editor's text. The designer limits the editor to the range 1 to
            // 100000 with a default of 1.
            newViewModel.ProductCnt = int.Parse(ProductCnt.Text);
            newViewModel.Remark = Remark.Text;
            newViewModel.SalesOrderId = viewModel.SalesOrderId;
            newViewModel.ProductCatalog = ProductCatalog.Text;
            newViewModel.Status = viewModel.Status;
            // The comparison uses >=, so an end equal to the start is rejected as well as an end
            // before the start. Because both values are DateTime, the two null checks on the right
            // always hold.
            if (newViewModel.JobStartDate >= newViewModel.JobEndDate && (newViewModel.JobStartDate != null && newViewModel.JobEndDate != null))//完成时间不能小于开始时间
            {
                XtraMessageBox.Show(L["EngineeringOrder::ProjectOrderJobs:CompletionTimeCannotBeLessThanStartTime"]);
                SplashScreenManager.CloseOverlayForm(overlayFormKey);
                return;
            }
            // These standard-order checks run for both add and edit. Trim makes a catalog made of
            // spaces count as empty.
            if (newViewModel.ProjectOrderJobType == ProjectOrderJobType.StandardData)
            {
                if (standardType == "ProductCatalog" && string.IsNullOrEmpty(ProductCatalog.Text.Trim()))//标准工单下产品目录不能为NULL
                {
                    XtraMessageBox.Show(L["EngineeringOrder::ProjectOrderJobs:ProductCatalogCannotBeNULL"]);
                    SplashScreenManager.CloseOverlayForm(overlayFormKey);
                    return;
                }
                // A standard order's job name doubles as its order id. An existing standard order
                // with the same id blocks creation, and in edit mode it blocks saving when the name was changed.
                if ((type != "edit" || JobName.Text != viewModel.JobName) && (await _standardOrdersAppService.GetListAsync(new GetStandardOrdersInput { OrderId = JobName.Text })).Items.Count > 0)//判断工单名称是否已存在
                {
                    XtraMessageBox.Show(L["EngineeringOrder::ProjectOrderJobs:SameNameCannotBeCreated"]);
                    SplashScreenManager.CloseOverlayForm(overlayFormKey);
                    return;
                }
            }
            if (type == "add")//如果是新增
            {
                // Set only when a new production order uses up exactly the parent's remaining
                // count and the parent has a sales order id. The sales order status is changed
                // only after creation and the business events have succeeded.
                var isUpdateSalesOrderStatus = false;
                var salesOrderId = string.Empty;
                if (newViewModel.ProjectOrderJobType == ProjectOrderJobType.ProductionOrder)
                {
                    //判断生产订单件数是否超出订单件数，超出不允许添加
                    var standardOrder = await _projectOrderJobsAppService.GetAsync(viewModel.ParentId.Value);
                    // Worked example: the parent has ProductCnt 10 and its valid production
                    // children hold 4 and 3. A new count of 3 gives 10, which is allowed and
                    // reaches the total, so the sales order flag is set if the parent has a
                    // SalesOrderId. A count of 4 gives 11 and is rejected. Children marked invalid
                    // are left out of the sum.
                    var jobOrder = await _projectOrderJobsAppService.GetListAsync(new GetProjectOrderJobsInput { ParentId = newViewModel.ParentId });
                    //大于0并且小余订单件数
                    if (newViewModel.ProductCnt <= 0)
                    {
                        XtraMessageBox.Show(L["EngineeringOrder::ProjectOrderJobs:OrderSetAtLeast1Set"]);
                        SplashScreenManager.CloseOverlayForm(overlayFormKey);
                        return;
                    }
                    //如果件数超出，则提示件数超出，不允许添加
                    if (jobOrder.Items.Where(w => w.ProjectOrderJobType == ProjectOrderJobType.ProductionOrder && w.IsInvalid == false).Sum(w => w.ProductCnt) + newViewModel.ProductCnt > standardOrder.ProductCnt)
                    {
                        XtraMessageBox.Show(L["EngineeringOrder::ProjectOrderJobs:TheNumberOfSetsOfTheOrderIsExceededAndCannotBeAdded"]);
                        SplashScreenManager.CloseOverlayForm(overlayFormKey);
                        return;
                    }
                    //如果件数等于订单数，且有关联销售订单，则修改销售订单状态为工程单生产订单创建成功
                    if (jobOrder.Items.Where(w => w.ProjectOrderJobType == ProjectOrderJobType.ProductionOrder && w.IsInvalid == false).Sum(w => w.ProductCnt) + newViewModel.ProductCnt == standardOrder.ProductCnt && !string.IsNullOrEmpty(standardOrder.SalesOrderId))
                    {
                        isUpdateSalesOrderStatus = true;
                        salesOrderId = standardOrder.SalesOrderId;
                    }
                }
                // The create DTO is mapped before the catalog import, so an import success can
                // still set IsImportWCCOrderSuccess on it before CreateAsync.
                var dto = _objectMapper.Map<ViewModels.ProjectOrderJobViewModel, ProjectOrderJobCreateDto>(newViewModel);
                var roadminViewModel = new List<ViewModels.ProadminViewModel>();
                if (dto.ProjectOrderJobType == ProjectOrderJobType.StandardData)
                {
                    // The catalog import runs only when a standard order is added under the
                    // "ProductCatalog" mode. Other standard orders go straight to creation.
                    if (standardType == "ProductCatalog")//如果是标准管理下的产品目录
                    {
                        //获取产品目录对应数据
                        var param = @"Type=173 and Name = N'{0}'".FormatWith(newViewModel.ProductCatalog?.Replace("'", "''"));
                        // The filter above doubles every single quote in the catalog name, which
                        // keeps it inside the N'' literal. GetProadminListAsync returns SQL text,
                        // not rows, and the next statement executes that text directly.
                        var sql = await _importOrderAppService.GetProadminListAsync(new Fentavan.SplitOrder.ImportOrders.GetImportOrderInput
                        {
                            FilterText = param
                        });
                        // FreeSql runs the raw SQL against the connection supplied by _version and
                        // maps the columns onto ProadminViewModel rows.
                        roadminViewModel = await Shared.FreeSqlHelper.GetFreeSql(_version.GetDatabaseConnection)
                            .Ado.QueryAsync<ViewModels.ProadminViewModel>(sql);
                        // No rows means the catalog name matched nothing. The save stops before
                        // any import, record or file is created.
                        if (roadminViewModel.Count <= 0)
                        {
                            XtraMessageBox.Show(L["EngineeringOrder::ProjectOrderJobs:OrderNotFound"]);
                            SplashScreenManager.CloseOverlayForm(overlayFormKey);
                            return;
                        }
                        // Starts as Success, so only the import call below, or the catch, decides
                        // the outcome.
                        Fentavan.Utility.Data.OperationResult result = new Fentavan.Utility.Data.OperationResult(Fentavan.Utility.Data.OperationResultType.Success);
                        var settingDto = await _engineeringOrderSettingsAppService.GetAsync();//获取工程单设置

                        try
                        {
                            // Order number handed to the import. SalesOrderRelation uses the
                            // parent job's name, StandardOrderRelation uses the new job's own
                            // name, and any other setting passes an empty string.
                            var salesOrderNo = string.Empty;
                            if (settingDto.ImportOrderSettingDto.SalesOrderAssociationSetting == Fentavan.EngineeringOrder.ProjectOrderJobs.SalesOrderAssociationType.SalesOrderRelation)//关联销售订单方式为分开
                            {
                                //获取当前工程单的销售订单
                                var salesOrderProjectOrderJob = await _projectOrderJobsAppService.GetAsync(viewModel.ParentId.Value);
                                if (salesOrderProjectOrderJob != null)
                                {
                                    salesOrderNo = salesOrderProjectOrderJob.JobName;
                                }
                            }
                            else if (settingDto.ImportOrderSettingDto.SalesOrderAssociationSetting == Fentavan.EngineeringOrder.ProjectOrderJobs.SalesOrderAssociationType.StandardOrderRelation)//关联销售订单方式为一起
                            {
                                salesOrderNo = newViewModel.JobName;
                            }
                            // Imports the catalog rows as an order whose id is the new job name,
                            // linked to salesOrderNo.
                            result = await _importEngineeringOrderService.ImportOrderDataAsync(roadminViewModel, _version, "", newViewModel.JobName, salesOrderNo);
                        }
                        catch (Exception exd)
                        {
                            // An exception is turned into an Exception result only to reuse its
                            // message. The save stops immediately, so nothing below sees this
                            // result.
                            result.ResultType = Fentavan.Utility.Data.OperationResultType.Exception;
                            result.Message = exd.FormatMessage(false);
                            XtraMessageBox.Show(result.Message);
                            SplashScreenManager.CloseOverlayForm(overlayFormKey);
                            return;
                        }

                        if (result.ResultType == Fentavan.Utility.Data.OperationResultType.Success)//如果导入成功
                        {
                            // Persisted with the new job. In edit mode InitBind reads it to lock
                            // the job name.
                            dto.IsImportWCCOrderSuccess = true;//标记导入WCC订单成功
                            //保存标准工单导入后，重新赋值StandardOrderBarcode
                            List<StandardOrderItemDetailDto> standardOrderitemDetails = await _standardOrderItemDetailsAppService.GetStandardOrderItemDetailListAsync(new GetStandardOrderItemDetailsInput
                            {
                                OrderId = newViewModel.JobName,
                                Discriminator = "AssemblyEntity"
                            });

                            // Each transform of the new order whose Barcode equals a detail's
                            // TopUPI takes that detail's Barcode. Example: a transform with
                            // Barcode "U1" and a detail with TopUPI "U1" and Barcode "B7" ends up
                            // with "B7". Only transforms that changed are collected and sent in
                            // one batch.
                            var transFormList = await _standardOrderItemDetailTransformsAppService.GetListAsync(new Fentavan.EngineeringOrder.StandardOrderItemDetailTransforms.GetStandardOrderItemDetailTransformsInput
                            {
                                OrderId = newViewModel.JobName
                            });
                            //根据TransForm重新赋值StandardOrderBarCode
                            if (transFormList.Items != null && transFormList.Items.Count() > 0)
                            {
                                var updatelist = new List<Fentavan.EngineeringOrder.StandardOrderItemDetailTransforms.StandardOrderItemDetailTransformDto>();
                                foreach (var transform in transFormList.Items)
                                {
                                    // FirstOrDefault means that when several assembly details
                                    // share a TopUPI, only the first one's Barcode is used.
                                    var itemDetail = standardOrderitemDetails.Where(w => w.TopUPI == transform.Barcode).FirstOrDefault();
                                    if (itemDetail != null && itemDetail.Barcode != transform.Barcode)
                                    {
                                        transform.Barcode = itemDetail.Barcode;
                                        updatelist.Add(transform);
                                    }
                                }
                                //批量修改
                                if (updatelist.Count() > 0)
                                {
                                    // Reached only when at least one transform changed, so an
                                    // empty batch is never sent.
                                    var input = new Fentavan.EngineeringOrder.StandardOrderItemDetailTransforms.GetStandardOrderItemDetailTransformDtoListInput();
                                    input.standardOrderItemDetailTransformDtos = updatelist;
                                    await _standardOrderItemDetailTransformsAppService.UpdateStandardOrderItemDetailTransformsAsync(input);
                                }
                            }

                            // Copying runs on a thread-pool task that the dialog does not await,
                            // and nothing here observes its outcome. With a network path set,
                            // files go from MPRPath/catalog to NetworkPath/jobName. Otherwise they
                            // go from MPRPath/catalog to MPRPath/jobName. If the network path is
                            // set but missing, nothing is copied.
                            Task.Run(() =>
                            {
                                //将Nesting的数据拷贝到标准目前对应的文件目录以及自己创现的文件目录
                                if (!string.IsNullOrEmpty(settingDto.ImportOrderSettingDto.StandardOrderNetworkPath)) //网络目录
                                {
                                    // IsInsideDirectory requires the catalog name and the job name
                                    // to each resolve to a strict subfolder of their base path
                                    // before anything is deleted or written there.
                                    if (Fentavan.Utility.IO.DirectoryHelper.IsExistDirectory(settingDto.ImportOrderSettingDto.StandardOrderNetworkPath)
                                        && IsInsideDirectory(settingDto.ImportOrderSettingDto.MPRPath, newViewModel.ProductCatalog)
                                        && IsInsideDirectory(settingDto.ImportOrderSettingDto.StandardOrderNetworkPath, dto.JobName))
                                    {
                                        // The target folder is given explicitly here, so only
                                        // source-relative paths are rewritten. The catalog and job
                                        // names are passed so file names can be renamed.
                                        CopyStandardOrderFileProductOrder(Path.Combine(settingDto.ImportOrderSettingDto.MPRPath, newViewModel.ProductCatalog),
                                            Path.Combine(settingDto.ImportOrderSettingDto.StandardOrderNetworkPath, dto.JobName),
                                            newViewModel.ProductCatalog,
                                            dto.JobName,
                                            settingDto,
                                           standardOrderitemDetails);
                                    }
                                }
                                else if (Fentavan.Utility.IO.DirectoryHelper.IsExistDirectory(settingDto.ImportOrderSettingDto.MPRPath)
                                    && IsInsideDirectory(settingDto.ImportOrderSettingDto.MPRPath, newViewModel.ProductCatalog)
                                    && IsInsideDirectory(settingDto.ImportOrderSettingDto.MPRPath, dto.JobName))//本地目录
                                {
                                    // With no target argument, the destination is derived by
                                    // replacing the catalog name with the job name inside the
                                    // source path.
                                    CopyStandardOrderFile(Path.Combine(settingDto.ImportOrderSettingDto.MPRPath, newViewModel.ProductCatalog),
                                        newViewModel.ProductCatalog,
                                        dto.JobName,
                                        settingDto,
                                        standardOrderitemDetails);
                                }
                            });

                            try
                            {
                                // Template matching and package optimization run on the freshly
                                // imported order, in that order. If either throws, the save stops
                                // before CreateAsync, so no job record is created.
                                await _standardOrdersAppService.MatchTemplateAsync(newViewModel.JobName);
                                await _standardOrdersAppService.OptimizePackageAsync(newViewModel.JobName);
                            }
                            catch (Exception exceptionMessage)
                            {
                                XtraMessageBox.Show(exceptionMessage.Message);
                                SplashScreenManager.CloseOverlayForm(overlayFormKey);
                                return;
                            }
                        }
                        else
                        {
                            // An Exception result carries one message. Any other non-success
                            // result is expected to hold a List<string> in Data, which is shown
                            // one entry per line.
                            if (result.ResultType == Fentavan.Utility.Data.OperationResultType.Exception)
                            {
                                SplashScreenManager.CloseOverlayForm(overlayFormKey);
                                XtraMessageBox.Show(result.Message);
                                return;
                            }
                            else
                            {
                                SplashScreenManager.CloseOverlayForm(overlayFormKey);
                                var strResult = (List<string>)result.Data;
                                XtraMessageBox.Show(string.Join("\r\n", strResult));
                                return;
                            }
                        }
                    }
                }
                // This try covers creation and all follow-up work. The catch closes the wait form
                // only if it is still visible, then closes the overlay.
                try
                {
                    //显示进度按钮
                    splashScreenManager1.ShowWaitForm();
                    // The instance wait form is separate from the static overlay shown at the
                    // start. Both are visible together and are closed separately.
                    splashScreenManager1.SetWaitFormCaption(L["EngineeringOrder::Permission:WriteData"]);
                    //写入数据
                    var proOrder = await _projectOrderJobsAppService.CreateAsync(dto);
                    //关闭进度按钮
                    splashScreenManager1.SetWaitFormCaption(L["EngineeringOrder::Permission:WritingDataCompleted"]);
                    // Closed before the follow-up steps, which each open and close it again around
                    // their own work.
                    splashScreenManager1.CloseWaitForm();
                    // Follow-up applies only to proofing and production orders. Project, standard
                    // and sales orders go straight on to the sales-order status step.
                    if (dto.ProjectOrderJobType == ProjectOrderJobType.ProofingOrder || dto.ProjectOrderJobType == ProjectOrderJobType.ProductionOrder)
                    {
                        //如果是校对或者生产订单
                        var jobOrderList = await _projectOrderJobsAppService.GetListAsync(new GetProjectOrderJobsInput() { ParentId = dto.ParentId });//获取生产订单下标准工单
                        // Looks among the new job's siblings under the same parent for the
                        // standard order. If there is none, packaging, file copying and the
                        // business events are all skipped.
                        if (jobOrderList.Items.Count > 0)
                        {
                            //标准工单
                            var standardOrder = jobOrderList.Items.Where(w => w.ProjectOrderJobType == ProjectOrderJobType.StandardData).FirstOrDefault();
                            if (standardOrder != null)
                            {
                                if (dto.ProjectOrderJobType == ProjectOrderJobType.ProductionOrder)
                                {
                                    //显示进度按钮
                                    splashScreenManager1.ShowWaitForm();
                                    splashScreenManager1.SetWaitFormCaption(L["EngineeringOrder::Permission:PackageWriteData"]);
                                    // Builds packages from the standard order for the new
                                    // production order, using its count.
                                    await _projectOrderJobsAppService.CreateAutoPackage(standardOrder.JobName, dto.JobName, dto.ProductCnt);
                                    //关闭进度按钮
                                    splashScreenManager1.SetWaitFormCaption(L["EngineeringOrder::Permission:PackageWritingDataCompleted"]);
                                    splashScreenManager1.CloseWaitForm();
                                }

                                //获取工程单设置
                                var settingDto = await _engineeringOrderSettingsAppService.GetAsync();
                                // File copying happens only when IsCopyProcessingFile is enabled;
                                // otherwise the job's MPR copy status is left unchanged here.
                                if (settingDto.ImportOrderSettingDto.IsCopyProcessingFile)//如果是自动拷贝文件
                                {
                                    //显示进度按钮
                                    splashScreenManager1.ShowWaitForm();
                                    splashScreenManager1.SetWaitFormCaption(L["EngineeringOrder::Permission:CopyingFiles"]);
                                    // The returned list is not kept; only the extend records
                                    // fetched next drive the copy.
                                    await _proofingOrderItemDetailsAppService.GetProofingOrderItemDetailListAsync(new Fentavan.EngineeringOrder.ProofingOrderItemDetails.GetProofingOrderItemDetailsInput
                                    {
                                        OrderId = dto.JobName,
                                        Discriminator = "AssemblyEntity"
                                    });
                                    var itemDetailExtends = await _proofingOrderItemDetailExtendsAppService.GetProofingOrderItemDetailExtendListAsync(new Fentavan.EngineeringOrder.ProofingOrderItemDetailExtends.GetProofingOrderItemDetailExtendsInput
                                    {
                                        OrderId = dto.JobName,
                                        Discriminator = "AssemblyEntity"
                                    });
                                    // Checks whether any extend record has a first or second CNC
                                    // barcode. If neither exists, no per-barcode copy is needed,
                                    // and the status is marked complete right away without
                                    // starting a task.
                                    var del = itemDetailExtends.Where(w => !string.IsNullOrEmpty(w.CncBarcode1)).FirstOrDefault();
                                    var vac = itemDetailExtends.Where(w => !string.IsNullOrEmpty(w.CncBarcode2)).FirstOrDefault();
                                    if (del == null && vac == null)
                                    {
                                        proOrder.MPRCopyStatus = MPRCopyStatus.CopyComplete;
                                        await _projectOrderJobsAppService.UpdateProjectOrderJobAsync(proOrder);
                                    }
                                    else
                                    {
                                        // The copy runs on a background task. The wait form is
                                        // closed right after the task starts, so the dialog
                                        // continues while files are still copying.
                                        Task.Run(() =>
                                        {
                                            //将Nesting的数据拷贝到当前工单对应的文件目录
                                            if (!string.IsNullOrEmpty(settingDto.ImportOrderSettingDto.StandardOrderNetworkPath) && !string.IsNullOrEmpty(settingDto.ImportOrderSettingDto.ProductionOrderNetworkPath)) //网络目录
                                            {
                                                // The network branch needs both network paths
                                                // configured and existing, and both job names inside
                                                // their bases. The local MPRPath branch is tried
                                                // only when either network path is empty.
                                                if (Fentavan.Utility.IO.DirectoryHelper.IsExistDirectory(settingDto.ImportOrderSettingDto.StandardOrderNetworkPath) && Fentavan.Utility.IO.DirectoryHelper.IsExistDirectory(settingDto.ImportOrderSettingDto.ProductionOrderNetworkPath)
                                                    && IsInsideDirectory(settingDto.ImportOrderSettingDto.StandardOrderNetworkPath, standardOrder.JobName)
                                                    && IsInsideDirectory(settingDto.ImportOrderSettingDto.ProductionOrderNetworkPath, dto.JobName))
                                                {
                                                    // Proofing copies with count 0, so every file is
                                                    // copied as is, with the standard name replaced by
                                                    // the new name in file names. Example: 12 .mpr files
                                                    // in the standard machine folder and 12 in the new
                                                    // one mark CopyComplete; any other count marks
                                                    // Copying.
                                                    if (dto.ProjectOrderJobType == ProjectOrderJobType.ProofingOrder)//校对订单
                                                    {
                                                        //获取文件数量
                                                        var fileCnts = Directory.GetFiles(Path.Combine(settingDto.ImportOrderSettingDto.StandardOrderNetworkPath, standardOrder.JobName, settingDto.ImportOrderSettingDto.StandardMachineName), "*.mpr").Length;
                                                        CopyOrderFileProductOrder(Path.Combine(settingDto.ImportOrderSettingDto.StandardOrderNetworkPath, standardOrder.JobName),
                                                        Path.Combine(settingDto.ImportOrderSettingDto.ProductionOrderNetworkPath, dto.JobName),
                                                        standardOrder.JobName, dto.JobName, settingDto, 0);
                                                        var fileCnte = Directory.GetFiles(Path.Combine(settingDto.ImportOrderSettingDto.ProductionOrderNetworkPath, dto.JobName, settingDto.ImportOrderSettingDto.StandardMachineName), "*.mpr").Length;
                                                        if (fileCnts == fileCnte)
                                                        {
                                                            proOrder.MPRCopyStatus = MPRCopyStatus.CopyComplete;
                                                        }
                                                        else
                                                        {
                                                            proOrder.MPRCopyStatus = MPRCopyStatus.Copying;
                                                        }
                                                        _projectOrderJobsAppService.UpdateProjectOrderJobAsync(proOrder);
                                                    }
                                                    else if (dto.ProjectOrderJobType == ProjectOrderJobType.ProductionOrder && Fentavan.Utility.IO.DirectoryHelper.IsExistDirectory(settingDto.ImportOrderSettingDto.StandardOrderNetworkPath) && Fentavan.Utility.IO.DirectoryHelper.IsExistDirectory(settingDto.ImportOrderSettingDto.ProductionOrderNetworkPath))//生产订单
                                                    {
                                                        //获取文件数量
                                                        var fileCnts = Directory.GetFiles(Path.Combine(settingDto.ImportOrderSettingDto.StandardOrderNetworkPath, standardOrder.JobName, settingDto.ImportOrderSettingDto.StandardMachineName), "*.mpr").Length;
                                                        // A production copy renames every .mpr to each
                                                        // matching CNC barcode. Example: 12 source files and
                                                        // ProductCnt 3 expect 12 × 3 = 36 target files for
                                                        // CopyComplete. Fewer or more leaves the status at
                                                        // Copying.
                                                        CopyOrderFileProductOrder(Path.Combine(settingDto.ImportOrderSettingDto.StandardOrderNetworkPath, standardOrder.JobName),
                                                        Path.Combine(settingDto.ImportOrderSettingDto.ProductionOrderNetworkPath, dto.JobName),
                                                        standardOrder.JobName, dto.JobName, settingDto, dto.ProductCnt, itemDetailExtends);
                                                        var fileCnte = Directory.GetFiles(Path.Combine(settingDto.ImportOrderSettingDto.ProductionOrderNetworkPath, dto.JobName, settingDto.ImportOrderSettingDto.StandardMachineName), "*.mpr").Length;
                                                        if (fileCnts * dto.ProductCnt == fileCnte)
                                                        {
                                                            proOrder.MPRCopyStatus = MPRCopyStatus.CopyComplete;
                                                        }
                                                        else
                                                        {
                                                            proOrder.MPRCopyStatus = MPRCopyStatus.Copying;
                                                        }
                                                        _projectOrderJobsAppService.UpdateProjectOrderJobAsync(proOrder);
                                                    }
                                                }
                                            }
                                            else if (Fentavan.Utility.IO.DirectoryHelper.IsExistDirectory(settingDto.ImportOrderSettingDto.MPRPath)
                                                && IsInsideDirectory(settingDto.ImportOrderSettingDto.MPRPath, standardOrder.JobName)
                                                && IsInsideDirectory(settingDto.ImportOrderSettingDto.MPRPath, dto.JobName)) //本地目录
                                            {
                                                // Local layout: the source is MPRPath/standardName
                                                // and the target is derived by replacing the
                                                // standard name with the new name in the paths, with
                                                // the same file-count rule as the network branch.
                                                if (dto.ProjectOrderJobType == ProjectOrderJobType.ProofingOrder)
                                                {
                                                    var fileCnts = Directory.GetFiles(Path.Combine(settingDto.ImportOrderSettingDto.MPRPath, standardOrder.JobName, settingDto.ImportOrderSettingDto.StandardMachineName), "*.mpr").Length;
                                                    // Count 0 selects the plain-copy path, in which the
                                                    // .mpr files keep their names after the standard
                                                    // name is replaced by the new name.
                                                    CopyOrderFile(Path.Combine(settingDto.ImportOrderSettingDto.MPRPath, standardOrder.JobName), standardOrder.JobName, dto.JobName, settingDto, 0);
                                                    var fileCnte = Directory.GetFiles(Path.Combine(settingDto.ImportOrderSettingDto.MPRPath, dto.JobName, settingDto.ImportOrderSettingDto.StandardMachineName), "*.mpr").Length;
                                                    if (fileCnts == fileCnte)
                                                    {
                                                        proOrder.MPRCopyStatus = MPRCopyStatus.CopyComplete;
                                                    }
                                                    else
                                                    {
                                                        proOrder.MPRCopyStatus = MPRCopyStatus.Copying;
                                                    }
                                                    _projectOrderJobsAppService.UpdateProjectOrderJobAsync(proOrder);
                                                }
                                                else if (dto.ProjectOrderJobType == ProjectOrderJobType.ProductionOrder && Fentavan.Utility.IO.DirectoryHelper.IsExistDirectory(settingDto.ImportOrderSettingDto.MPRPath))
                                                {
                                                    var fileCnts = Directory.GetFiles(Path.Combine(settingDto.ImportOrderSettingDto.MPRPath, standardOrder.JobName, settingDto.ImportOrderSettingDto.StandardMachineName), "*.mpr").Length;
                                                    // A positive count plus the extend records selects
                                                    // per-barcode .mpr copies, the same as the network
                                                    // production branch.
                                                    CopyOrderFile(Path.Combine(settingDto.ImportOrderSettingDto.MPRPath, standardOrder.JobName), standardOrder.JobName, dto.JobName, settingDto, dto.ProductCnt, itemDetailExtends);
                                                    var fileCnte = Directory.GetFiles(Path.Combine(settingDto.ImportOrderSettingDto.MPRPath, dto.JobName, settingDto.ImportOrderSettingDto.StandardMachineName), "*.mpr").Length;
                                                    if (fileCnts * dto.ProductCnt == fileCnte)
                                                    {
                                                        proOrder.MPRCopyStatus = MPRCopyStatus.CopyComplete;
                                                    }
                                                    else
                                                    {
                                                        proOrder.MPRCopyStatus = MPRCopyStatus.Copying;
                                                    }
                                                    _projectOrderJobsAppService.UpdateProjectOrderJobAsync(proOrder);
                                                }
                                            }
                                        });
                                    }
                                    //关闭进度按钮
                                    splashScreenManager1.CloseWaitForm();
                                }

                                if (dto.ProjectOrderJobType == ProjectOrderJobType.ProofingOrder)//如果是校对工单，需要执行作为校对订单业务事件
                                {
                                    try
                                    {
                                        // The proofing business event runs against the created
                                        // record. If it throws, the order is removed by job name
                                        // and the save stops with the error shown.
                                        await _projectOrderJobsAppService.ExecuteBusinessEventAsync(proOrder, "proofingOrder");
                                    }
                                    catch (Exception eb)
                                    {
                                        ex = eb;
                                    }
                                    if (ex != null)
                                    {
                                        // Removes the order that was just created, so a failed
                                        // business event does not leave a half-set-up job behind,
                                        // then stops without closing the dialog.
                                        await _projectOrderJobsAppService.DeleteOrderInfoAsync(proOrder.JobName);
                                        SplashScreenManager.CloseOverlayForm(overlayFormKey);
                                        XtraMessageBox.Show(ex.Message);
                                        return;
                                    }
                                }
                                else if (dto.ProjectOrderJobType == ProjectOrderJobType.ProductionOrder)//如果是生产工单，需要执行作为生产订单业务事件
                                {
                                    try
                                    {
                                        // Same rule as the proofing case, using the production
                                        // event name and the same delete-on-failure path.
                                        await _projectOrderJobsAppService.ExecuteBusinessEventAsync(proOrder, "productionOrder");
                                    }
                                    catch (Exception eb)
                                    {
                                        ex = eb;
                                    }
                                    if (ex != null)
                                    {
                                        await _projectOrderJobsAppService.DeleteOrderInfoAsync(proOrder.JobName);
                                        SplashScreenManager.CloseOverlayForm(overlayFormKey);
                                        XtraMessageBox.Show(ex.Message);
                                        return;
                                    }
                                }
                            }
                        }
                        if (isUpdateSalesOrderStatus)//修改销售订单状态
                        {
                            // Moves the sales order on only after the job was created and any
                            // business event succeeded, then records the completion in the import
                            // log.
                            await _salesOrderAppService.SalesOrderDriveActivitiesAsync(salesOrderId, "EngineeringOrderProductionOrderSuccess");
                            //记录日记
                            _logFile.WriteImportLogsFile(salesOrderId + "：工程单生产订单导入完成！", true);
                        }
                    }
                }
                catch (Exception ex1)
                {
                    // A failure at any step after the wait form opened could leave it showing, so
                    // it is closed here before the message.
                    if (splashScreenManager1.IsSplashFormVisible)
                    {
                        splashScreenManager1.CloseWaitForm();
                    }
                    XtraMessageBox.Show(ex1.Message);
                    SplashScreenManager.CloseOverlayForm(overlayFormKey);
                    return;
                }
            }
            else if (type == "edit")//如果是编辑
            {
                // The result of this lookup by name is discarded; the edit continues regardless of
                // what it returns.
                await _projectOrderJobsAppService.GetListAsync(new GetProjectOrderJobsInput { JobName = newViewModel.JobName });
                //判断是否是销售订单
                if (newViewModel.ProjectOrderJobType == ProjectOrderJobType.SalesOrder)//销售订单
                {
                    // Worked example: valid production children hold 4 and 3, a total of 7.
                    // Lowering the sales order to 6 is rejected, while 7 or more is allowed.
                    // Children marked invalid do not count.
                    var jobOrder = (await _projectOrderJobsAppService.GetListAsync(new GetProjectOrderJobsInput { ParentId = viewModel.Id })).Items;
                    if (jobOrder.Where(w => w.ProjectOrderJobType == ProjectOrderJobType.ProductionOrder && w.IsInvalid == false).Sum(w => w.ProductCnt) > newViewModel.ProductCnt)
                    {
                        XtraMessageBox.Show(L["EngineeringOrder::ProjectOrderJobs:TheNumberOfSalesOrderSetsIsLessThanTheSumOfTheOrderSetsAndCannotBeModified"]);
                        SplashScreenManager.CloseOverlayForm(overlayFormKey);
                        return;
                    }
                }
                // Maps the rebuilt view model to an update DTO and writes it under the original
                // record's Id, so a renamed job keeps its identity.
                var dto = _objectMapper.Map<ProjectOrderJobViewModel, ProjectOrderJobUpdateDto>(newViewModel);
                await _projectOrderJobsAppService.UpdateAsync(viewModel.Id, dto);
            }
            SplashScreenManager.CloseOverlayForm(overlayFormKey);
            // Reached only after every check and write has passed; OK tells the caller the record
            // changed.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }
        //判断目录名称是否位于基础目录之下
        private static bool IsInsideDirectory(string baseDirectory, string name)
        {
            // Both paths are resolved to absolute form and end with exactly one separator, so
            // "D:\Mpr" and "D:\Mpr\" compare the same. An empty or null base resolves against the
            // current directory.
            var basePath = Path.GetFullPath(string.IsNullOrEmpty(baseDirectory) ? "." : baseDirectory)
                .TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            var fullPath = Path.GetFullPath(Path.Combine(baseDirectory ?? string.Empty, name ?? string.Empty))
                .TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            // Requires a strict, case-insensitive prefix. Example: base "D:\Mpr" with "Job1" gives
            // "D:\Mpr\Job1\", which is true. "..\X" resolves to "D:\X\", which is false. An empty
            // name resolves to the base itself, whose length is not greater, so it is false. A
            // rooted name replaces the base in Path.Combine and passes only if it lies under the
            // base.
            return fullPath.Length > basePath.Length && fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
        }
        //复制文件
        private void CopyOrderFile(
            string orderDirectory,//MPR文件的目录
            string olderid,//WCC订单Id
            string orderNo,//改后WCC单号
            EngineeringOrderSettingDto settingDto,
            int orderCnt = 0,//订单数量
            List<Fentavan.EngineeringOrder.ProofingOrderItemDetailExtends.ProofingOrderItemDetailExtendDto> listItemDetail = null
         )
        {
            // A missing source does nothing. The destination is the source path with every
            // occurrence of olderid replaced by orderNo, so the base path itself changes too if it
            // contains that text.
            if (Fentavan.Utility.IO.DirectoryHelper.IsExistDirectory(orderDirectory))
            {
                // The destination folder is deleted and recreated, so each call starts from an
                // empty copy. The parent is recreated before its subfolders, which the recursion
                // below creates inside it.
                Fentavan.Utility.IO.DirectoryHelper.DeleteDirectory(orderDirectory.Replace(olderid, orderNo));
                Fentavan.Utility.IO.DirectoryHelper.CreateDirectory(orderDirectory.Replace(olderid, orderNo));
                // Subfolders are copied first, with the same renaming and item list; files in this
                // folder follow.
                foreach (var dir in Fentavan.Utility.IO.DirectoryHelper.GetDirInfo(orderDirectory))
                {
                    CopyOrderFile(dir.Key, olderid, orderNo, settingDto, orderCnt, listItemDetail);
                }
                foreach (var file in Fentavan.Utility.IO.FileHelper.GetAllFile(orderDirectory, "*.*"))
                {
                    var Extension = Path.GetExtension(file.Key);
                    // With a count of 0, every file, including .mpr files, is copied with olderid
                    // replaced in its path. With a positive count, an .mpr file is copied only
                    // once per matching barcode, and a file matching no item is not copied at all.
                    if (orderCnt > 0 && Extension == ".mpr")//当数量大于0且是*.mpr文件时
                    {
                        //找出该文件属于TopUPI还是BackUPI
                        var fileName = Path.GetFileNameWithoutExtension(file.Key);//读取文件名
                        var exFileName = Path.GetDirectoryName(file.Key);//读取地址
                        // Each item whose TopUPI equals the file name gets one copy named after
                        // its CncBarcode1. Example: "A1.mpr" with two items whose CncBarcode1 is
                        // "B1" and "B2" yields "B1.mpr" and "B2.mpr". Items with an empty barcode
                        // are skipped.
                        foreach (var detail in listItemDetail.Where(w => w.TopUPI == fileName).ToList())
                        {
                            if (!string.IsNullOrEmpty(detail.CncBarcode1))
                            {
                                var detailFileName = Path.Combine(exFileName.Replace(olderid, orderNo), detail.CncBarcode1 + Extension);//生成新Barcode名称
                                Fentavan.Utility.IO.FileHelper.CopyFile(file.Key, detailFileName, false);//复制文件
                            }
                        }
                        foreach (var detail in listItemDetail.Where(w => w.BackUPI == fileName).ToList())
                        {
                            // A BackUPI match is copied under CncBarcode2 with no emptiness check
                            // on the barcode.
                            var detailFileName = Path.Combine(exFileName.Replace(olderid, orderNo), detail.CncBarcode2 + Extension);//生成新Barcode名称
                            Fentavan.Utility.IO.FileHelper.CopyFile(file.Key, detailFileName, false);//复制文件
                        }
                    }
                    else//否则直接复制文件
                    {
                        // A non-.mpr file, or any file when the count is 0, keeps its name apart
                        // from the olderid to orderNo replacement across the whole path.
                        Fentavan.Utility.IO.FileHelper.CopyFile(file.Key, file.Key.Replace(olderid, orderNo), false);//复制文件
                    }
                }
            }
        }
        //复制文件
        private void CopyOrderFileProductOrder(
            string orderDirectory,//MPR文件的目录
            string newOrderDirectory,//新目录
            string olderid,//WCC订单Id
            string orderNo,//改后WCC单号
            EngineeringOrderSettingDto settingDto,
            int orderCnt = 0,//订单数量
            List<Fentavan.EngineeringOrder.ProofingOrderItemDetailExtends.ProofingOrderItemDetailExtendDto> listItemDetail = null
            )
        {
            // Same scheme as CopyOrderFile, but the target root is passed in. Paths are mapped by
            // replacing the source root with the target root, so base folders whose names contain
            // the order id are left alone.
            if (Fentavan.Utility.IO.DirectoryHelper.IsExistDirectory(orderDirectory))
            {
                Fentavan.Utility.IO.DirectoryHelper.DeleteDirectory(newOrderDirectory);
                Fentavan.Utility.IO.DirectoryHelper.CreateDirectory(newOrderDirectory);
                foreach (var dir in Fentavan.Utility.IO.DirectoryHelper.GetDirInfo(orderDirectory))
                {
                    // Each subfolder's target is computed by swapping the current source root for
                    // the current target root in its path.
                    CopyOrderFileProductOrder(dir.Key, dir.Key.Replace(orderDirectory, newOrderDirectory), olderid, orderNo, settingDto, orderCnt, listItemDetail);
                }
                foreach (var file in Fentavan.Utility.IO.FileHelper.GetAllFile(orderDirectory, "*.*"))
                {
                    var Extension = Path.GetExtension(file.Key);
                    if (orderCnt > 0 && Extension == ".mpr")//当数量大于0且是*.mpr文件时
                    {
                        //找出该文件属于TopUPI还是BackUPI
                        var fileName = Path.GetFileNameWithoutExtension(file.Key);//读取文件名
                        var exFileName = Path.GetDirectoryName(file.Key);//读取地址
                        // Barcode copies land in the mapped folder. Top matches need a non-empty
                        // CncBarcode1, while back matches use CncBarcode2 as is.
                        foreach (var detail in listItemDetail.Where(w => w.TopUPI == fileName).ToList())
                        {
                            if (!string.IsNullOrEmpty(detail.CncBarcode1))
                            {
                                var detailFileName = Path.Combine(exFileName.Replace(orderDirectory, newOrderDirectory), detail.CncBarcode1 + Extension);//生成新Barcode名称
                                Fentavan.Utility.IO.FileHelper.CopyFile(file.Key, detailFileName, false);//复制文件
                            }
                        }
                        foreach (var detail in listItemDetail.Where(w => w.BackUPI == fileName).ToList())
                        {
                            var detailFileName = Path.Combine(exFileName.Replace(orderDirectory, newOrderDirectory), detail.CncBarcode2 + Extension);//生成新Barcode名称
                            Fentavan.Utility.IO.FileHelper.CopyFile(file.Key, detailFileName, false);//复制文件
                        }
                    }
                    else//否则直接复制文件
                    {
                        // A plain copy maps the folder by root swap and replaces olderid with
                        // orderNo only in the file name, not in the rest of the path.
                        var foldName = Path.GetDirectoryName(file.Key);//读取地址
                        var newFileName = Path.GetFileNameWithoutExtension(file.Key);//读取文件名
                        newFileName = newFileName.Replace(olderid, orderNo);
                        var fileName = Path.Combine(foldName.Replace(orderDirectory, newOrderDirectory), newFileName + Extension);
                        Fentavan.Utility.IO.FileHelper.CopyFile(file.Key, fileName, false);//复制文件
                    }
                }
            }
        }
        //复制文件
        private void CopyStandardOrderFile(
            string orderDirectory,//MPR文件的目录
            string olderid,//WCC订单Id
            string orderNo,//改后WCC单号
            EngineeringOrderSettingDto settingDto,
            List<StandardOrderItemDetailDto> listItemDetail = null
         )
        {
            // Standard-order variant: .mpr files are always treated per barcode, with no count
            // switch. The destination comes from replacing olderid with orderNo in the whole path.
            if (Fentavan.Utility.IO.DirectoryHelper.IsExistDirectory(orderDirectory))
            {
                Fentavan.Utility.IO.DirectoryHelper.DeleteDirectory(orderDirectory.Replace(olderid, orderNo));
                Fentavan.Utility.IO.DirectoryHelper.CreateDirectory(orderDirectory.Replace(olderid, orderNo));
                foreach (var dir in Fentavan.Utility.IO.DirectoryHelper.GetDirInfo(orderDirectory))
                {
                    CopyStandardOrderFile(dir.Key, olderid, orderNo, settingDto, listItemDetail);
                }
                foreach (var file in Fentavan.Utility.IO.FileHelper.GetAllFile(orderDirectory, "*.*"))
                {
                    var Extension = Path.GetExtension(file.Key);
                    // .mpr files are never copied under their own name here, only under barcodes
                    // that differ from the UPI.
                    if (Extension == ".mpr")//是*.mpr文件时
                    {
                        //找出该文件属于TopUPI还是BackUPI
                        var fileName = Path.GetFileNameWithoutExtension(file.Key);//读取文件名
                        var exFileName = Path.GetDirectoryName(file.Key);//读取地址
                        foreach (var detail in listItemDetail.Where(w => w.TopUPI == fileName).ToList())
                        {
                            // The copy is skipped when CncBarcode1 equals the TopUPI or is empty.
                            // Example: TopUPI "A1" with CncBarcode1 "A1" produces nothing, while
                            // "C9" produces "C9.mpr".
                            if (detail.TopUPI != detail.CncBarcode1 && !string.IsNullOrEmpty(detail.CncBarcode1))
                            {
                                var detailFileName = Path.Combine(exFileName.Replace(olderid, orderNo), detail.CncBarcode1 + Extension);//生成新Barcode名称
                                Fentavan.Utility.IO.FileHelper.CopyFile(file.Key, detailFileName, false);//复制文件
                            }
                        }
                        foreach (var detail in listItemDetail.Where(w => w.BackUPI == fileName).ToList())
                        {
                            // A back match is copied only when CncBarcode2 differs from the
                            // BackUPI.
                            if (detail.BackUPI != detail.CncBarcode2)
                            {
                                var detailFileName = Path.Combine(exFileName.Replace(olderid, orderNo), detail.CncBarcode2 + Extension);//生成新Barcode名称
                                Fentavan.Utility.IO.FileHelper.CopyFile(file.Key, detailFileName, false);//复制文件
                            }
                        }
                    }
                    else//否则直接复制文件
                    {
                        // Non-.mpr files are copied with olderid replaced by orderNo throughout
                        // their path.
                        Fentavan.Utility.IO.FileHelper.CopyFile(file.Key, file.Key.Replace(olderid, orderNo), false);//复制文件
                    }
                }
            }
        }
        //复制文件
        private void CopyStandardOrderFileProductOrder(
            string orderDirectory,//MPR文件的目录
            string newOrderDirectory,//新目录
            string olderid,//WCC订单Id
            string orderNo,//改后WCC单号
            EngineeringOrderSettingDto settingDto,
            List<StandardOrderItemDetailDto> listItemDetail = null
            )
        {
            // Standard-order variant with an explicit target root. The destination is deleted and
            // recreated, then the subfolders are mirrored by root swap before this folder's files
            // are copied.
            if (Fentavan.Utility.IO.DirectoryHelper.IsExistDirectory(orderDirectory))
            {
                Fentavan.Utility.IO.DirectoryHelper.DeleteDirectory(newOrderDirectory);
                Fentavan.Utility.IO.DirectoryHelper.CreateDirectory(newOrderDirectory);
                foreach (var dir in Fentavan.Utility.IO.DirectoryHelper.GetDirInfo(orderDirectory))
                {
                    CopyStandardOrderFileProductOrder(dir.Key, dir.Key.Replace(orderDirectory, newOrderDirectory), olderid, orderNo, settingDto, listItemDetail);
                }
                foreach (var file in Fentavan.Utility.IO.FileHelper.GetAllFile(orderDirectory, "*.*"))
                {
                    var Extension = Path.GetExtension(file.Key);
                    if (Extension == ".mpr")//是*.mpr文件时
                    {
                        //找出该文件属于TopUPI还是BackUPI
                        var fileName = Path.GetFileNameWithoutExtension(file.Key);//读取文件名
                        var exFileName = Path.GetDirectoryName(file.Key);//读取地址
                        // Same skip rules as CopyStandardOrderFile: no copy when the barcode
                        // equals its UPI, and CncBarcode1 must also be non-empty. Targets go into
                        // the root-swapped folder.
                        foreach (var detail in listItemDetail.Where(w => w.TopUPI == fileName).ToList())
                        {
                            if (detail.TopUPI != detail.CncBarcode1 && !string.IsNullOrEmpty(detail.CncBarcode1))
                            {
                                var detailFileName = Path.Combine(exFileName.Replace(orderDirectory, newOrderDirectory), detail.CncBarcode1 + Extension);//生成新Barcode名称
                                Fentavan.Utility.IO.FileHelper.CopyFile(file.Key, detailFileName, false);//复制文件
                            }
                        }
                        foreach (var detail in listItemDetail.Where(w => w.BackUPI == fileName).ToList())
                        {
                            if (detail.BackUPI != detail.CncBarcode2)
                            {
                                var detailFileName = Path.Combine(exFileName.Replace(orderDirectory, newOrderDirectory), detail.CncBarcode2 + Extension);//生成新Barcode名称
                                Fentavan.Utility.IO.FileHelper.CopyFile(file.Key, detailFileName, false);//复制文件
                            }
                        }
                    }
                    else//否则直接复制文件
                    {
                        // The folder is mapped by root swap, and olderid is replaced by orderNo
                        // only in the file name, so a file named after the catalog takes the job's
                        // name.
                        var foldName = Path.GetDirectoryName(file.Key);//读取地址
                        var newFileName = Path.GetFileNameWithoutExtension(file.Key);//读取文件名
                        newFileName = newFileName.Replace(olderid, orderNo);
                        var fileName = Path.Combine(foldName.Replace(orderDirectory, newOrderDirectory), newFileName + Extension);
                        Fentavan.Utility.IO.FileHelper.CopyFile(file.Key, fileName, false);//复制文件
                    }
                }
            }
        }

    }
}
