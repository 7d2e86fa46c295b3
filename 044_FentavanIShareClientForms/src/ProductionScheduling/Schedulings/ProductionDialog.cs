/*
 * A modal dialog that fills in a SolutionNumViewModel taken from bindingSource1 before the caller
 * reads it back. The caller sets ProductionSchedulingSettingDto, solutionCode and
 * _IsProductionSolutionOrderPool before showing the form, because Load and Shown read them. Load
 * hides or shows rows according to the settings. Shown clears the user-entered number and loads
 * the factory lookup for solutionCode, and each factory change rebuilds the workshop list. Save
 * validates the form, copies the typed number, batch prefix and chosen factory and workshop into
 * the view model, may generate a number, and returns OK.
 */
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Fentavan.BasicSetup.CodeRules;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.ProductionScheduling.ProduceBatchs.IService;
using Fentavan.iShare.Client.Forms.ProductionScheduling.Schedulings.ViewModels;
using Fentavan.iShare.Client.Forms.Shared;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.ProductionScheduling.Settings;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

using Fentavan.SplitOrder.ProductionSolutionConfigs;
using Fentavan.SplitOrder.ProductionSolutionConfigDetails;
using Volo.Abp.Application.Dtos;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.Schedulings
{
    public partial class ProductionDialog : XtraForm, ITransientDependency
    {
        private readonly IProductionSolutionConfigAppService _productionSolutionConfigAppService;
        private readonly IProductionSolutionConfigDetailAppService _productionSolutionConfigDetailAppService;
        private readonly ILocalizationConfiguration L;
        private readonly IObjectMapper _objectMapper;
        private readonly ICodeRuleAppService _codeRuleAppService;
        private IBanLookUpEditMouseWheel _banLookUpEditMouseWheel;
        /// <summary>
        /// System settings; when null, the factory, workshop and user-number rows are hidden, and
        /// Save skips factory data and number generation.
        /// </summary>
        private ProductionSchedulingSettingDto _productionSchedulingSettingDto;
        
        /// <summary>
        /// Read only in Shown. The visibility it sets there is replaced right after by the
        /// IsAllowUserInputSolutionNo check.
        /// </summary>
        public bool _IsProductionSolutionOrderPool;
        /// <summary>
        /// Config code passed to BindGridFactoryLookUpData when the form is shown.
        /// </summary>
        public string solutionCode;
        public ProductionDialog(
            ILocalizationConfiguration l,
            IObjectMapper objectMapper,
            ICodeRuleAppService codeRuleAppService,
            IBanLookUpEditMouseWheel banLookUpEditMouseWheel,
            IProductionSolutionConfigDetailAppService productionSolutionConfigDetailAppService,
            IProductionSolutionConfigAppService productionSolutionConfigAppService)
        {
            _productionSolutionConfigAppService = productionSolutionConfigAppService;
            _productionSolutionConfigDetailAppService = productionSolutionConfigDetailAppService;
            L = l;
            _objectMapper = objectMapper;
            _codeRuleAppService = codeRuleAppService;
            // Must run before the mouse-wheel ban and InitData, which both work on the controls it
            // creates.
            InitializeComponent();
            _banLookUpEditMouseWheel = banLookUpEditMouseWheel;
            _banLookUpEditMouseWheel.BanLookUpEditForMouseWheel(this);
            // Declared async void but contains no await, so it finishes before the constructor
            // returns.
            InitData();
        }
        public ProductionSchedulingSettingDto ProductionSchedulingSettingDto
        {
            get { return _productionSchedulingSettingDto; }
            set { _productionSchedulingSettingDto = value; }
        }

        /// <summary>
        /// Runs before Shown. It clears the batch prefix so a reused transient instance does not
        /// carry a previous value into Save.
        /// </summary>
        private void ProductionDialog_Load(object sender, EventArgs e)
        {
            textEdit_BatchPrefix.EditValue = string.Empty;
            // Factory and workshop rows appear only when the settings exist and
            // IsCreateOrderPoolByFactory is true.
            if (_productionSchedulingSettingDto != null && _productionSchedulingSettingDto.SolutionSettingDto.IsCreateOrderPoolByFactory)
            {
                labFactory.Visibility = LayoutVisibility.Always;
                labWorkShop.Visibility = LayoutVisibility.Always;
            }
            else
            {
                labFactory.Visibility = LayoutVisibility.Never;
                labWorkShop.Visibility = LayoutVisibility.Never;
            }

            //根据系统设置中的“是否允许用户手动输入方案号”控制入口
            if (_productionSchedulingSettingDto != null && _productionSchedulingSettingDto.SolutionSettingDto.IsAllowUserInputSolutionNo)
            {
                layoutControlItem2.Visibility = LayoutVisibility.Always;
            }
            else
            {
                layoutControlItem2.Visibility = LayoutVisibility.Never;
            }
        }

        /// <summary>
        /// 绑定工厂增加下拉框的的数据源
        /// </summary> 
        public async Task BindGridFactoryLookUpData(string productionsolutionCode)
        {
            ddlFactory.Properties.DataSource = null;
            var input = new GetProductionSolutionConfigsInput { SolutionConfigCode = productionsolutionCode };
            var output =await _productionSolutionConfigAppService.GetListAsync(input);

            if (output.Items.Any())
            {
                //获取产线配置详情的列表
                var techMatDetailForOptisDto = await _productionSolutionConfigDetailAppService.GetListAsync(new GetProductionSolutionConfigDetailsInput
                {
                    ProductionSolutionConfigId = output.Items[0].Id
                });
                //加载工厂
                List<ProductionSolutionConfigDetailDto> list = techMatDetailForOptisDto.Items.Select(x => x.ProductionSolutionConfigDetail).ToList();
                
                // Each detail row offers FCode as value and FName as display text, matching the
                // columns InitData added.
                ddlFactory.Properties.DataSource = list;

                ddlFactory.Properties.ValueMember = "FCode";
                ddlFactory.Properties.DisplayMember = "FName";
                // An empty list gives "", so no row is selected and factoryDataRow below is null.
                // Setting EditValue also raises ddlFactory_EditValueChanged, which does the same
                // workshop load.
                ddlFactory.EditValue = list.FirstOrDefault() == null ? "" : list.FirstOrDefault().FCode;
                ddlFactory.RefreshEditValue();

                // Returns the list item whose FCode equals EditValue, or null when none matches.
                var factoryDataRow = ddlFactory.GetSelectedDataRow() as ProductionSolutionConfigDetailDto;
                //加载车间
                if (factoryDataRow != null )
                    if (!string.IsNullOrEmpty(factoryDataRow.WSCodes) )
                    {
                        ddlWorkShop.Properties.DataSource = null;
                        // WSCodes is comma-separated. "W1,W2" gives ["W1","W2"] and W1 is
                        // selected. Items are not trimmed, so "W1, W2" keeps " W2".
                        List<string> workshopCodeList = factoryDataRow.WSCodes.Split(',').ToList();
                        ddlWorkShop.Properties.DataSource = workshopCodeList;

                        ddlWorkShop.EditValue = workshopCodeList.FirstOrDefault();
                        ddlWorkShop.Refresh();
                    }
                    else
                    {
                        ddlWorkShop.Properties.DataSource = null;

                    }
                else
                {
                    ddlWorkShop.Properties.DataSource = null;

                }

                // With no detail rows, the factory is "" and the workshop source is cleared here
                // as well.
                if (list.Any() == false)
                {
                    ddlWorkShop.Properties.DataSource = null;
                }
            }
            else
            {
                ddlFactory.Properties.DataSource = null;
                ddlWorkShop.Properties.DataSource = null;
            }
        }

        /// <summary>
        /// Sets localized captions. The factory lookup's value and display members and its two
        /// columns are set here once; BindGridFactoryLookUpData sets the same members again.
        /// </summary>
        private async void InitData()
        {
            this.SetFormControlsStyle(L["ProductionScheduling::AddProductionSolution"], L);
            this.Controls.SetControlsStyle();

            ddlFactory.Properties.DisplayMember = "FName";     //FName
            ddlFactory.Properties.ValueMember = "FCode";         //FCode
            ddlFactory.Properties.Columns.Add(new LookUpColumnInfo("FCode", L["SplitOrder::Factory:FCode"]));   //编码
            ddlFactory.Properties.Columns.Add(new LookUpColumnInfo("FName", L["SplitOrder::Factory:FName"]));   //名称

            Save.Text = L["AbpUi::Save"];
            btnCancel.Text = L["AbpUi::Close"];

            labFactory.Text = L["SplitOrder::Factory:FCode"];
            labWorkShop.Text = L["SplitOrder::Factory:WSCodes"];
            ItemForSolutionNo.Text = L["ProductionScheduling::ProductionSolution:SolutionNo"];
            ItemForcolor.Text = L["ProductionScheduling::ProductionSolution:ColorName"];
            ItemForSolutionProductionDate.Text = L["ProductionScheduling::ProductionSolution:SolutionProductionDate"];
            layoutControlItem2.Text = L["ProductionScheduling::UserWriteSolutionNo"];
            layoutControlItem1.Text = L["ProductionScheduling::BatchPrefix"];
            
        }

        private async void btnSave_Click(object sender, EventArgs e)
        {
            // Nothing is written to the view model and the dialog stays open unless the layout's
            // validation passes.
            if (DataLayoutControlHelper.ValidationConrol(dataLayoutControl1))
            {
                // The view model the caller placed in bindingSource1; the edits below change that
                // object directly.
                var dto = bindingSource1.DataSource as SolutionNumViewModel;
                //不允许使用方案号0和N：
                if (textEdit_UserWriteSolutionNo.EditValue != null)
                {
                    var solutionNo = textEdit_UserWriteSolutionNo.EditValue.ToString();
                    if (!string.IsNullOrWhiteSpace(solutionNo))
                    {
                        // Only the exact strings "0" and "N" are refused. " 0" is not
                        // whitespace-only and differs from "0", so it is accepted.
                        if (solutionNo == "0" || solutionNo == "N")
                        {
                            XtraMessageBox.Show(L[("ProductionScheduling::SolutionNoNotUse")]);
                            return;
                        }
                        else
                        {
                            // A typed number replaces the bound SolutionNo. It also marks
                            // UserWriteSolutionNo, which stops automatic generation below.
                            dto.UserWriteSolutionNo = solutionNo;
                            dto.SolutionNo = solutionNo;
                        }
                    }  
                }
                // A blank prefix leaves dto.BatchPrefix at whatever value it already had.
                if (textEdit_BatchPrefix.EditValue != null)
                {
                    var batchPrefix = textEdit_BatchPrefix.EditValue.ToString();
                    if (!string.IsNullOrWhiteSpace(batchPrefix))
                    {
                        dto.BatchPrefix = batchPrefix;
                    }
                }

                // Factory data and automatic numbering apply only in factory mode. Otherwise
                // SolutionNo stays as bound or as typed.
                if (_productionSchedulingSettingDto != null && _productionSchedulingSettingDto.SolutionSettingDto.IsCreateOrderPoolByFactory) //允许取订单池时按工厂过滤
                {
                    var factoryDataRow = ddlFactory.GetSelectedDataRow() as ProductionSolutionConfigDetailDto;

                    if (factoryDataRow != null)
                    {
                       
                        dto.FactoryCode = factoryDataRow.FCode;
                        dto.FactoryName = factoryDataRow.FName;
                        // The workshop source is a List<string>, so the selected row is the code
                        // string itself. It is null when nothing is selected.
                        dto.WSCode = ddlWorkShop.GetSelectedDataRow() as string;
                    }

                    //如果用户未输入方案号，则系统自动生成方案编号
                    if (string.IsNullOrEmpty(dto.UserWriteSolutionNo))
                    {
                        // Builds a number from the "FA" prefix and the production date, replacing
                        // the bound SolutionNo. It runs only when no number was typed on this save
                        // or earlier.
                        dto.SolutionNo = await _codeRuleAppService.GenerateDateTimeWaterNumberAsync("FA", dto.SolutionProductionDate);
                    }
                }

                // Setting DialogResult closes the modal dialog and tells the caller to read the
                // view model.
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Closes without setting DialogResult, so a caller using ShowDialog receives Cancel.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Runs after Load each time the form is displayed. It resets the typed number, settles its
        /// row's visibility, then loads the factory and workshop lookups.
        /// </summary>
        private async void ProductionDialog_Shown(object sender, EventArgs e)
        {
            //窗口加载时方案号置空
            textEdit_UserWriteSolutionNo.EditValue = string.Empty;

            if (_IsProductionSolutionOrderPool)
            {
                this.layoutControlItem2.Visibility = LayoutVisibility.Never;
            }
            else
            {
                this.layoutControlItem2.Visibility = LayoutVisibility.Always;
            }

            //根据系统设置中的“是否允许用户手动输入方案号”控制入口
            if (_productionSchedulingSettingDto != null && _productionSchedulingSettingDto.SolutionSettingDto.IsAllowUserInputSolutionNo)
            {
                layoutControlItem2.Visibility = LayoutVisibility.Always;
            }
            else
            {
                layoutControlItem2.Visibility = LayoutVisibility.Never;
            }

            // Awaited inside async void, so the form is already visible while the lookups load. An
            // exception here is not returned to any caller.
            await BindGridFactoryLookUpData(solutionCode);
        }

        /// <summary>
        /// Rebuilds the workshop list from the newly selected factory's WSCodes and selects its
        /// first code. A factory with no codes, or no selection, leaves the workshop lookup empty.
        /// </summary>
        private void ddlFactory_EditValueChanged(object sender, EventArgs e)
        {
            //在工厂改变时需要改变车间
            var factoryDataRow = ddlFactory.GetSelectedDataRow() as ProductionSolutionConfigDetailDto;
            if (factoryDataRow != null)
                if (!string.IsNullOrEmpty(factoryDataRow.WSCodes))
                {
                    //加载车间
                    ddlWorkShop.Properties.DataSource = null;
                    // Same comma split as in BindGridFactoryLookUpData, without trimming, so both
                    // paths give the same workshop list.
                    List<string> workshopCodeList = factoryDataRow.WSCodes.Split(',').ToList();
                    ddlWorkShop.Properties.DataSource = workshopCodeList;

                    ddlWorkShop.EditValue = workshopCodeList.FirstOrDefault();
                    ddlWorkShop.Refresh();
                }
                else
                {
                    ddlWorkShop.Properties.DataSource = null;

                }
            else
            {
                ddlWorkShop.Properties.DataSource = null;

            }
        }
    }
}
