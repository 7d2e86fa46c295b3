/*
 * Edits one storehouse record through bindingSource_storehouse, whose data source is a
 * StorehouseViewModel set by the caller. The constructor stores the injected services, builds the
 * controls and starts InitData, which localizes captions and fills the lookup lists for factory,
 * product type, storage type and PA category. BindInfo shows or hides two layout items based on
 * the bound view model, so it must run after the data source is assigned. The save button rejects
 * a missing storage type, writes the chosen factory into the view model, commits pending edits and
 * returns DialogResult.OK only if layout validation passes.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Fentavan.BasicSetup.RuleEngines;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.iShare.Client.Forms.Warehouse.Storehouse.ViewModules;
using Fentavan.SplitOrder.Factorys;
using Fentavan.Warehouse.Storehouse;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.Warehouse.Storehouse
{
    public partial class StorehouseDialog : XtraForm, ITransientDependency
    {
        public string FCode = string.Empty;
        private readonly IObjectMapper _objectMapper;
        private IServiceProvider _serviceProvider;
        private readonly ILocalizationConfiguration L;
        private IStorehouseAppService _storehouseAppService;
        private readonly IFactoryAppService _factoryAppService;
        private readonly IRuleEngineAppService _ruleEngineAppService;
        private readonly IRuleEngineDetailAppService _ruleEngineDetailAppService;

        public StorehouseDialog(IServiceProvider serviceProvider,IStorehouseAppService storehouseAppService, IObjectMapper objectMapper, IFactoryAppService factoryAppService,
            ILocalizationConfiguration localizationConfiguration, IRuleEngineAppService ruleEngineAppService, IRuleEngineDetailAppService ruleEngineDetailAppService)
        {
            _serviceProvider = serviceProvider;
            _storehouseAppService = storehouseAppService;
            _objectMapper = objectMapper;
            L = localizationConfiguration;
            _ruleEngineAppService = ruleEngineAppService;
            _ruleEngineDetailAppService = ruleEngineDetailAppService;
            _factoryAppService = factoryAppService;
            // InitializeComponent must run first because InitData writes to the controls it
            // creates.
            InitializeComponent();
            // InitData is async void, so it returns at its first await and the constructor
            // finishes before the factory and rule-engine lists arrive.
            InitData();
        }

        protected async void InitData()
        {
            this.SetFormControlsStyle(string.Empty, L, "Warehouse");

            this.Save.Text = L["iShare::Permission:Save"];
            this.btnCancel.Text = L["iShare::Permission:Cancel"];


            ItemForName.Text = L["Warehouse::Storehouse:Name"];
            ItemForCode.Text = L["Warehouse::Storehouse:Code"];
            ItemForIsEnable.Text = L["Warehouse::Storehouse:IsEnable"];
            ItemForStorageType.Text = L["Warehouse::Storehouse:StorageType"];
            ItemForWidth.Text = L["Warehouse::OMSClient:Width"];
            ItemForHigh.Text = L["Warehouse::OMSClient:High"];
            ItemForDepth.Text = L["Warehouse::OMSClient:Deep"];
            ItemForLimitCount.Text = L["Warehouse::OMSClient:LimitCount"];
            ItemForLimitThk.Text = L["Warehouse::OMSClient:LimitThk"];
            ItemForSequenceNo.Text = L["Warehouse::Storehouse:SequenceNo"];
            ItemForGroupKey.Text = L["Warehouse::Storehouse:GroupKey"];
            ItemForShelf.Text = L["Warehouse::Storehouse:Shelf"];
            ItemForFCode.Text = L["SplitOrder::Factory:FName"];
            ItemForIsStorageOffCut.Text = L["Warehouse::Storehouse:IsStorageOffCut"];
            ItemForIsEnableOptimization.Text = L["Warehouse::Storehouse:IsEnableOptimization"];
            ItemForMaterialCode.Text = L["Warehouse::Storehouse:MaterialCode"];
            ItemForProductType.Text = L["Warehouse::Storehouse:ProductType"];
            ItemForPACategory.Text = L["Warehouse::Storehouse:PACategory"];

            // The "None" row with an empty FName is put at the top as a "no factory" choice;
            // DealStoreHouseViewModel turns any empty FName into blank FCode and FName.
            var factoryList = (await _factoryAppService.GetListAsync(new GetFactorysInput())).Items.ToList();
            factoryList.AddFirst(new FactoryDto() { FCode = "None", FName = "" });
            FCodeLookUpEdit.Properties.DataSource = factoryList;
            FCodeLookUpEdit.Properties.DisplayMember = "FName";
            FCodeLookUpEdit.Properties.ValueMember = "FCode";

            // Columns are copied with ToList before the loop; each caption becomes the localized
            // text keyed by its field name, for example "SplitOrder::Factory:FCode".
            foreach (LookUpColumnInfo item in FCodeLookUpEdit.Properties.Columns.ToList())
            {
                item.Caption = L["SplitOrder::Factory:" + item.FieldName];
            }

            // After the helper fills the list from the ProductType enum, the entry at index 1 is
            // removed so it cannot be chosen in this dialog.
            LookupEditControlHelper<ProductType>.InitLookupEditDatasource(comboBoxEdit1, L, "Warehouse::Enum:ProductType:");
            (comboBoxEdit1.Properties.DataSource as BindingList<EnumLookupDto<Fentavan.Warehouse.Storehouse.ProductType>>).RemoveAt(1);

            LookupEditControlHelper<StorageType>.InitLookupEditDatasource(StorageTypeImageComboBoxEdit, L, "Warehouse::Enum:StorageType:");

            // Only the first rule engine returned for the key "PACategory" is used. If none is
            // returned, the PA category list keeps no data source.
            var ruleEngines = await _ruleEngineAppService.GetListAsync(new GetRuleEngineInput()
            {
                Key = "PACategory"
            });
            if (ruleEngines.Items != null && ruleEngines.Items.Any())
            {
                var ruleEngineDetailsQ = await _ruleEngineDetailAppService.GetListAsync(new GetRuleEngineDetailsInput()
                {
                    RuleEngineId = ruleEngines.Items.FirstOrDefault().Id
                });
                var ruleEngineDetails = ruleEngineDetailsQ.Items;

                // Disabled details are dropped, and each enabled detail adds its SuccessEvent
                // string as one PA category option.
                var ruleDetails = ruleEngineDetails.Where(w => w.IsEnable).Select(w => w.SuccessEvent).ToList();
                PACategoryTextEdit.Properties.DataSource = ruleDetails;
            }
        }

        /// <summary>
        /// 绑定Label
        /// </summary>
        public void BindInfo()
        {
            // A null view model falls into both else branches, so both items stay visible.
            var vm = this.bindingSource_storehouse.DataSource as StorehouseViewModel;
            //库存余料时隐藏产品类型，否则显示
            if (vm != null && vm.IsStorageOffCut)
            {
                ItemForProductType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            else
            {
                ItemForProductType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            //库存形状为托板 隐藏，否则显示
            if (vm != null && vm.StorageType == StorageType.Pallet)
            {
                ItemForPACategory.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            else
            {
                ItemForPACategory.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Validation order matters: the storage type check ends the handler and leaves the dialog
        /// open before anything is written to the view model.
        /// </summary>
        private void btnCreate_Click(object sender, EventArgs e)
        {
            // This is null when no factory row is selected. That case and the "None" row both lead
            // to empty FCode and FName.
            var factoryData = this.FCodeLookUpEdit.GetSelectedDataRow() as FactoryDto;
            var storeHouseVM = this.bindingSource_storehouse.DataSource as StorehouseViewModel;

            // A StorageType below 1 counts as not chosen; only values of 1 or more get past this
            // check.
            if (storeHouseVM != null && (int)storeHouseVM.StorageType < 1)
            {
                XtraMessageBox.Show(L["Warehouse::NoSelectStorageType"]);
                return;
            }


            if (storeHouseVM != null)
            {
                DealStoreHouseViewModel(factoryData, storeHouseVM);
            }

            // EndEdit pushes values still held in the editors into the view model before
            // validation reads them.
            bindingSource_storehouse.EndEdit();

            if (DataLayoutControlHelper.ValidationConrol(this.dataLayoutControl1))
            {
                // The OK result lets the caller read the edited view model; on failed validation
                // the dialog simply stays open.
                this.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// 处理storeHouseVM
        /// </summary>
        /// <param name="factoryData"></param>
        /// <param name="storeHouseVM"></param>
        private static void DealStoreHouseViewModel(FactoryDto factoryData, StorehouseViewModel storeHouseVM)
        {
            // A factory counts as chosen only when its FName is non-empty, so the "None" row with
            // FCode "None" saves blank values, not "None".
            if (factoryData != null && !string.IsNullOrEmpty(factoryData.FName))
            {
                storeHouseVM.FCode = factoryData.FCode;
                storeHouseVM.FName = factoryData.FName;
            }
            else
            {
                storeHouseVM.FCode = "";
                storeHouseVM.FName = "";
            }
        }

        private void StorageTypeImageComboBoxEdit_EditValueChanged(object sender, EventArgs e)
        {
            // Each item's description is rebuilt from its value, for example
            // "Warehouse::Enum:StorageType:" followed by the value text, so the labels follow the
            // current localization.
            foreach (ImageComboBoxItem item in (sender as ImageComboBoxEdit).Properties.Items)
            {
                item.Description = L["Warehouse::Enum:StorageType:" + item.Value.ToString()];
            }
        }
    }
}
