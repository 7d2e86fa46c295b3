/*
 * Collects one storage location's details and creates it through the storehouse service. The
 * constructor stores the injected services, builds the designer controls, then starts InitData,
 * which localizes captions and fills the factory, product-type and PACategory lookups. The
 * warehouse lookup and the storehouseDtos field stay empty until BindWarehouse runs, and nothing
 * in this class calls it. btnCreate_Click builds a single record from the inputs and uses
 * storehouseDtos to turn the chosen warehouse name back into its record, then sets DialogResult to
 * OK only after the service call succeeds.
 */
using DevExpress.XtraEditors;
using Fentavan.BasicSetup.RuleEngines;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.SplitOrder.Factorys;
using Fentavan.Warehouse.Storehouse;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.Warehouse.Storehouse
{
    public partial class OneClickAddShelfDialog : DevExpress.XtraEditors.XtraForm, ITransientDependency
    {
        public string FCode = string.Empty;
        private readonly IObjectMapper _objectMapper;
        private readonly IServiceProvider _serviceProvider;
        private readonly ILocalizationConfiguration L;
        /// <summary>
        /// Full warehouse records kept by BindWarehouse, because the warehouse lookup only shows
        /// names and creation needs the matching Id, ProductType, StorageType and PACategory.
        /// </summary>
        List<StorehouseDto> storehouseDtos = new List<StorehouseDto>();
        private readonly IStorehouseAppService _storehouseAppService;
        private readonly IFactoryAppService _factoryAppService;
        private readonly IRuleEngineAppService _ruleEngineAppService;
        private readonly IRuleEngineDetailAppService _ruleEngineDetailAppService;
        public OneClickAddShelfDialog(IServiceProvider serviceProvider,
            IStorehouseAppService storehouseAppService,
            IObjectMapper objectMapper,
            IFactoryAppService factoryAppService,
            ILocalizationConfiguration localizationConfiguration,
            IRuleEngineAppService ruleEngineAppService,
        IRuleEngineDetailAppService ruleEngineDetailAppService)
        {
            _serviceProvider = serviceProvider;
            _storehouseAppService = storehouseAppService;
            _objectMapper = objectMapper;
            L = localizationConfiguration;
            _ruleEngineAppService = ruleEngineAppService;
            _ruleEngineDetailAppService = ruleEngineDetailAppService;
            _factoryAppService = factoryAppService;
            // InitializeComponent must come first because InitData writes to the controls.
            // InitData is async void, so the constructor returns before the lookups have their
            // data.
            InitializeComponent();
            InitData();
        }

        protected async void InitData()
        {
            this.SetFormControlsStyle(L["Warehouse::Permission:OneClickAddShelf"]);
            layGoodsCode.Text = L["Warehouse::Permission:GoodsCode"];
            layFCode.Text = L["SplitOrder::Factory:FName"];
            layCode.Text = L["Warehouse::Permission:Code"];
            layName.Text = L["Warehouse::Storehouse:Name"];
            layShelf.Text = L["Warehouse::Storehouse:Shelf"];
            laySequenceNo.Text = L["Warehouse::Storehouse:SequenceNo"];
            ItemForProductType.Text = L["Warehouse::Storehouse:ProductType"];
            ItemWhouse.Text = L["Warehouse::Storehouse:Warehouse"];
            Save.Text = L["iShare::Permission:Save"];
            btnCancel.Text = L["iShare::Permission:Cancel"];
        
            ItemForPACategory.Text = L["Warehouse::Storehouse:PACategory"];
            var factorys = (await _factoryAppService.GetListAsync(new GetFactorysInput())).Items.ToList();
            // Placeholder row with FCode "None" and an empty FName lets the user pick no factory,
            // and btnCreate_Click skips it by testing for the empty FName.
            factorys.AddFirst(new FactoryDto { FCode = "None", FName = "" });
            FCodeLookUpEdit.Properties.DataSource = factorys;
            FCodeLookUpEdit.Properties.DisplayMember = "FName";
            FCodeLookUpEdit.Properties.ValueMember = "FCode";
            foreach (var item in FCodeLookUpEdit.Properties.Columns.ToList())
            {
                // Column captions come from a key prefix plus the field name, so the FCode column
                // uses "SplitOrder::Factory:FCode".
                item.Caption = L["SplitOrder::Factory:" + item.FieldName];
            }
            // The helper sets a BindingList of enum entries as the data source, and the next line
            // removes the entry at index 1 so it cannot be chosen. That removal throws if the list
            // holds fewer than two entries.
            LookupEditControlHelper<Fentavan.Warehouse.Storehouse.ProductType>.InitLookupEditDatasource(this.comboBoxEdit1, L, "Warehouse::Enum:ProductType:");
            (comboBoxEdit1.Properties.DataSource as BindingList<EnumLookupDto<Fentavan.Warehouse.Storehouse.ProductType>>).RemoveAt(1);
   

            // Only the first rule engine with key "PACategory" is used, and its enabled details'
            // SuccessEvent strings become the PACategory choices. If no such rule engine exists,
            // the lookup keeps no data source.
            var ruleEngines = await _ruleEngineAppService.GetListAsync(new GetRuleEngineInput()
            {
                Key = "PACategory"
            });
            if (ruleEngines.Items != null && ruleEngines.Items.Any())
            {
                var ruleEngineDetails = (await _ruleEngineDetailAppService.GetListAsync(new GetRuleEngineDetailsInput()
                {
                    RuleEngineId = ruleEngines.Items.FirstOrDefault().Id
                })).Items;
                var successEvents = ruleEngineDetails.Where(w => w.IsEnable).Select(w => w.SuccessEvent).ToList();
                txtPACategory.Properties.DataSource = successEvents;
            }

        }

        /// <summary>
        /// 绑定仓库
        /// </summary>
        public async void BindWarehouse()
        {
            // Only records of the Warehouse storage type are loaded. With duplicate names, the
            // lookup at 558 resolves to the first match.
            var items = (await _storehouseAppService.GetListAsync(new GetStorehouseInput { StorageType = (int)StorageType.Warehouse })).Items;
            var combdatas = items.Select(w => w.Name).ToList();
            storehouseDtos = items.ToList();
            lueWhouse.Properties.DataSource = combdatas;
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Warehouse, factory and PACategory are optional. Every other input must be non-null
        /// before a record is built.
        /// </summary>
        private async void btnCreate_Click(object sender, EventArgs e)
        {
            if (txtGoodsCode.EditValue == null || txtCode.EditValue == null || txtName.EditValue == null || txtShelf.EditValue == null || txtSequenceNo.EditValue == null || comboBoxEdit1.EditValue == null)
            {
                XtraMessageBox.Show((string)L["Warehouse::Storehouse:ValuerequiredCannotBeEmpty"]);
                return;
            }
            var layer = int.Parse(txtShelf.EditValue.ToString());
            var no = int.Parse(txtSequenceNo.EditValue.ToString());
            // Rejects zero or negative shelf and sequence numbers, for example a shelf of 0 shows
            // the message and creates nothing.
            if (int.Parse(txtShelf.EditValue.ToString()) <= 0 || int.Parse(txtSequenceNo.EditValue.ToString()) <= 0)
            {
                XtraMessageBox.Show((string)L["Warehouse::Storehouse:NumberMustBeGreaterThan0"]);
                return;
            }
            var selectedItem = FCodeLookUpEdit.GetSelectedDataRow();
            var factoryDto = selectedItem as FactoryDto;


            // This local list shadows the field and holds only the one new record sent to the
            // service. The warehouse cache is still reached through this.storehouseDtos.
            List<StorehouseDto> storehouseDtos = new List<StorehouseDto>();
            StorehouseDto storehouseDto = new StorehouseDto();
            storehouseDto.Id = Guid.NewGuid();
            storehouseDto.Code = txtCode.EditValue.ToString();
            storehouseDto.Name = txtName.EditValue.ToString();
            storehouseDto.Shelf = layer;
            storehouseDto.SequenceNo = no;
            // Defaults used when no warehouse is chosen. A chosen warehouse overwrites StorageType
            // and ProductType below.
            storehouseDto.StorageType = Fentavan.Warehouse.Storehouse.StorageType.Storage;
            storehouseDto.IsEnable = true;
            storehouseDto.ProductType = (Fentavan.Warehouse.Storehouse.ProductType)comboBoxEdit1.EditValue;
            // The "None" placeholder has an empty FName, so choosing it or nothing leaves FCode
            // and FName unset.
            if (factoryDto!=null && !string.IsNullOrEmpty(factoryDto.FName))
            {
                storehouseDto.FCode = factoryDto.FCode;
                storehouseDto.FName = factoryDto.FName;
            }
            storehouseDto.GoodsCode = txtGoodsCode.EditValue.ToString();
            // A chosen warehouse becomes the parent. The new record copies that warehouse's
            // ProductType, StorageType and PACategory, overriding the product type the user
            // picked.
            if (lueWhouse.EditValue != null && !string.IsNullOrEmpty(lueWhouse.EditValue.ToString()))
            {
                var warehouseDto = this.storehouseDtos.Where(w => w.Name == lueWhouse.EditValue.ToString()).FirstOrDefault();
                if (warehouseDto != null)
                {
                    storehouseDto.ParentId = warehouseDto.Id;
                    storehouseDto.ProductType = warehouseDto.ProductType;
                    storehouseDto.StorageType = warehouseDto.StorageType;
                    storehouseDto.PACategory = warehouseDto.PACategory;
                }
            }

            // The typed PACategory is used only when no warehouse supplied one. For example, a
            // warehouse with PACategory "A" wins over any text entered here.
            if (string.IsNullOrEmpty(storehouseDto.PACategory) && !string.IsNullOrEmpty(txtPACategory.Text)) { 

                storehouseDto.PACategory = txtPACategory.Text.Trim();
            }
            storehouseDtos.Add(storehouseDto);

            // On a service failure the message is shown and the dialog stays open, so the user can
            // correct the inputs and retry without losing them.
            try
            {
                var storehousesInput = new CreateStorehousesInput();
                storehousesInput.storehouseDtos = storehouseDtos;
                await _storehouseAppService.CreateManyStorehouseAsync(storehousesInput);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
                return;
            }
            this.DialogResult = DialogResult.OK;
        }
    }
}
