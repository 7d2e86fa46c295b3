/*
 * A modal WinForms dialog for editing one storehouse record held as a StorehouseViewModel in
 * bindingSource1. The constructor builds the controls and then starts InitData, which localizes
 * the captions and fills the factory and storage-type lookups. Editors are two-way bound to
 * view-model properties, so typing updates the bound object directly. Save runs two storage-type
 * rules, copies the chosen factory's code and name onto the view model, commits edits, validates,
 * and only then returns DialogResult.OK. Cancel closes without that result.
 */
using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.iShare.Client.Forms.Warehouse.Storehouse.ViewModules;
using Fentavan.SplitOrder.Factorys;
using Fentavan.Warehouse.Storehouse;
using System;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
using DevExpress.XtraEditors.Mask;
using Volo.Abp.Application.Dtos;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Utils;
using System.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using Fentavan.iShare.Client;
using System.Windows.Forms;

namespace Fentavan.iShare.Client.Forms.Warehouse.Storehouse
{
    /// <summary>
    /// Registered with ABP as a transient dependency, so each resolve yields a fresh dialog with
    /// its own bound view model.
    /// </summary>
    public class StorehouseChildDialog : XtraForm, ITransientDependency
    {
        private readonly IObjectMapper _objectMapper;
        private System.IServiceProvider _serviceProvider;
        /// <summary>
        /// Localization lookup indexed by resource key; every visible caption and message below
        /// comes from it.
        /// </summary>
        private readonly ILocalizationConfiguration L;
        private IStorehouseAppService _storehouseAppService;
        private readonly IFactoryAppService _factoryAppService;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SimpleButton Save;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.TextEdit NameTextEdit;
        private DevExpress.XtraEditors.TextEdit CodeTextEdit;
        private DevExpress.XtraEditors.CheckEdit IsEnableCheckEdit;
        private DevExpress.XtraEditors.TextEdit ParentNameTextEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem ItemForName;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCode;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsEnable;
        private DevExpress.XtraLayout.LayoutControlItem ItemForParentName;
        /// <summary>
        /// Public so the caller can supply the record to edit; at design time it holds only the
        /// StorehouseViewModel type, but the Save handler reads DataSource as an instance.
        /// </summary>
        public System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraEditors.TextEdit LimitCountTextEdit;
        private DevExpress.XtraEditors.TextEdit SequenceNoTextEdit;
        private DevExpress.XtraEditors.TextEdit ShelfTextEdit;
        private DevExpress.XtraEditors.TextEdit GroupKeyTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForLimitCount;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSequenceNo;
        private DevExpress.XtraLayout.LayoutControlItem ItemForShelf;
        private DevExpress.XtraLayout.LayoutControlItem ItemForGroupKey;
        private DevExpress.XtraEditors.TextEdit WidthTextEdit;
        private DevExpress.XtraEditors.TextEdit HighTextEdit;
        private DevExpress.XtraEditors.TextEdit DepthTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForWidth;
        private DevExpress.XtraLayout.LayoutControlItem ItemForHigh;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDepth;
        private DevExpress.XtraLayout.LayoutControlItem ItemForStorageType;
        private DevExpress.XtraEditors.LookUpEdit FNameLookUpEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForFName;
        private DevExpress.XtraEditors.CheckEdit IsStorageOffCutCheckEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsStorageOffCut;
        private DevExpress.XtraEditors.LookUpEdit FCodeLookUpEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForFCode;
        private DevExpress.XtraEditors.CheckEdit IsEnableOptimizationCheckEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsEnableOptimization;
        private DevExpress.XtraEditors.TextEdit MaterialCodeTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMaterialCode;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraEditors.LookUpEdit StorageTypeImageComboBoxEdit;

        /// <summary>
        /// The order matters: InitializeComponent must create the controls before InitData writes
        /// captions and data sources into them.
        /// </summary>
        public StorehouseChildDialog(
        IObjectMapper objectMapper,
            IServiceProvider serviceProvider,
        ILocalizationConfiguration localizationConfiguration,
            IFactoryAppService factoryAppService,
       IStorehouseAppService storehouseAppService
            )
        {
            _objectMapper = objectMapper;
            _serviceProvider = serviceProvider;
            this.L = localizationConfiguration;
            _storehouseAppService = storehouseAppService; 
            _factoryAppService = factoryAppService;
            InitializeComponent();
            InitData();
        }

        /// <summary>
        /// Code before the first await runs during construction, so captions are set at once, while
        /// the factory lookup is filled only after the service call completes.
        /// </summary>
        protected async void InitData()
        {
            this.SetFormControlsStyle("", L, "Warehouse", "", true, false, false, true);
            this.Save.Text = L["iShare::Permission:Save"];
            this.simpleButton2.Text = L["iShare::Permission:Cancel"];
            ItemForName.Text = L["Warehouse::Storehouse:Name"];
            ItemForCode.Text = L["Warehouse::Storehouse:Code"];
            ItemForIsEnable.Text = L["Warehouse::Storehouse:IsEnable"];
            ItemForParentName.Text = L["Warehouse::Storehouse:ParentName"];
            ItemForStorageType.Text = L["Warehouse::Storehouse:StorageType"];
            ItemForLimitCount.Text = L["Warehouse::OMSClient:LimitCount"];
            ItemForSequenceNo.Text = L["Warehouse::Storehouse:SequenceNo"];
            ItemForGroupKey.Text = L["Warehouse::Storehouse:GroupKey"];
            ItemForShelf.Text = L["Warehouse::Storehouse:Shelf"];
            ItemForWidth.Text = L["Warehouse::OMSClient:Width"];
            ItemForHigh.Text = L["Warehouse::OMSClient:High"];
            ItemForDepth.Text = L["Warehouse::OMSClient:Deep"];

            ItemForFCode.Text = L["SplitOrder::Factory:FName"];
            ItemForIsStorageOffCut.Text = L["Warehouse::Storehouse:IsStorageOffCut"];
            ItemForIsEnableOptimization.Text = L["Warehouse::Storehouse:IsEnableOptimization"];
            ItemForMaterialCode.Text = L["Warehouse::Storehouse:MaterialCode"];

            // Fetches all factories, then adds a placeholder with code "None" and an empty name,
            // which lets the user choose no factory.
            List<FactoryDto> DataList = ((await _factoryAppService.GetListAsync(new GetFactorysInput())).Items).ToList();
            DataList.AddFirst(new FactoryDto()
            {
                FCode = "None",
                FName = ""
            });
            // The lookup shows FName but binds FCode, so the view model's FCode property receives
            // the chosen factory's code.
            FCodeLookUpEdit.Properties.DataSource = DataList;
            this.FCodeLookUpEdit.Properties.DisplayMember = "FName";
            this.FCodeLookUpEdit.Properties.ValueMember = "FCode";

            // Column captions are localized by field name; for example, the FCode column gets the
            // key "SplitOrder::Factory:FCode".
            foreach (var item in FCodeLookUpEdit.Properties.Columns.ToList())
            {
                item.Caption = L["SplitOrder::Factory:" + item.FieldName];
            }

            // Fills the storage-type editor from the StorageType enum, using localization keys
            // under the given prefix.
            LookupEditControlHelper<StorageType>.InitLookupEditDatasource(StorageTypeImageComboBoxEdit, L, "Warehouse::Enum:StorageType:");
        }

        /// <summary>
        /// Closing a modal form this way leaves its DialogResult as Cancel, so the caller sees no
        /// save.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Save handler. Each failed check shows a message and returns, so the dialog stays open
        /// with the user's edits intact.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            FactoryDto factoryData = FCodeLookUpEdit.GetSelectedDataRow() as FactoryDto;
            StorehouseViewModel storeHouseVM = bindingSource1.DataSource as StorehouseViewModel;

            // A storage type whose integer value is below 1 counts as "not chosen"; for example, 0
            // is rejected before any other rule runs.
            if ((int)(this.bindingSource1.DataSource as StorehouseViewModel).StorageType < 1)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(L["Warehouse::NoSelectStorageTypeupdate"]);
                return;
            }

            // A child of a shelves-type parent may only be a Cargogrid, so any other type is
            // refused here.
            if (storeHouseVM.ParentType == StorageType.shelves && storeHouseVM.StorageType != StorageType.Cargogrid)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(L["Warehouse::Storehouse:ShelfItemsOnlyCargoCompartments"]);
                return;
            }
            if (storeHouseVM != null)
            {
                DealStoreHouseViewModel(factoryData, storeHouseVM);
            }
            // Commits pending editor values into the bound view model before validation runs.
            this.bindingSource1.EndEdit();
            // OK is set only when the layout validation helper passes; on a modal dialog, setting
            // it closes the form.
            if (DataLayoutControlHelper.ValidationConrol(dataLayoutControl1))
            {
                this.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Copies the factory only when a row is selected and its name is non-empty. Selecting the
        /// placeholder {FCode "None", FName ""} or nothing stores "" in both fields. The FName
        /// editor is a hidden layout item, so this is the only place the form sets FName.
        /// </summary>
        private static void DealStoreHouseViewModel(FactoryDto factoryData, StorehouseViewModel storeHouseVM)
        {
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

        private async void StorageTypeImageComboBoxEdit_EditValueChanged(object sender, EventArgs e)
        {
            foreach (ImageComboBoxItem item in (sender as ImageComboBoxEdit).Properties.Items)
            {
                item.Description = L["Warehouse::Enum:StorageType:" + item.Value.ToString()];
            }
        }

        /// <summary>
        /// bindingSource1 was created with the components container, so disposing the container
        /// also releases it.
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
        /// Designer-style layout code. The BeginInit/EndInit pairs batch property changes. The
        /// English captions set here are replaced by InitData's localized text. The Save button's
        /// click is wired to simpleButton1_Click, and simpleButton2's click is wired to the close
        /// handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Save = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.NameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.CodeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.IsEnableCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.ParentNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.LimitCountTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.SequenceNoTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ShelfTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.GroupKeyTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.WidthTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.HighTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.DepthTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.FNameLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.IsStorageOffCutCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.FCodeLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.IsEnableOptimizationCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.MaterialCodeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForFName = new DevExpress.XtraLayout.LayoutControlItem();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForName = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForParentName = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForIsStorageOffCut = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForMaterialCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForStorageType = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForLimitCount = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForFCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.simpleSeparator2 = new DevExpress.XtraLayout.SimpleSeparator();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.ItemForWidth = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForHigh = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForDepth = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForSequenceNo = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForShelf = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForGroupKey = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForIsEnableOptimization = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.ItemForIsEnable = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator3 = new DevExpress.XtraLayout.SimpleSeparator();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.StorageTypeImageComboBoxEdit = new DevExpress.XtraEditors.LookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CodeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsEnableCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ParentNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LimitCountTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SequenceNoTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShelfTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupKeyTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidthTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HighTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DepthTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FNameLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsStorageOffCutCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FCodeLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsEnableOptimizationCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaterialCodeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForParentName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsStorageOffCut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMaterialCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForStorageType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForLimitCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForHigh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDepth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSequenceNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForShelf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForGroupKey)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsEnableOptimization)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsEnable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StorageTypeImageComboBoxEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // Save
            // 
            this.Save.Location = new System.Drawing.Point(629, 307);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(75, 23);
            this.Save.TabIndex = 1;
            this.Save.Text = "simpleButton1";
            this.Save.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Location = new System.Drawing.Point(747, 307);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(75, 23);
            this.simpleButton2.TabIndex = 2;
            this.simpleButton2.Text = "simpleButton2";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.NameTextEdit);
            this.dataLayoutControl1.Controls.Add(this.CodeTextEdit);
            this.dataLayoutControl1.Controls.Add(this.IsEnableCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.ParentNameTextEdit);
            this.dataLayoutControl1.Controls.Add(this.LimitCountTextEdit);
            this.dataLayoutControl1.Controls.Add(this.SequenceNoTextEdit);
            this.dataLayoutControl1.Controls.Add(this.ShelfTextEdit);
            this.dataLayoutControl1.Controls.Add(this.GroupKeyTextEdit);
            this.dataLayoutControl1.Controls.Add(this.WidthTextEdit);
            this.dataLayoutControl1.Controls.Add(this.HighTextEdit);
            this.dataLayoutControl1.Controls.Add(this.DepthTextEdit);
            this.dataLayoutControl1.Controls.Add(this.FNameLookUpEdit);
            this.dataLayoutControl1.Controls.Add(this.IsStorageOffCutCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.FCodeLookUpEdit);
            this.dataLayoutControl1.Controls.Add(this.IsEnableOptimizationCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.MaterialCodeTextEdit);
            this.dataLayoutControl1.Controls.Add(this.StorageTypeImageComboBoxEdit);
            this.dataLayoutControl1.DataSource = this.bindingSource1;
            this.dataLayoutControl1.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForFName});
            this.dataLayoutControl1.Location = new System.Drawing.Point(12, 12);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1095, 0, 650, 400);
            this.dataLayoutControl1.Root = this.Root;
            this.dataLayoutControl1.Size = new System.Drawing.Size(822, 280);
            this.dataLayoutControl1.TabIndex = 3;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // NameTextEdit
            // 
            this.NameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Name", true));
            this.NameTextEdit.Location = new System.Drawing.Point(12, 29);
            this.NameTextEdit.Name = "NameTextEdit";
            this.NameTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.NameTextEdit.Size = new System.Drawing.Size(267, 20);
            this.NameTextEdit.StyleController = this.dataLayoutControl1;
            this.NameTextEdit.TabIndex = 4;
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(Fentavan.iShare.Client.Forms.Warehouse.Storehouse.ViewModules.StorehouseViewModel);
            // 
            // CodeTextEdit
            // 
            this.CodeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Code", true));
            this.CodeTextEdit.Location = new System.Drawing.Point(293, 29);
            this.CodeTextEdit.Name = "CodeTextEdit";
            this.CodeTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.CodeTextEdit.Size = new System.Drawing.Size(256, 20);
            this.CodeTextEdit.StyleController = this.dataLayoutControl1;
            this.CodeTextEdit.TabIndex = 5;
            // 
            // IsEnableCheckEdit
            // 
            this.IsEnableCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "IsEnable", true));
            this.IsEnableCheckEdit.Location = new System.Drawing.Point(686, 217);
            this.IsEnableCheckEdit.Name = "IsEnableCheckEdit";
            this.IsEnableCheckEdit.Properties.Caption = "";
            this.IsEnableCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.IsEnableCheckEdit.Size = new System.Drawing.Size(124, 18);
            this.IsEnableCheckEdit.StyleController = this.dataLayoutControl1;
            this.IsEnableCheckEdit.TabIndex = 6;
            // 
            // ParentNameTextEdit
            // 
            this.ParentNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "ParentName", true));
            this.ParentNameTextEdit.Location = new System.Drawing.Point(12, 111);
            this.ParentNameTextEdit.Name = "ParentNameTextEdit";
            this.ParentNameTextEdit.Properties.ReadOnly = true;
            this.ParentNameTextEdit.Size = new System.Drawing.Size(267, 20);
            this.ParentNameTextEdit.StyleController = this.dataLayoutControl1;
            this.ParentNameTextEdit.TabIndex = 7;
            // 
            // LimitCountTextEdit
            // 
            this.LimitCountTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "LimitCount", true));
            this.LimitCountTextEdit.Location = new System.Drawing.Point(293, 152);
            this.LimitCountTextEdit.Name = "LimitCountTextEdit";
            this.LimitCountTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.LimitCountTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.LimitCountTextEdit.Properties.Mask.EditMask = "N0";
            this.LimitCountTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.LimitCountTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.LimitCountTextEdit.Size = new System.Drawing.Size(256, 20);
            this.LimitCountTextEdit.StyleController = this.dataLayoutControl1;
            this.LimitCountTextEdit.TabIndex = 9;
            // 
            // SequenceNoTextEdit
            // 
            this.SequenceNoTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "SequenceNo", true));
            this.SequenceNoTextEdit.Location = new System.Drawing.Point(293, 111);
            this.SequenceNoTextEdit.Name = "SequenceNoTextEdit";
            this.SequenceNoTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.SequenceNoTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.SequenceNoTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.SequenceNoTextEdit.Properties.Mask.EditMask = "N0";
            this.SequenceNoTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.SequenceNoTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.SequenceNoTextEdit.Size = new System.Drawing.Size(256, 20);
            this.SequenceNoTextEdit.StyleController = this.dataLayoutControl1;
            this.SequenceNoTextEdit.TabIndex = 10;
            // 
            // ShelfTextEdit
            // 
            this.ShelfTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Shelf", true));
            this.ShelfTextEdit.Location = new System.Drawing.Point(563, 111);
            this.ShelfTextEdit.Name = "ShelfTextEdit";
            this.ShelfTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.ShelfTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.ShelfTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ShelfTextEdit.Properties.Mask.EditMask = "N0";
            this.ShelfTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ShelfTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ShelfTextEdit.Size = new System.Drawing.Size(247, 20);
            this.ShelfTextEdit.StyleController = this.dataLayoutControl1;
            this.ShelfTextEdit.TabIndex = 11;
            // 
            // GroupKeyTextEdit
            // 
            this.GroupKeyTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "GroupKey", true));
            this.GroupKeyTextEdit.Location = new System.Drawing.Point(12, 152);
            this.GroupKeyTextEdit.Name = "GroupKeyTextEdit";
            this.GroupKeyTextEdit.Size = new System.Drawing.Size(267, 20);
            this.GroupKeyTextEdit.StyleController = this.dataLayoutControl1;
            this.GroupKeyTextEdit.TabIndex = 12;
            // 
            // WidthTextEdit
            // 
            this.WidthTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Width", true));
            this.WidthTextEdit.Location = new System.Drawing.Point(12, 70);
            this.WidthTextEdit.Name = "WidthTextEdit";
            this.WidthTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.WidthTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.WidthTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.WidthTextEdit.Properties.Mask.EditMask = "F";
            this.WidthTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.WidthTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.WidthTextEdit.Size = new System.Drawing.Size(267, 20);
            this.WidthTextEdit.StyleController = this.dataLayoutControl1;
            this.WidthTextEdit.TabIndex = 16;
            // 
            // HighTextEdit
            // 
            this.HighTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "High", true));
            this.HighTextEdit.Location = new System.Drawing.Point(293, 70);
            this.HighTextEdit.Name = "HighTextEdit";
            this.HighTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.HighTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.HighTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.HighTextEdit.Properties.Mask.EditMask = "F";
            this.HighTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.HighTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.HighTextEdit.Size = new System.Drawing.Size(256, 20);
            this.HighTextEdit.StyleController = this.dataLayoutControl1;
            this.HighTextEdit.TabIndex = 17;
            // 
            // DepthTextEdit
            // 
            this.DepthTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Depth", true));
            this.DepthTextEdit.Location = new System.Drawing.Point(563, 70);
            this.DepthTextEdit.Name = "DepthTextEdit";
            this.DepthTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.DepthTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.DepthTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.DepthTextEdit.Properties.Mask.EditMask = "F";
            this.DepthTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.DepthTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.DepthTextEdit.Size = new System.Drawing.Size(247, 20);
            this.DepthTextEdit.StyleController = this.dataLayoutControl1;
            this.DepthTextEdit.TabIndex = 18;
            // 
            // FNameLookUpEdit
            // 
            this.FNameLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "FName", true));
            this.FNameLookUpEdit.Location = new System.Drawing.Point(90, 298);
            this.FNameLookUpEdit.Name = "FNameLookUpEdit";
            this.FNameLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.FNameLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("FCode", "FCode"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("FName", "FName")});
            this.FNameLookUpEdit.Properties.NullText = "";
            this.FNameLookUpEdit.Size = new System.Drawing.Size(694, 20);
            this.FNameLookUpEdit.StyleController = this.dataLayoutControl1;
            this.FNameLookUpEdit.TabIndex = 20;
            // 
            // IsStorageOffCutCheckEdit
            // 
            this.IsStorageOffCutCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "IsStorageOffCut", true));
            this.IsStorageOffCutCheckEdit.Location = new System.Drawing.Point(135, 217);
            this.IsStorageOffCutCheckEdit.Name = "IsStorageOffCutCheckEdit";
            this.IsStorageOffCutCheckEdit.Properties.Caption = "";
            this.IsStorageOffCutCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.IsStorageOffCutCheckEdit.Size = new System.Drawing.Size(144, 18);
            this.IsStorageOffCutCheckEdit.StyleController = this.dataLayoutControl1;
            this.IsStorageOffCutCheckEdit.TabIndex = 21;
            // 
            // FCodeLookUpEdit
            // 
            this.FCodeLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "FCode", true));
            this.FCodeLookUpEdit.Location = new System.Drawing.Point(563, 152);
            this.FCodeLookUpEdit.Name = "FCodeLookUpEdit";
            this.FCodeLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.FCodeLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("FCode", "FCode"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("FName", "FName")});
            this.FCodeLookUpEdit.Properties.NullText = "";
            this.FCodeLookUpEdit.Size = new System.Drawing.Size(247, 20);
            this.FCodeLookUpEdit.StyleController = this.dataLayoutControl1;
            this.FCodeLookUpEdit.TabIndex = 23;
            // 
            // IsEnableOptimizationCheckEdit
            // 
            this.IsEnableOptimizationCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "IsEnableOptimization", true));
            this.IsEnableOptimizationCheckEdit.Location = new System.Drawing.Point(416, 219);
            this.IsEnableOptimizationCheckEdit.Name = "IsEnableOptimizationCheckEdit";
            this.IsEnableOptimizationCheckEdit.Properties.Caption = "";
            this.IsEnableOptimizationCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.IsEnableOptimizationCheckEdit.Size = new System.Drawing.Size(133, 18);
            this.IsEnableOptimizationCheckEdit.StyleController = this.dataLayoutControl1;
            this.IsEnableOptimizationCheckEdit.TabIndex = 24;
            // 
            // MaterialCodeTextEdit
            // 
            this.MaterialCodeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "MaterialCode", true));
            this.MaterialCodeTextEdit.Location = new System.Drawing.Point(12, 193);
            this.MaterialCodeTextEdit.Name = "MaterialCodeTextEdit";
            this.MaterialCodeTextEdit.Size = new System.Drawing.Size(267, 20);
            this.MaterialCodeTextEdit.StyleController = this.dataLayoutControl1;
            this.MaterialCodeTextEdit.TabIndex = 25;
            // 
            // ItemForFName
            // 
            this.ItemForFName.Control = this.FNameLookUpEdit;
            this.ItemForFName.Location = new System.Drawing.Point(0, 286);
            this.ItemForFName.Name = "ItemForFName";
            this.ItemForFName.Size = new System.Drawing.Size(776, 24);
            this.ItemForFName.Text = "FName";
            this.ItemForFName.TextSize = new System.Drawing.Size(75, 14);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(822, 280);
            this.Root.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AllowDrawBackground = false;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForName,
            this.ItemForParentName,
            this.ItemForIsStorageOffCut,
            this.ItemForMaterialCode,
            this.ItemForCode,
            this.ItemForStorageType,
            this.ItemForLimitCount,
            this.ItemForFCode,
            this.emptySpaceItem3,
            this.emptySpaceItem2,
            this.simpleSeparator2,
            this.emptySpaceItem1,
            this.ItemForWidth,
            this.ItemForHigh,
            this.ItemForDepth,
            this.ItemForSequenceNo,
            this.ItemForShelf,
            this.ItemForGroupKey,
            this.ItemForIsEnableOptimization,
            this.emptySpaceItem5,
            this.ItemForIsEnable,
            this.emptySpaceItem6,
            this.emptySpaceItem7,
            this.simpleSeparator1,
            this.simpleSeparator3,
            this.emptySpaceItem4});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "autoGeneratedGroup0";
            this.layoutControlGroup1.Size = new System.Drawing.Size(802, 260);
            // 
            // ItemForName
            // 
            this.ItemForName.Control = this.NameTextEdit;
            this.ItemForName.Location = new System.Drawing.Point(0, 0);
            this.ItemForName.Name = "ItemForName";
            this.ItemForName.Size = new System.Drawing.Size(271, 41);
            this.ItemForName.Text = "Name";
            this.ItemForName.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForName.TextSize = new System.Drawing.Size(120, 14);
            // 
            // ItemForParentName
            // 
            this.ItemForParentName.Control = this.ParentNameTextEdit;
            this.ItemForParentName.Location = new System.Drawing.Point(0, 82);
            this.ItemForParentName.Name = "ItemForParentName";
            this.ItemForParentName.Size = new System.Drawing.Size(271, 41);
            this.ItemForParentName.Text = "Parent Name";
            this.ItemForParentName.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForParentName.TextSize = new System.Drawing.Size(120, 14);
            // 
            // ItemForIsStorageOffCut
            // 
            this.ItemForIsStorageOffCut.Control = this.IsStorageOffCutCheckEdit;
            this.ItemForIsStorageOffCut.Location = new System.Drawing.Point(0, 205);
            this.ItemForIsStorageOffCut.Name = "ItemForIsStorageOffCut";
            this.ItemForIsStorageOffCut.Size = new System.Drawing.Size(271, 22);
            this.ItemForIsStorageOffCut.Text = "Is Storage Off Cut";
            this.ItemForIsStorageOffCut.TextSize = new System.Drawing.Size(120, 14);
            // 
            // ItemForMaterialCode
            // 
            this.ItemForMaterialCode.Control = this.MaterialCodeTextEdit;
            this.ItemForMaterialCode.Location = new System.Drawing.Point(0, 164);
            this.ItemForMaterialCode.Name = "ItemForMaterialCode";
            this.ItemForMaterialCode.Size = new System.Drawing.Size(271, 41);
            this.ItemForMaterialCode.Text = "Material Code";
            this.ItemForMaterialCode.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForMaterialCode.TextSize = new System.Drawing.Size(120, 14);
            // 
            // ItemForCode
            // 
            this.ItemForCode.Control = this.CodeTextEdit;
            this.ItemForCode.Location = new System.Drawing.Point(281, 0);
            this.ItemForCode.Name = "ItemForCode";
            this.ItemForCode.Size = new System.Drawing.Size(260, 41);
            this.ItemForCode.Text = "Code";
            this.ItemForCode.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForCode.TextSize = new System.Drawing.Size(120, 14);
            // 
            // ItemForStorageType
            // 
            this.ItemForStorageType.Control = this.StorageTypeImageComboBoxEdit;
            this.ItemForStorageType.Location = new System.Drawing.Point(551, 0);
            this.ItemForStorageType.Name = "ItemForStorageType";
            this.ItemForStorageType.Size = new System.Drawing.Size(251, 41);
            this.ItemForStorageType.Text = "Storage Type";
            this.ItemForStorageType.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForStorageType.TextSize = new System.Drawing.Size(120, 14);
            // 
            // ItemForLimitCount
            // 
            this.ItemForLimitCount.Control = this.LimitCountTextEdit;
            this.ItemForLimitCount.Location = new System.Drawing.Point(281, 123);
            this.ItemForLimitCount.Name = "ItemForLimitCount";
            this.ItemForLimitCount.Size = new System.Drawing.Size(260, 41);
            this.ItemForLimitCount.Text = "Limit Count";
            this.ItemForLimitCount.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForLimitCount.TextSize = new System.Drawing.Size(120, 14);
            // 
            // ItemForFCode
            // 
            this.ItemForFCode.Control = this.FCodeLookUpEdit;
            this.ItemForFCode.Location = new System.Drawing.Point(551, 123);
            this.ItemForFCode.Name = "ItemForFCode";
            this.ItemForFCode.Size = new System.Drawing.Size(251, 41);
            this.ItemForFCode.Text = "FCode";
            this.ItemForFCode.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForFCode.TextSize = new System.Drawing.Size(120, 14);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(541, 0);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(10, 260);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(271, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(10, 260);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // simpleSeparator2
            // 
            this.simpleSeparator2.AllowHotTrack = false;
            this.simpleSeparator2.Location = new System.Drawing.Point(0, 227);
            this.simpleSeparator2.Name = "simpleSeparator2";
            this.simpleSeparator2.Size = new System.Drawing.Size(271, 1);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 228);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(271, 32);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ItemForWidth
            // 
            this.ItemForWidth.Control = this.WidthTextEdit;
            this.ItemForWidth.Location = new System.Drawing.Point(0, 41);
            this.ItemForWidth.Name = "ItemForWidth";
            this.ItemForWidth.Size = new System.Drawing.Size(271, 41);
            this.ItemForWidth.Text = "Width";
            this.ItemForWidth.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForWidth.TextSize = new System.Drawing.Size(120, 14);
            // 
            // ItemForHigh
            // 
            this.ItemForHigh.Control = this.HighTextEdit;
            this.ItemForHigh.Location = new System.Drawing.Point(281, 41);
            this.ItemForHigh.Name = "ItemForHigh";
            this.ItemForHigh.Size = new System.Drawing.Size(260, 41);
            this.ItemForHigh.Text = "High";
            this.ItemForHigh.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForHigh.TextSize = new System.Drawing.Size(120, 14);
            // 
            // ItemForDepth
            // 
            this.ItemForDepth.Control = this.DepthTextEdit;
            this.ItemForDepth.Location = new System.Drawing.Point(551, 41);
            this.ItemForDepth.Name = "ItemForDepth";
            this.ItemForDepth.Size = new System.Drawing.Size(251, 41);
            this.ItemForDepth.Text = "Depth";
            this.ItemForDepth.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForDepth.TextSize = new System.Drawing.Size(120, 14);
            // 
            // ItemForSequenceNo
            // 
            this.ItemForSequenceNo.Control = this.SequenceNoTextEdit;
            this.ItemForSequenceNo.Location = new System.Drawing.Point(281, 82);
            this.ItemForSequenceNo.Name = "ItemForSequenceNo";
            this.ItemForSequenceNo.Size = new System.Drawing.Size(260, 41);
            this.ItemForSequenceNo.Text = "Sequence No";
            this.ItemForSequenceNo.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForSequenceNo.TextSize = new System.Drawing.Size(120, 14);
            // 
            // ItemForShelf
            // 
            this.ItemForShelf.Control = this.ShelfTextEdit;
            this.ItemForShelf.Location = new System.Drawing.Point(551, 82);
            this.ItemForShelf.Name = "ItemForShelf";
            this.ItemForShelf.Size = new System.Drawing.Size(251, 41);
            this.ItemForShelf.Text = "Shelf";
            this.ItemForShelf.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForShelf.TextSize = new System.Drawing.Size(120, 14);
            // 
            // ItemForGroupKey
            // 
            this.ItemForGroupKey.Control = this.GroupKeyTextEdit;
            this.ItemForGroupKey.Location = new System.Drawing.Point(0, 123);
            this.ItemForGroupKey.Name = "ItemForGroupKey";
            this.ItemForGroupKey.Size = new System.Drawing.Size(271, 41);
            this.ItemForGroupKey.Text = "Group Key";
            this.ItemForGroupKey.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForGroupKey.TextSize = new System.Drawing.Size(120, 14);
            // 
            // ItemForIsEnableOptimization
            // 
            this.ItemForIsEnableOptimization.Control = this.IsEnableOptimizationCheckEdit;
            this.ItemForIsEnableOptimization.Location = new System.Drawing.Point(281, 207);
            this.ItemForIsEnableOptimization.Name = "ItemForIsEnableOptimization";
            this.ItemForIsEnableOptimization.Size = new System.Drawing.Size(260, 22);
            this.ItemForIsEnableOptimization.Text = "Is Enable Optimization";
            this.ItemForIsEnableOptimization.TextSize = new System.Drawing.Size(120, 14);
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(281, 230);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(260, 30);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ItemForIsEnable
            // 
            this.ItemForIsEnable.Control = this.IsEnableCheckEdit;
            this.ItemForIsEnable.Location = new System.Drawing.Point(551, 205);
            this.ItemForIsEnable.Name = "ItemForIsEnable";
            this.ItemForIsEnable.Size = new System.Drawing.Size(251, 22);
            this.ItemForIsEnable.Text = "Is Enable";
            this.ItemForIsEnable.TextSize = new System.Drawing.Size(120, 14);
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.Location = new System.Drawing.Point(551, 228);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(251, 32);
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.Location = new System.Drawing.Point(551, 164);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(251, 41);
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.AllowHotTrack = false;
            this.simpleSeparator1.Location = new System.Drawing.Point(281, 229);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(260, 1);
            // 
            // simpleSeparator3
            // 
            this.simpleSeparator3.AllowHotTrack = false;
            this.simpleSeparator3.Location = new System.Drawing.Point(551, 227);
            this.simpleSeparator3.Name = "simpleSeparator3";
            this.simpleSeparator3.Size = new System.Drawing.Size(251, 1);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(281, 164);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(260, 43);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // StorageTypeImageComboBoxEdit
            // 
            this.StorageTypeImageComboBoxEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "StorageType", true));
            this.StorageTypeImageComboBoxEdit.Location = new System.Drawing.Point(563, 29);
            this.StorageTypeImageComboBoxEdit.Name = "StorageTypeImageComboBoxEdit";
            this.StorageTypeImageComboBoxEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.StorageTypeImageComboBoxEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.StorageTypeImageComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.StorageTypeImageComboBoxEdit.Properties.NullText = "";
            this.StorageTypeImageComboBoxEdit.Properties.PopupSizeable = false;
            this.StorageTypeImageComboBoxEdit.Size = new System.Drawing.Size(247, 20);
            this.StorageTypeImageComboBoxEdit.StyleController = this.dataLayoutControl1;
            this.StorageTypeImageComboBoxEdit.TabIndex = 19;
            // 
            // StorehouseChildDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(847, 352);
            this.Controls.Add(this.dataLayoutControl1);
            this.Controls.Add(this.simpleButton2);
            this.Controls.Add(this.Save);
            this.Name = "StorehouseChildDialog";
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.NameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CodeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsEnableCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ParentNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LimitCountTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SequenceNoTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShelfTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupKeyTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WidthTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HighTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DepthTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FNameLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsStorageOffCutCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FCodeLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsEnableOptimizationCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaterialCodeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForParentName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsStorageOffCut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMaterialCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForStorageType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForLimitCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForHigh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDepth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSequenceNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForShelf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForGroupKey)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsEnableOptimization)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsEnable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StorageTypeImageComboBoxEdit.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
