/*
 * Edits one rule-engine detail (name, node index, success event and enabled flag) through controls
 * bound to RulebindingSource, plus a filter expression for the rule. The caller sets RuleModuleId
 * before the form loads. On load, that id decides which service fills the success-event combo:
 * solution configs, operations, data-dictionary entries or users. The same id picks the
 * IDataRuleEngine whose rule entity becomes the filter editor's column source, and whose entity
 * type picks a SQL count query for the preview box. Every filter change rewrites the part of that
 * query after " WHERE ". Save commits the bindings and returns DialogResult.OK only when the
 * layout validation passes.
 */
using DevExpress.Data.Filtering;
using DevExpress.Data.Filtering.Helpers;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Filtering;
using DevExpress.XtraFilterEditor;
using Fentavan.BasicSetup.RuleEngineDetails;
using Fentavan.BasicSetup.RuleEngines;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.ProductionScheduling.Operations.ViewModel;
using Fentavan.iShare.Client.Forms.RuleEngine.ViewModules;
using Fentavan.iShare.Client.Forms.Shared;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.SplitOrder.ViewModels;
using Fentavan.iShare.Permissions;
using Fentavan.iShare.Users;
using Fentavan.ProductionScheduling.Operations;
using Fentavan.RuleEngine.Domain.Repositories.DataRules;
using Fentavan.SplitOrder.Orders;
using Fentavan.SplitOrder.ProductionSolutionConfigs;
using Microsoft.Extensions.DependencyInjection;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Volo.Abp.Identity;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.RuleEngine
{
    /// <summary>
    /// Registered with ABP as a transient dependency, so each resolution from the container yields
    /// a fresh dialog with its own field values.
    /// </summary>
    public class RuleEngineDetailDialog : DevExpress.XtraEditors.XtraForm, Volo.Abp.DependencyInjection.ITransientDependency
    {
        /// <summary>
        /// Must be assigned before Load runs; it drives both the success-event source and the rule
        /// module lookup. An id matching no switch case and no registered engine leaves the combo
        /// and the filter editor unconfigured.
        /// </summary>
        public int RuleModuleId;
        private Fentavan.BasicSetup.RuleEngines.IRuleEngineAppService _ruleEngineAppService;
        private readonly IProductionSolutionConfigAppService _productionSolutionConfigAppService;
        private readonly IOperationAppService _operationAppService;
        private readonly Fentavan.Dictionary.DataDictionaries.IDataDictionaryAppService _dataDictionaryAppService;
        private IServiceProvider _serviceProvider;
        /// <summary>
        /// Localization lookup indexed by resource key, used for every caption set in the Load
        /// handler and for the filter column aliases.
        /// </summary>
        private readonly ILocalizationConfiguration L;
        private readonly IObjectMapper _objectMapper;
        private readonly IUserExtendAppService _userExtendAppService;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSuccessEvent;
        /// <summary>
        /// All four editors bind to it by property name (IsEnable, SuccessEvent, RuleName,
        /// NodeIndex). Typed values reach the bound object only after EndEdit, which Save_Click and
        /// the two EditValueChanged handlers call.
        /// </summary>
        public System.Windows.Forms.BindingSource RulebindingSource;
        private DevExpress.XtraEditors.ComboBoxEdit SuccessEventTextEdit;
        private DevExpress.XtraEditors.TextEdit RuleName;
        private DevExpress.XtraLayout.LayoutControlItem RuleNameLabel;
        private DevExpress.XtraLayout.LayoutControl RuleEngineDetailDialoglayoutControl1ConvertedLayout;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem dataLayoutControlitem;
        private DevExpress.XtraEditors.CheckEdit IsEnable;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsEnable;
        private DevExpress.XtraEditors.TextEdit NodeIndex;
        private DevExpress.XtraLayout.LayoutControlItem ItemForNodeIndex;
        private DevExpress.XtraEditors.SimpleButton Save;
        private DevExpress.XtraEditors.SimpleButton Close;
        /// <summary>
        /// Holds the SQL preview. Its text up to the first " WHERE " is the fixed query prefix that
        /// RuleExpression_FilterChanged keeps, and everything after it is regenerated.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit textEdit1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.LayoutControlItem ItemRuleExpressionSQL;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        /// <summary>
        /// Public so the caller can read the resulting FilterString after the dialog closes with
        /// OK.
        /// </summary>
        public DevExpress.DataAccess.UI.FilterEditorControl RuleExpression;

        public RuleEngineDetailDialog(
            IRuleEngineAppService ruleEngineAppService,
            IProductionSolutionConfigAppService productionSolutionConfigAppService,
            IServiceProvider serviceProvider,
            IOperationAppService operationAppService,
            Fentavan.Dictionary.DataDictionaries.IDataDictionaryAppService dataDictionaryAppService,
            ILocalizationConfiguration l,
            IObjectMapper objectMapper,
            IUserExtendAppService userExtendAppService)
        {
            this._productionSolutionConfigAppService = productionSolutionConfigAppService;
            this._ruleEngineAppService = ruleEngineAppService;
            this._serviceProvider = serviceProvider;
            this._operationAppService = operationAppService;
            _dataDictionaryAppService = dataDictionaryAppService;
            _userExtendAppService = userExtendAppService;
            L = l;
            _objectMapper = objectMapper;
            InitializeComponent();
            // Subscribed after InitializeComponent because RuleExpression only exists once the
            // designer code has created it.
            RuleExpression.FilterControl.PopupMenuShowing += FilterControl_PopupMenuShowing;
        }

        private void FilterControl_PopupMenuShowing(object sender, DevExpress.XtraEditors.Filtering.PopupMenuShowingEventArgs e)
        {
            // Only the clause-type menu is changed; menus for groups and operands are left as they
            // are.
            if (e.MenuType == FilterControlMenuType.Clause)
            {
                e.Menu.Remove(ClauseType.Like);
                e.Menu.Remove(ClauseType.NotLike);
            }
        }

        /// <summary>
        /// Builds a new list on every call by enumerating each IDataRuleEngine registered in the
        /// service provider. With no registrations the list is empty, and the Find in the Load
        /// handler then returns null.
        /// </summary>
        public List<RuleModule> InitializeRuleModule()
        {
            var moduleSource = new List<RuleModule>();

            foreach (var item in _serviceProvider.GetServices<IDataRuleEngine>())
            {
                moduleSource.Add(new RuleModule()
                {
                    RuleModuleId = item.RuleModuleId,
                    Key = item.Key,
                    RuleModuleName = item.RuleName,
                    BindRuleObj = item.RuleEntity
                });
            }

            return moduleSource;
        }

        /// <summary>
        /// Returns a fresh fixed list of two entries, with ids 1 and 2.
        /// </summary>
        public List<TransferTypeViewModel> InitializeTransferType()
        {
            var moduleSource = new List<TransferTypeViewModel>() {
                new TransferTypeViewModel() { TransferTypeId=1,TransferTypeName="Expression"},
                new TransferTypeViewModel (){ TransferTypeId=2,TransferTypeName="Method"}
               };
            return moduleSource;
        }

        /// <summary>
        /// Returns a fresh fixed list of two entries, with ids 1 and 2, whose names are the method
        /// signatures given as text.
        /// </summary>
        public List<TransferMethodViewModel> InitializeTransferMethod()
        {
            var moduleSource = new List<TransferMethodViewModel>() {
                new TransferMethodViewModel() { TransferMethodeId=1,TransferMethodName="InitializeErrorType()"},
                new TransferMethodViewModel (){ TransferMethodeId=2,TransferMethodName="InitializeRuleExpressionType()"}
               };
            return moduleSource;
        }

        /// <summary>
        /// Maps each enum value to its DescriptionAttribute text, falling back to the field name.
        /// For example, a member A = 3 with [Description("x")] yields 3 → "x", and without the
        /// attribute it yields 3 → "A". Two members sharing a value make Dictionary.Add throw.
        /// </summary>
        public static Dictionary<int, string> GetEnumItemValueDesc(Type enumType)
        {
            Dictionary<int, string> dict = new Dictionary<int, string>();

            Type typeDescription = typeof(System.ComponentModel.DescriptionAttribute);
            System.Reflection.FieldInfo[] fields = enumType.GetFields();
            string strText = string.Empty;
            int enumValue = 0;

            foreach (System.Reflection.FieldInfo field in fields)
            {
                // GetFields also returns the instance field value__, whose type is the underlying
                // integer type and not the enum, so this check keeps only the declared members.
                if (field.FieldType.IsEnum)
                {
                    // A GetField invoke with a null target reads the static member; the boxed enum
                    // is unboxed to int, which succeeds only for enums whose underlying type is
                    // int.
                    enumValue = (int)enumType.InvokeMember(field.Name, System.Reflection.BindingFlags.GetField, null, null, null);

                    object[] arr = field.GetCustomAttributes(typeDescription, true);
                    if (arr.Length > 0)
                    {
                        System.ComponentModel.DescriptionAttribute aa = (System.ComponentModel.DescriptionAttribute)arr[0];
                        strText = aa.Description;
                    }
                    else
                    {
                        strText = field.Name;
                    }

                    dict.Add(enumValue, strText);
                }
            }

            return dict;
        }

        /// <summary>
        /// Static, so every dialog instance reads and writes the same value; it starts as
        /// AddParent.
        /// </summary>
        public static ViewModules.OperationType operationType = ViewModules.OperationType.AddParent;

        /// <summary>
        /// Turns the ErrorType value/description map into view models, with the enum value as id
        /// and the description as name.
        /// </summary>
        public List<ErrorTypeViewModel> InitializeErrorType()
        {
            Dictionary<int, string> enums = GetEnumItemValueDesc(typeof(ErrorType));
            var moduleSource = new List<ErrorTypeViewModel>();
            foreach (var item in enums)
            {
                var entity = new ErrorTypeViewModel()
                {
                    ErrorTypeId = item.Key,
                    ErrorTypeName = item.Value
                };
                moduleSource.Add(entity);
            }

            return moduleSource;
        }

        /// <summary>
        /// Localizes captions first, then fills the success-event combo according to RuleModuleId,
        /// then binds the filter editor and seeds the SQL preview.
        /// </summary>
        private void RuleEngineDialog_Load(object sender, EventArgs e)
        {
            this.SetFormControlsStyle(L["BasicSetup::RuleEngines:RuleSetingDetail"], L, "BasicSetup", "RuleEngines", true, true, true, true);
            RuleNameLabel.Text = L["BasicSetup::RuleEngines:RuleName"];
            ItemForSuccessEvent.Text = L["BasicSetup::RuleEngines:SuccessEvent"];
            ItemRuleExpressionSQL.Text = L["Package::RuleExpressionSQL"];
            ItemForNodeIndex.Text = L["BasicSetup::RuleEngines:NodeIndex"];
            ItemForIsEnable.Text = L["BasicSetup::RuleEngines:IsEnable"];
            Save.Text = L["iShare::Permission:Save"];
            Close.Text = L["iShare::Permission:Cancel"];

            switch (RuleModuleId)
            {
                // The three solution categories pass their own id through, because
                // GetSolutionConfig picks the production type from it.
                case (int)RuleModuleCategory.索引树CUSolution:
                case (int)RuleModuleCategory.索引树NCSolution:
                case (int)RuleModuleCategory.索引树NCTwoSolution:
                    GetSolutionConfig(RuleModuleId);
                    break;
                // These five categories all list OptiMill routing operations.
                case (int)RuleModuleCategory.索引树OMRouting:
                case (int)RuleModuleCategory.索引树EB_Kante:
                case (int)RuleModuleCategory.索引树BB605Group:
                case (int)RuleModuleCategory.索引树PUFFER_Dole:
                case (int)RuleModuleCategory.索引树PUFFER:
                    GetRoutingConfig(ProductionType.OptiMillRouting);
                    break;
                case (int)RuleModuleCategory.索引树SORouting:
                    GetRoutingConfig(ProductionType.ScanToSawRouting);
                    break;
                // Each category case passes a data-dictionary key; the combo then lists that
                // dictionary's values.
                case (int)RuleModuleCategory.索引树Category_CU:
                    GetCategoryConfig("CUCategory");
                    break;
                case (int)RuleModuleCategory.索引树Category_EB:
                    GetCategoryConfig("EBCategory");
                    break;
                case (int)RuleModuleCategory.索引树Category_DR:
                    GetCategoryConfig("DRCategory");
                    break;
                case (int)RuleModuleCategory.索引树Category_CI:
                    GetCategoryConfig("CICategory");
                    break;
                case (int)RuleModuleCategory.索引树Category_PA:
                    GetCategoryConfig("PACategory");
                    break;
                //user主体工作流
                case (int)RuleModuleCategory.索引树User_MainAct:
                    // The success-event choices for this category are user names.
                    GetUserConfig();
                    break;

                // Any other id leaves the combo with no items.
                default:
                    break;
            }

            // The loaders above are async void and are not awaited, so this lookup runs while
            // their fetches are still pending. Their results fill the combo later, when each await
            // resumes.
            var ruleObj = InitializeRuleModule().Find(t => t.RuleModuleId.Equals(RuleModuleId));
            if (ruleObj != null)
            {
                // The rule entity object gives the filter editor the columns it offers.
                RuleExpression.SourceControl = ruleObj.BindRuleObj;

                //开始设置规则表达式
                if (ruleObj.BindRuleObj is Fentavan.SplitOrder.OrderItemDetails.OrderItemDetailCreateDto)
                {
                    textEdit1.EditValue = @" select count(1) from T_splitorder_order [Order] 
join T_SplitOrder_OrderItem OrderItemCreateDto on[Order].id = OrderItemCreateDto.OrderId
join T_SplitOrder_OrderItemDetail OrderItemDetailCreateDto on OrderItemCreateDto.id = OrderItemDetailCreateDto.OrderItemId
left join T_SplitOrder_Assemblie AssemblyCreateDto on[Order].OrderId = AssemblyCreateDto.OrderId
left join T_SplitOrder_ItemDetailInformation ItemDetailInformationCreateDto on[Order].OrderId = ItemDetailInformationCreateDto.OrderId
left join T_SplitOrder_ItemDetailEdges ItemDetailEdgeCreateDto on[Order].OrderId = ItemDetailEdgeCreateDto.OrderId WHERE 1=1";
                }
                else if (ruleObj.BindRuleObj is Fentavan.EngineeringOrder.StandardOrderItemDetails.StandardOrderItemDetailCreateDto)
                {
                    textEdit1.EditValue = @" select count(1) from [T_EngineeringOrder_StandardOrders] StandardOrder 
join T_EngineeringOrder_StandardOrderItems StandardOrderOrderItemCreateDto on StandardOrder.id = StandardOrderOrderItemCreateDto.OrderId
join T_EngineeringOrder_StandardOrderItemDetails StandardOrderItemDetailCreateDto on StandardOrderOrderItemCreateDto.id = StandardOrderItemDetailCreateDto.OrderItemId
left join T_EngineeringOrder_StandardOrderAssemblies StandardOrderAssemblyCreateDto on StandardOrder.OrderId = StandardOrderAssemblyCreateDto.OrderId
left join T_EngineeringOrder_StandardOrderItemDetailInformations StandardOrderItemDetailInformationCreateDto on StandardOrder.OrderId = StandardOrderItemDetailInformationCreateDto.OrderId
left join T_EngineeringOrder_StandardOrderItemDetailEdges StandardOrderItemDetailEdgeCreateDto on StandardOrder.OrderId = StandardOrderItemDetailEdgeCreateDto.OrderId  WHERE 1=1";
                }
                else if (ruleObj.BindRuleObj is Fentavan.EngineeringOrder.ProofingOrderItemDetails.ProofingOrderItemDetailCreateDto)
                {
                    textEdit1.EditValue = @"  select count(1) from [T_EngineeringOrder_ProofingOrders] ProofingOrder 
join T_EngineeringOrder_ProofingOrderItems ProofingOrderOrderItemCreateDto on ProofingOrder.id = ProofingOrderOrderItemCreateDto.OrderId
join T_EngineeringOrder_ProofingOrderItemDetails ProofingOrderItemDetailCreateDto on ProofingOrderOrderItemCreateDto.id = ProofingOrderItemDetailCreateDto.OrderItemId
left join T_EngineeringOrder_ProofingOrderAssemblies ProofingOrderAssemblyCreateDto on ProofingOrder.OrderId = ProofingOrderAssemblyCreateDto.OrderId
left join T_EngineeringOrder_ProofingOrderItemDetailInformations ProofingOrderItemDetailInformationCreateDto on ProofingOrder.OrderId = ProofingOrderItemDetailInformationCreateDto.OrderId
left join T_EngineeringOrder_ProofingOrderItemDetailEdges ProofingOrderItemDetailEdgeCreateDto on ProofingOrder.OrderId = ProofingOrderItemDetailEdgeCreateDto.OrderId WHERE 1=1";
                }
                else if (ruleObj.BindRuleObj is Fentavan.Intergration.Domain.Shared.SalesOrders.Activity.SalesOrder.Models.SalesOrderWorkflowRuleModel)
                {
                    textEdit1.EditValue = "select count(1) from [T_SalesOrder_SalesOrder] SalesOrder join T_SplitOrder_Order [Order] on SalesOrder.Id = [Order].SalesOrderId \r\nleft join T_SalesOrder_Dealers Dealer on SalesOrder.DealerId = Dealer.Id WHERE 1 = 1";
                }
                else if (ruleObj.BindRuleObj is Fentavan.SplitOrder.CatalogProductOrderItemDetails.CatalogProductOrderItemDetailCreateDto)
                {
                    textEdit1.EditValue = @"   select count(1) from [T_SplitOrder_CatalogProductOrders] ProofingOrder 
join T_SplitOrder_CatalogProductOrderItems ProofingOrderOrderItemCreateDto on ProofingOrder.id = ProofingOrderOrderItemCreateDto.CatalogProductOrderId
join T_SplitOrder_CatalogProductOrderItemDetails ProofingOrderItemDetailCreateDto on ProofingOrderOrderItemCreateDto.id = ProofingOrderItemDetailCreateDto.CatalogProductOrderItemId
left join T_SplitOrder_CatalogProductAssemblies ProofingOrderAssemblyCreateDto on ProofingOrder.OrderId = ProofingOrderAssemblyCreateDto.OrderId
left join T_SplitOrder_CatalogProductOrderItemDetailInformations ProofingOrderItemDetailInformationCreateDto on ProofingOrder.OrderId = ProofingOrderItemDetailInformationCreateDto.OrderId
left join T_SplitOrder_CatalogProductOrderItemDetailEdges ProofingOrderItemDetailEdgeCreateDto on ProofingOrder.OrderId = ProofingOrderItemDetailEdgeCreateDto.OrderId WHERE 1=1";
                }
                //初始化表达式增加别名
                RuleExpression.FilterControl.InitUnboundFilterColumn(L, "SplitOrder::Audit:OrderItemDetail.");
            }
        }

        /// <summary>
        /// CUSolution and NCTwoSolution ids map to OptiMillRouting, and any other id (here
        /// NCSolution) maps to NestingRouting. The matching solution configs are mapped to view
        /// models, and their codes replace the combo items.
        /// </summary>
        public async void GetSolutionConfig(int ruleModuleType)
        {
            var productionType = ruleModuleType == (int)RuleModuleCategory.索引树CUSolution ||
                             ruleModuleType == (int)RuleModuleCategory.索引树NCTwoSolution ?
                              ProductionType.OptiMillRouting :
                              ProductionType.NestingRouting;

            var productionSolutionConfigDtos = await _productionSolutionConfigAppService.GetListAsync(new GetProductionSolutionConfigsInput
            {
                ProductionType = productionType
            });
            var models = _objectMapper.Map<IReadOnlyList<ProductionSolutionConfigDto>, List<ProductionSolutionConfigViewModel>>(productionSolutionConfigDtos.Items);
            SuccessEventTextEdit.Properties.Items.Clear();
            SuccessEventTextEdit.Properties.Items.AddRange(models.Select(t => t.SolutionConfigCode).ToList());
        }

        /// <summary>
        /// Fetches operations for the given production type and shows their OPCode values. Unlike
        /// the other loaders, it also places string.Empty into the item list through AddFirst.
        /// </summary>
        public async void GetRoutingConfig(ProductionType productionType)
        {
            var productionSolutionConfigDtos = await _operationAppService.GetListAsync(new GetOperationsInput
            {
                ProductType = productionType
            });
            var models = _objectMapper.Map<IReadOnlyList<OperationDto>, IReadOnlyList<OperationViewModel>>(productionSolutionConfigDtos.Items);
            var rtVal = models.Select(t => t.OPCode).ToList();
            rtVal.AddFirst(string.Empty);
            SuccessEventTextEdit.Properties.Items.Clear();
            SuccessEventTextEdit.Properties.Items.AddRange(rtVal);
        }

        /// <summary>
        /// Requests users with a default input object and replaces the combo items with their user
        /// names.
        /// </summary>
        public async void GetUserConfig()
        {
            var productionSolutionConfigDtos = await _userExtendAppService.GetListAsync(new GetIdentityUsersInput());
            SuccessEventTextEdit.Properties.Items.Clear();
            SuccessEventTextEdit.Properties.Items.AddRange(productionSolutionConfigDtos.Items.Select(x => x.UserName).ToList());
        }

        /// <summary>
        /// Looks up the data-dictionary details for the key, maps them to DataDictionaryModel, and
        /// shows each entry's Value.
        /// </summary>
        public async void GetCategoryConfig(string key)
        {
            var productionSolutionConfigDtos = await _dataDictionaryAppService.GetDataDictionaryDetailAsync(key);
            var rtVal = _objectMapper.Map<IReadOnlyList<Fentavan.Dictionary.DataDictionaryDetails.DataDictionaryDetailDto>, IReadOnlyList<Fentavan.iShare.Client.Forms.SalesOrder.WorkflowDesigns.ViewModel.DataDictionaryModel>>(productionSolutionConfigDtos);
            SuccessEventTextEdit.Properties.Items.Clear();
            SuccessEventTextEdit.Properties.Items.AddRange(rtVal.Select(t => t.Value).ToList());
        }

        /// <summary>
        /// base.Close is required because the field named Close, a button, hides the inherited
        /// Form.Close method inside this class.
        /// </summary>
        private void bbiClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Commits the pending edit so the bound object reflects the new selection immediately.
        /// </summary>
        private void TransferTypeSelecct_EditValueChanged(object sender, EventArgs e)
        {
            RulebindingSource.EndEdit();
        }

        /// <summary>
        /// Commits the pending edit so the bound object reflects the new selection immediately.
        /// </summary>
        private void DevErrorType_EditValueChanged(object sender, EventArgs e)
        {
            RulebindingSource.EndEdit();
        }

        /// <summary>
        /// EndEdit must come before validation so that the validator sees the values typed into the
        /// editors. When validation fails, DialogResult is left unchanged and the dialog stays
        /// open.
        /// </summary>
        private void Save_Click(object sender, EventArgs e)
        {
            this.RulebindingSource.EndEdit();

            if (DataLayoutControlHelper.ValidationConrol(this.dataLayoutControl))
            {
                // For a dialog shown with ShowDialog, setting DialogResult closes it and returns
                // OK to the caller.
                this.DialogResult = DialogResult.OK;
            }
        }

        private void Close_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Takes the text before the first " WHERE ", appends a new " WHERE ", and adds the MS SQL
        /// translation of the current filter. For example, a prefix ending in "WHERE 1=1" loses the
        /// "1=1" and gets the translated criteria instead. Manual edits after the marker are
        /// overwritten. The split is case-sensitive, so text without an uppercase " WHERE " is kept
        /// whole and a second WHERE is appended.
        /// </summary>
        private void RuleExpression_FilterChanged(object sender, FilterChangedEventArgs e)
        {
            //获取 WHERE 前一部分字符串
            string tSql = this.textEdit1.Text.Split(new string[] { " WHERE " }, StringSplitOptions.None)[0];
            tSql += " WHERE ";
            CriteriaOperator op = CriteriaOperator.Parse(this.RuleExpression.FilterString);
            this.textEdit1.Text = tSql + CriteriaToWhereClauseHelper.GetMsSqlWhere(op);
        }

        /// <summary>
        /// Disposes the designer component container, which owns RulebindingSource, then lets the
        /// base form dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-generated layout: a DataLayoutControl bound to RulebindingSource sits inside an
        /// outer LayoutControl. It places the four bound editors in the left column, the SQL memo
        /// on the right and the filter editor, set to Text view, below them. The Save and Close
        /// buttons sit outside the layout. The Load, FilterChanged and button click handlers are
        /// all wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dataLayoutControl = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.RuleExpression = new DevExpress.DataAccess.UI.FilterEditorControl();
            this.IsEnable = new DevExpress.XtraEditors.CheckEdit();
            this.RulebindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.SuccessEventTextEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.RuleName = new DevExpress.XtraEditors.TextEdit();
            this.NodeIndex = new DevExpress.XtraEditors.TextEdit();
            this.textEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.RuleNameLabel = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForNodeIndex = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.ItemForSuccessEvent = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForIsEnable = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemRuleExpressionSQL = new DevExpress.XtraLayout.LayoutControlItem();
            this.RuleEngineDetailDialoglayoutControl1ConvertedLayout = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.dataLayoutControlitem = new DevExpress.XtraLayout.LayoutControlItem();
            this.Save = new DevExpress.XtraEditors.SimpleButton();
            this.Close = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl)).BeginInit();
            this.dataLayoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.IsEnable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RulebindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SuccessEventTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RuleName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NodeIndex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RuleNameLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForNodeIndex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSuccessEvent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsEnable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemRuleExpressionSQL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RuleEngineDetailDialoglayoutControl1ConvertedLayout)).BeginInit();
            this.RuleEngineDetailDialoglayoutControl1ConvertedLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControlitem)).BeginInit();
            this.SuspendLayout();
            // 
            // dataLayoutControl
            // 
            this.dataLayoutControl.Controls.Add(this.RuleExpression);
            this.dataLayoutControl.Controls.Add(this.IsEnable);
            this.dataLayoutControl.Controls.Add(this.SuccessEventTextEdit);
            this.dataLayoutControl.Controls.Add(this.RuleName);
            this.dataLayoutControl.Controls.Add(this.NodeIndex);
            this.dataLayoutControl.Controls.Add(this.textEdit1);
            this.dataLayoutControl.DataSource = this.RulebindingSource;
            this.dataLayoutControl.Location = new System.Drawing.Point(12, 12);
            this.dataLayoutControl.Name = "dataLayoutControl";
            this.dataLayoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(754, 390, 650, 400);
            this.dataLayoutControl.Root = this.Root;
            this.dataLayoutControl.Size = new System.Drawing.Size(770, 437);
            this.dataLayoutControl.TabIndex = 70;
            this.dataLayoutControl.Text = "dataLayoutControl1";
            // 
            // RuleExpression
            // 
            this.RuleExpression.ActiveView = DevExpress.XtraFilterEditor.FilterEditorActiveView.Text;
            this.RuleExpression.AppearanceEmptyValueColor = System.Drawing.Color.Empty;
            this.RuleExpression.AppearanceFieldNameColor = System.Drawing.Color.Empty;
            this.RuleExpression.AppearanceGroupOperatorColor = System.Drawing.Color.Empty;
            this.RuleExpression.AppearanceOperatorColor = System.Drawing.Color.Empty;
            this.RuleExpression.AppearanceValueColor = System.Drawing.Color.Empty;
            this.RuleExpression.Location = new System.Drawing.Point(2, 158);
            this.RuleExpression.Name = "RuleExpression";
            this.RuleExpression.Size = new System.Drawing.Size(766, 277);
            this.RuleExpression.TabIndex = 18;
            this.RuleExpression.Text = "filterEditorControl1";
            this.RuleExpression.UseMenuForOperandsAndOperators = false;
            this.RuleExpression.FilterChanged += new DevExpress.XtraEditors.FilterChangedEventHandler(this.RuleExpression_FilterChanged);
            // 
            // IsEnable
            // 
            this.IsEnable.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.RulebindingSource, "IsEnable", true));
            this.IsEnable.Location = new System.Drawing.Point(133, 125);
            this.IsEnable.Name = "IsEnable";
            this.IsEnable.Properties.Caption = "";
            this.IsEnable.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.IsEnable.Size = new System.Drawing.Size(98, 18);
            this.IsEnable.StyleController = this.dataLayoutControl;
            this.IsEnable.TabIndex = 11;
            // 
            // RulebindingSource
            // 
            this.RulebindingSource.DataSource = typeof(Fentavan.iShare.Client.Forms.RuleEngine.ViewModules.RuleEngineDetailViewModel);
            // 
            // SuccessEventTextEdit
            // 
            this.SuccessEventTextEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SuccessEventTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.RulebindingSource, "SuccessEvent", true));
            this.SuccessEventTextEdit.Location = new System.Drawing.Point(2, 101);
            this.SuccessEventTextEdit.Name = "SuccessEventTextEdit";
            this.SuccessEventTextEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SuccessEventTextEdit.Properties.PopupSizeable = true;
            this.SuccessEventTextEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.SuccessEventTextEdit.Size = new System.Drawing.Size(229, 20);
            this.SuccessEventTextEdit.StyleController = this.dataLayoutControl;
            this.SuccessEventTextEdit.TabIndex = 10;
            // 
            // RuleName
            // 
            this.RuleName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.RulebindingSource, "RuleName", true));
            this.RuleName.Location = new System.Drawing.Point(2, 19);
            this.RuleName.Name = "RuleName";
            this.RuleName.Size = new System.Drawing.Size(229, 20);
            this.RuleName.StyleController = this.dataLayoutControl;
            this.RuleName.TabIndex = 15;
            // 
            // NodeIndex
            // 
            this.NodeIndex.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.RulebindingSource, "NodeIndex", true));
            this.NodeIndex.Location = new System.Drawing.Point(2, 60);
            this.NodeIndex.Name = "NodeIndex";
            this.NodeIndex.Size = new System.Drawing.Size(229, 20);
            this.NodeIndex.StyleController = this.dataLayoutControl;
            this.NodeIndex.TabIndex = 15;
            // 
            // textEdit1
            // 
            this.textEdit1.Location = new System.Drawing.Point(245, 19);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Size = new System.Drawing.Size(523, 135);
            this.textEdit1.StyleController = this.dataLayoutControl;
            this.textEdit1.TabIndex = 17;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup1});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(770, 437);
            this.Root.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AllowDrawBackground = false;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.RuleNameLabel,
            this.ItemForNodeIndex,
            this.emptySpaceItem6,
            this.ItemForSuccessEvent,
            this.ItemForIsEnable,
            this.emptySpaceItem1,
            this.simpleSeparator1,
            this.layoutControlItem2,
            this.ItemRuleExpressionSQL});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "autoGeneratedGroup0";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(770, 437);
            // 
            // RuleNameLabel
            // 
            this.RuleNameLabel.Control = this.RuleName;
            this.RuleNameLabel.Location = new System.Drawing.Point(0, 0);
            this.RuleNameLabel.Name = "RuleNameLabel";
            this.RuleNameLabel.Size = new System.Drawing.Size(233, 41);
            this.RuleNameLabel.Text = "Rule Name";
            this.RuleNameLabel.TextLocation = DevExpress.Utils.Locations.Top;
            this.RuleNameLabel.TextSize = new System.Drawing.Size(128, 14);
            // 
            // ItemForNodeIndex
            // 
            this.ItemForNodeIndex.Control = this.NodeIndex;
            this.ItemForNodeIndex.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.ItemForNodeIndex.CustomizationFormText = "Rule Name";
            this.ItemForNodeIndex.Location = new System.Drawing.Point(0, 41);
            this.ItemForNodeIndex.Name = "ItemForNodeIndex";
            this.ItemForNodeIndex.Size = new System.Drawing.Size(233, 41);
            this.ItemForNodeIndex.Text = "NodeIndex";
            this.ItemForNodeIndex.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForNodeIndex.TextSize = new System.Drawing.Size(128, 14);
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.Location = new System.Drawing.Point(233, 0);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(10, 156);
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ItemForSuccessEvent
            // 
            this.ItemForSuccessEvent.Control = this.SuccessEventTextEdit;
            this.ItemForSuccessEvent.Location = new System.Drawing.Point(0, 82);
            this.ItemForSuccessEvent.Name = "ItemForSuccessEvent";
            this.ItemForSuccessEvent.Size = new System.Drawing.Size(233, 41);
            this.ItemForSuccessEvent.Text = "Success Event";
            this.ItemForSuccessEvent.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForSuccessEvent.TextSize = new System.Drawing.Size(128, 14);
            // 
            // ItemForIsEnable
            // 
            this.ItemForIsEnable.Control = this.IsEnable;
            this.ItemForIsEnable.Location = new System.Drawing.Point(0, 123);
            this.ItemForIsEnable.Name = "ItemForIsEnable";
            this.ItemForIsEnable.Size = new System.Drawing.Size(233, 22);
            this.ItemForIsEnable.Text = "Is Enable";
            this.ItemForIsEnable.TextSize = new System.Drawing.Size(128, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 146);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(233, 10);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.AllowHotTrack = false;
            this.simpleSeparator1.Location = new System.Drawing.Point(0, 145);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(233, 1);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.RuleExpression;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 156);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(770, 281);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // ItemRuleExpressionSQL
            // 
            this.ItemRuleExpressionSQL.Control = this.textEdit1;
            this.ItemRuleExpressionSQL.Location = new System.Drawing.Point(243, 0);
            this.ItemRuleExpressionSQL.Name = "ItemRuleExpressionSQL";
            this.ItemRuleExpressionSQL.Size = new System.Drawing.Size(527, 156);
            this.ItemRuleExpressionSQL.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemRuleExpressionSQL.TextSize = new System.Drawing.Size(128, 14);
            // 
            // RuleEngineDetailDialoglayoutControl1ConvertedLayout
            // 
            this.RuleEngineDetailDialoglayoutControl1ConvertedLayout.Controls.Add(this.dataLayoutControl);
            this.RuleEngineDetailDialoglayoutControl1ConvertedLayout.Location = new System.Drawing.Point(0, 0);
            this.RuleEngineDetailDialoglayoutControl1ConvertedLayout.Name = "RuleEngineDetailDialoglayoutControl1ConvertedLayout";
            this.RuleEngineDetailDialoglayoutControl1ConvertedLayout.Root = this.layoutControlGroup2;
            this.RuleEngineDetailDialoglayoutControl1ConvertedLayout.Size = new System.Drawing.Size(794, 461);
            this.RuleEngineDetailDialoglayoutControl1ConvertedLayout.TabIndex = 74;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.dataLayoutControlitem});
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(794, 461);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // dataLayoutControlitem
            // 
            this.dataLayoutControlitem.Control = this.dataLayoutControl;
            this.dataLayoutControlitem.Location = new System.Drawing.Point(0, 0);
            this.dataLayoutControlitem.Name = "dataLayoutControlitem";
            this.dataLayoutControlitem.Size = new System.Drawing.Size(774, 441);
            this.dataLayoutControlitem.TextSize = new System.Drawing.Size(0, 0);
            this.dataLayoutControlitem.TextVisible = false;
            // 
            // Save
            // 
            this.Save.Location = new System.Drawing.Point(596, 468);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(75, 23);
            this.Save.TabIndex = 75;
            this.Save.Text = "simpleButton1";
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // Close
            // 
            this.Close.Location = new System.Drawing.Point(702, 468);
            this.Close.Name = "Close";
            this.Close.Size = new System.Drawing.Size(75, 23);
            this.Close.TabIndex = 76;
            this.Close.Text = "simpleButton2";
            this.Close.Click += new System.EventHandler(this.Close_Click);
            // 
            // RuleEngineDetailDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 501);
            this.Controls.Add(this.Close);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.RuleEngineDetailDialoglayoutControl1ConvertedLayout);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RuleEngineDetailDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ruleset";
            this.Load += new System.EventHandler(this.RuleEngineDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl)).EndInit();
            this.dataLayoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.IsEnable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RulebindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SuccessEventTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RuleName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NodeIndex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RuleNameLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForNodeIndex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSuccessEvent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsEnable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemRuleExpressionSQL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RuleEngineDetailDialoglayoutControl1ConvertedLayout)).EndInit();
            this.RuleEngineDetailDialoglayoutControl1ConvertedLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControlitem)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
