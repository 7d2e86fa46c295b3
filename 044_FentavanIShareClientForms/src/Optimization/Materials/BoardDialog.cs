/*
 * Edits one board record in a modal dialog whose controls are bound through bindingSource_Board.
 * The constructor stores the services, builds the controls, then starts InitData without awaiting
 * it; InitData sets localized captions and fills the factory and work group lookups. The Load
 * event fills the product line checked combo and pre-checks the entries named in
 * _boardViewModel.ProductLine. Save copies the chosen factory and work group rows into the bound
 * object, then sets DialogResult to OK only if the layout validation passes. The priority editor
 * clamps what the user enters before it reaches the binding.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Optimization.Materials.ViewModels;
using Fentavan.iShare.Client.Forms.Shared;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.Optimization.Boards;
using Fentavan.ProductionScheduling.ProductionLines;
using Fentavan.ProductionScheduling.WorkGroups;
using Fentavan.SplitOrder.Factorys;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.Optimization.Materials
{
    public partial class BoardDialog : DevExpress.XtraEditors.XtraForm, ITransientDependency
    {
        private readonly IObjectMapper _objectMapper;
        /// <summary>
        /// Read only by InitProductionLineLookUp at Load time, so it must be assigned before the
        /// form is shown; null means every product line is unchecked.
        /// </summary>
        public BoardViewModel _boardViewModel;
        /// <summary>
        /// Localization lookup indexed by "Resource::Key" strings; every caption and enum
        /// description in this form comes from it.
        /// </summary>
        private readonly ILocalizationConfiguration L;
        private readonly IProductionLinesAppService _productionLinesAppService;
        private readonly IFactoryAppService _factoryAppService;
        private readonly IWorkGroupAppService _workGroupAppService;

        public BoardDialog(IProductionLinesAppService productionLinesAppService, IObjectMapper objectMapper,
             ILocalizationConfiguration l, IFactoryAppService factoryAppService, IWorkGroupAppService workGroupAppService)
        {
            _objectMapper = objectMapper;
            L = l;
            _productionLinesAppService = productionLinesAppService;
            _factoryAppService = factoryAppService;
            _workGroupAppService = workGroupAppService;

            InitializeComponent();

            // Not awaited: the constructor returns once InitData reaches its first service call,
            // so captions are set but the lookup data sources are assigned only when those calls
            // finish.
            InitData();
        }
        /// <summary>
        /// 加载生产线数据
        /// </summary>
        /// <returns></returns>
        private async Task InitProductionLineLookUp()
        {
            //加载ProductionLine数据
            var productionLines = await _productionLinesAppService.GetProductionLinesAsync();
            // Items show ProductLineName and carry ProductLine as their value; the pre-check loop
            // below compares against that value.
            this.ProductLineCheckedComboBoxEdit.Properties.DisplayMember = "ProductLineName";
            this.ProductLineCheckedComboBoxEdit.Properties.ValueMember = "ProductLine";
            this.ProductLineCheckedComboBoxEdit.Properties.DataSource = productionLines;
            if (_boardViewModel != null)
            {
                // A blank or whitespace ProductLine leaves every item as the data source built it.
                if (!string.IsNullOrWhiteSpace(_boardViewModel.ProductLine))
                {
                    var allItems = ProductLineCheckedComboBoxEdit.Properties.GetItems().ToList();
                    // Turns ", " into "," so that "L1, L2,L3" splits into L1, L2 and L3; each part
                    // is trimmed again in the comparison, and parts with no matching item are
                    // skipped.
                    string _text = _boardViewModel.ProductLine.Replace(", ", ",");
                    foreach (var str in _text.Split(','))
                    {
                        var item = allItems.FirstOrDefault(x => x.Value.ToString().Trim() == str.Trim());
                        if (item != null)
                        {
                            item.CheckState = System.Windows.Forms.CheckState.Checked;
                        }
                    }
                    // Rebuilds EditValue from the checked items so the editor text matches what
                    // was just checked.
                    ProductLineCheckedComboBoxEdit.RefreshEditValue();
                }
            }
            else
            {
                // With no view model, the old value and every check are cleared so nothing is
                // carried over.
                ProductLineCheckedComboBoxEdit.EditValue = null;
                ProductLineCheckedComboBoxEdit.Properties.Items.ToList().ForEach(c => c.CheckState = CheckState.Unchecked);
                ProductLineCheckedComboBoxEdit.Properties.RefreshDataSource();
            }
        }
       
        private async Task InitData()
        {

            this.SetFormControlsStyle("", L, "", "", true, false, false, true);
            Controls.SetControlsStyle(null, "", "", true);

            this.Save.Text = L["AbpUi::Save"];
            this.simpleButton2.Text = L["AbpUi::Close"];
            this.ItemForBinCode.Text = L["Optimization::BinCode"];
            this.ItemForBoardsAllocationQuantity.Text =
                            L["Optimization::BoardsAllocationQuantity"];
            this.ItemForBoardsBin.Text = L["Optimization::BoardsBin"];
            this.ItemForBoardsCode.Text = L["Optimization::BoardsCode"];
            this.ItemForBoardsCost.Text = L["Optimization::BoardsCost"];
            this.ItemForBoardsCostMethod.Text = L["Optimization::BoardsCostMethod"];
            this.ItemForBoardsGrain.Text = L["Optimization::BoardsGrain"];
            this.ItemForBoardsLength.Text = L["Optimization::BoardsLength"];
            this.ItemForBoardsLimit.Text = L["Optimization::BoardsLimit"];
            this.ItemForBoardsMaterialCode.Text =
                            L["Optimization::BoardsMaterialCode"];
            this.ItemForBoardsMinimumQuantity.Text =
                            L["Optimization::BoardsMinimumQuantity"];
            this.ItemForBoardsOrderQuantity.Text = L["Optimization::BoardsOrderQuantity"];
            this.ItemForBoardsParametersName.Text =
                            L["Optimization::BoardsParametersName"];
            this.ItemForBoardsReorderQuantity.Text =
                            L["Optimization::BoardsReorderQuantity"];
            this.ItemForBoardsStatus.Text = L["Optimization::BoardsStatus"];
            this.ItemForBoardsStockQuantity.Text = L["Optimization::BoardsStockQuantity"];
            this.ItemForBoardsSupplier.Text = L["Optimization::BoardsSupplier"];
            this.ItemForBoardsType.Text = L["Optimization::BoardsType"];
            this.ItemForBoardsUtilization.Text = L["Optimization::BoardsUtilization"];
            this.ItemForBoardsWidth.Text = L["Optimization::BoardsWidth"];
            this.ItemForCreationTime.Text = L["Optimization::CreationTime"];
            // The code lookups display names (DisplayMember is FName or WGName), so their captions
            // use the name keys.
            this.ItemForFCode.Text = L["Optimization::FName"];
            this.ItemForInstorageTime.Text = L["Optimization::InstorageTime"];
            this.ItemForOffcutUseType.Text = L["Optimization::OffcutUseType"];
            this.ItemForOutstorageTime.Text = L["Optimization::OutstorageTime"];
            this.ItemForPlanNo.Text = L["Optimization::PlanNo"];
            this.ItemForProductLine.Text = L["Optimization::ProductLine"];
            this.ItemForRemark.Text = L["Optimization::Remark"];
            this.ItemForUsePlanNo.Text = L["Optimization::UsePlanNo"];
            this.ItemForWGCode.Text = L["Optimization::WGName"];
            this.UseForProductionScheduling.Text = L["Optimization::UseForProductionScheduling"];
            this.ItemForBoardsInformation.Text = L["Optimization::BoardsInformation"];
            this.ItemForBoardsPriority.Text=L[ "Optimization::BoardsPriority"];

            //加载车间数据
            var factorys = (await _factoryAppService.GetListAsync(new GetFactorysInput())).Items.ToList();
            // An empty factory list leaves the lookup without a data source, so no factory can be
            // picked.
            if (factorys.Count() > 0)
            {
                //添加空行
                factorys.AddFirst(new FactoryDto() { FCode = "", FName = "" });
                this.FCodeLookUpEdit.Properties.DataSource = factorys;
                this.FCodeLookUpEdit.Properties.DisplayMember = "FName";
                this.FCodeLookUpEdit.Properties.ValueMember = "FCode";
            }
            //加载生产组数据
            var workgroups = (await _workGroupAppService.GetListAsync(new GetWorkGroupsInput())).Items.ToList();
            if (workgroups.Count() > 0)
            {
                //添加空行
                workgroups.AddFirst(new WorkGroupDto() { WGCode = "", WGName = "" });
                this.WGCodeLookUpEdit.Properties.DataSource = workgroups;
                this.WGCodeLookUpEdit.Properties.DisplayMember = "WGName";
                this.WGCodeLookUpEdit.Properties.ValueMember = "WGCode";
            }
            //翻译查找带编辑器列标题
            foreach (var columnInfo in this.FCodeLookUpEdit.Properties.Columns.ToList())
            {
                // Each caption key is built from the column field, e.g. FCode gives
                // "SplitOrder::Factory:FCode".
                columnInfo.Caption = L[$"SplitOrder::Factory:{columnInfo.FieldName}"];
            }
            foreach (var columnInfo in this.WGCodeLookUpEdit.Properties.Columns.ToList())
            {
                columnInfo.Caption = L[$"ProductionScheduling::WorkGroup:{columnInfo.FieldName}"];
            }

        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// On each value change, every item's Description is rewritten from a key built from its
        /// enum value, e.g. Offcut gives "Optimization::Enum:BoardsType:Offcut"; until then the
        /// items show the designer names.
        /// </summary>
        private async void BoardsTypeImageComboBoxEdit_EditValueChanged(object sender, EventArgs e)
        {
            if (this.BoardsTypeImageComboBoxEdit.Properties.Items.Any())
            {
                foreach (var item in this.BoardsTypeImageComboBoxEdit.Properties.Items)
                {
                    item.Description = L[$"Optimization::Enum:BoardsType:{item.Value}"];
                }
            }
        }

        /// <summary>
        /// Same relabelling as the board type editor, with keys under
        /// "Optimization::Enum:BoardsGrainType:".
        /// </summary>
        private async void BoardsGrainImageComboBoxEdit_EditValueChanged(object sender, EventArgs e)
        {
            if (this.BoardsGrainImageComboBoxEdit.Properties.Items.Any())
            {
                foreach (var item in BoardsGrainImageComboBoxEdit.Properties.Items)
                {
                    item.Description = L[$"Optimization::Enum:BoardsGrainType:{item.Value}"];
                }
            }

        }

        /// <summary>
        /// Same relabelling, with keys under "Optimization::Enum:BoardsStatus:".
        /// </summary>
        private async void BoardsStatusImageComboBoxEdit_EditValueChanged(object sender, EventArgs e)
        {
            if (this.BoardsStatusImageComboBoxEdit.Properties.Items.Any())
            {
                foreach (var item in this.BoardsStatusImageComboBoxEdit.Properties.Items)
                {
                    item.Description = L[$"Optimization::Enum:BoardsStatus:{item.Value}"];
                }
            }
        }

        /// <summary>
        /// Same relabelling; the key prefix is "BoardsLimit", not the enum type name
        /// BoardsLimitType.
        /// </summary>
        private async void BoardsLimitImageComboBoxEdit_EditValueChanged(object sender, EventArgs e)
        {
            if (this.BoardsLimitImageComboBoxEdit.Properties.Items.Any())
            {
                foreach (var item in this.BoardsLimitImageComboBoxEdit.Properties.Items)
                {
                    item.Description = L[$"Optimization::Enum:BoardsLimit:{item.Value}"];
                }
            }
        }

        /// <summary>
        /// Same relabelling, with keys under "Optimization::Enum:BoardsCostMethod:".
        /// </summary>
        private async void BoardsCostMethodImageComboBoxEdit_EditValueChanged(object sender, EventArgs e)
        {
            if (this.BoardsCostMethodImageComboBoxEdit.Properties.Items.Any())
            {
                foreach (var item in this.BoardsCostMethodImageComboBoxEdit.Properties.Items)
                {
                    item.Description = L[$"Optimization::Enum:BoardsCostMethod:{item.Value}"];
                }
            }
        }

        /// <summary>
        /// Product lines load here rather than in the constructor, so a _boardViewModel assigned
        /// after construction is seen.
        /// </summary>
        private async void BoardDialog_Load(object sender, EventArgs e)
        {
            await InitProductionLineLookUp();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            // GetSelectedDataRow gives the data source row for the current value, or null when
            // nothing is selected.
            var factory = FCodeLookUpEdit.GetSelectedDataRow() as FactoryDto;
            var workgroup = WGCodeLookUpEdit.GetSelectedDataRow() as WorkGroupDto;
            // The designer gives bindingSource_Board only a type, so the caller must put a
            // BoardViewModel instance in DataSource before Save is clicked; otherwise item is
            // null.
            var item = this.bindingSource_Board.DataSource as BoardViewModel;
            // Both name and code are copied from the selected row, so the hidden FName and WGName
            // bindings stay consistent with the codes.
            if (factory != null)
            {
                item.FCode = factory.FCode;
                item.FName = factory.FName;
            }
            else
            {
                item.FCode = "";
                item.FName = "";
            }
            if (workgroup != null)
            {
                item.WGCode = workgroup.WGCode;
                item.WGName = workgroup.WGName;
            }
            else
            {
                item.WGCode = "";
                item.WGName = "";
            }
            // If validation fails the dialog stays open, but the factory and work group fields
            // above have already been written to the bound object.
            if (this.dataLayoutControl1.ValidationConrol())
            {
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }

        /// <summary>
        /// Closes without setting DialogResult, so a caller using ShowDialog sees Cancel.
        /// </summary>
        private void simpleButton2_Click_1(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Keeps priority within 0.0001 to 1.9999. Blank input becomes 0.0001, "2.5" becomes
        /// 1.9999, "0" becomes 0.0001, and text that cannot be parsed cancels validation so focus
        /// stays in the editor.
        /// </summary>
        private void BoardsPriorityTextEdit_Validating(object sender, CancelEventArgs e)
        {
            if (!(sender is TextEdit textEdit))
            {
                return;
            }
            // Parses the displayed Text rather than EditValue; double.TryParse uses the current
            // culture, the same culture the numeric mask formats with.
            var txt = textEdit.Text?.Trim();
            if (string.IsNullOrEmpty(txt))
            {
                textEdit.EditValue = 0.0001;
                return;
            }
            if (double.TryParse(txt, out var value))
            {
                if (value < 0.0001)
                {
                    value = 0.0001;
                }
                else if (value > 1.9999)
                {
                    value = 1.9999;
                }
                // Writing EditValue back replaces out-of-range input, so the bound property only
                // ever receives the clamped number.
                textEdit.EditValue = value;
            }
            else
            {
                e.Cancel = true;
            }
        }
    }
}
