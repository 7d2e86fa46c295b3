/*
 * Defines a data-entry dialog for a product's quantitative data, whose editors are bound through a
 * BindingSource to ProductQuantitativeDataViewModel properties. The constructor builds the
 * controls and then starts InitData, which localizes the captions and fills three dropdowns from
 * the unit, operation and machine services, all queried with the current culture. The unit and
 * operation dropdowns store the chosen record's Id in the bound model, while the machine dropdown
 * stores a plain machine-type string. Save and Close only set DialogResult, so whatever shows the
 * dialog reads the edited values from the bound object afterwards.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.StandardOrder.BasicSetting.ViewModels;
using Fentavan.StandardOrder.StandardOrderMachines;
using Fentavan.StandardOrder.StandardOrderOperations;
using Fentavan.StandardOrder.StandardOrderUnits;
using Fentavan.StandardOrder.StandardOrderWorkShops;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Volo.Abp.Application.Dtos;
using Volo.Abp.AspNetCore.Mvc.ApplicationConfigurations;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.StandardOrder
{ 
	/// <summary>
	/// Registered as an ABP transient dependency, so each resolution from the container produces a
	/// new dialog with freshly loaded lookups.
	/// </summary>
	public class ProductQuantitativeDataDialog : XtraForm, 
	Volo.Abp.DependencyInjection.ITransientDependency
	{
		/// <summary>
		/// Localization indexer: a resource key such as "StandardOrder::Code" is passed in to get
		/// the caption text.
		/// </summary>
		private readonly Fentavan.iShare.Client.Core.Localizations.ILocalizationConfiguration L;
		private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
		public readonly Fentavan.StandardOrder.StandardOrderUnits.IStandardOrderUnitsAppService _standardOrderUnitsAppService;
		public readonly Fentavan.StandardOrder.StandardOrderWorkShops.IStandardOrderWorkShopsAppService _standardOrderWorkShopsAppService;
		public readonly Fentavan.StandardOrder.StandardOrderMachines.IStandardOrderMachinesAppService _standardOrderMachinesAppService;
		public readonly Fentavan.StandardOrder.StandardOrderOperations.IStandardOrderOperationsAppService _standardOrderOperationsAppService;
		private readonly IObjectMapper _objectMapper;
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Public so code outside the form can supply and read the record that the editors are
		/// bound to.
		/// </summary>
		public System.Windows.Forms.BindingSource bindingSource;
		private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl2;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
		private DevExpress.XtraEditors.SimpleButton Close;
		private DevExpress.XtraEditors.SimpleButton Save;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
		private DevExpress.XtraEditors.TextEdit CodeTextEdit;
		private DevExpress.XtraEditors.TextEdit PartClassificationTextEdit;
		private DevExpress.XtraEditors.TextEdit WorksNumberTextEdit;
		private DevExpress.XtraEditors.TextEdit RatedQuantificationTextEdit;
		private DevExpress.XtraLayout.LayoutControlItem ItemForCode;
		private DevExpress.XtraLayout.LayoutControlItem ItemForPartClassification;
		private DevExpress.XtraLayout.LayoutControlItem ItemForWorksNumber;
		private DevExpress.XtraLayout.LayoutControlItem ItemForRatedQuantification;
		private DevExpress.XtraLayout.LayoutControlItem ItemForMachineType;
		private DevExpress.XtraLayout.LayoutControlItem ItemForUnitCode;
		private DevExpress.XtraEditors.LookUpEdit UnitCodeTextEdit;
		private DevExpress.XtraEditors.LookUpEdit StandardOrderOperationIdTextEdit;
		private DevExpress.XtraLayout.LayoutControlItem ItemForStandardOrderOperationId;
		private DevExpress.XtraEditors.LookUpEdit MachineTypeTextEdit;
		private DevExpress.XtraEditors.TextEdit ItemCodeTextEdit;
		private DevExpress.XtraLayout.LayoutControlItem ItemForItemCode;

		/// <summary>
		/// Services are stored before InitializeComponent and InitData runs last, because InitData
		/// writes to controls that InitializeComponent creates and calls the stored services.
		/// </summary>
		public ProductQuantitativeDataDialog(
			ILocalizationConfiguration l,
			IStandardOrderUnitsAppService standardOrderUnitsAppService,
			IStandardOrderWorkShopsAppService standardOrderWorkShopsAppService,
			IStandardOrderMachinesAppService standardOrderMachinesAppService,
			IStandardOrderOperationsAppService standardOrderOperationsAppService,
			IObjectMapper objectMapper,
			IApplicationConfigurationProvider applicationConfigurationProvider)
		{
			L = l;
			_standardOrderUnitsAppService = standardOrderUnitsAppService;
			_standardOrderWorkShopsAppService = standardOrderWorkShopsAppService;
			_standardOrderMachinesAppService = standardOrderMachinesAppService;
			_standardOrderOperationsAppService = standardOrderOperationsAppService;
			_applicationConfigurationProvider = applicationConfigurationProvider;
			_objectMapper = objectMapper;
			InitializeComponent();
			InitData();
		}

		/// <summary>
		/// Runs as async void from the constructor, so the constructor returns at the first await.
		/// The captions are set synchronously, but the dropdown data sources are filled later on
		/// the UI thread, possibly after the form is already visible.
		/// </summary>
		private async void InitData()
		{
			this.SetFormControlsStyle(this.L["StandardOrder::QuantitativeData"]);
			this.ItemForItemCode.Text = L["StandardOrder::ScrapLedger:Code"];
			this.ItemForCode.Text = L["StandardOrder::Code"];
			this.ItemForPartClassification.Text = L["StandardOrder::PartClassification"];
			this.ItemForWorksNumber.Text = L["StandardOrder::WorksNumber"];
			this.ItemForRatedQuantification.Text = L["StandardOrder::RatedQuantification"];
			this.ItemForMachineType.Text = L["StandardOrder::MachineType"];
			this.ItemForStandardOrderOperationId.Text = L["StandardOrder::OPCode"];
			this.ItemForUnitCode.Text = L["StandardOrder::UnitCode"];
			this.Save.Text = L["AbpUi::Save"];
			this.Close.Text = L["AbpUi::Close"];

			var applicationConfiguration = await _applicationConfigurationProvider.GetApplicationLocalizationConfigurationDtoAsync();
			// Falls back to "zh-Hans" when no configuration is returned; otherwise the current
			// culture name is used for all three lookup queries.
			string languageCode = applicationConfiguration == null ? "zh-Hans" : applicationConfiguration.CurrentCulture.CultureName;

			PagedResultDto<StandardOrderUnitWithNavigationPropertiesDto> units = await _standardOrderUnitsAppService.GetListAsync(new GetStandardOrderUnitsInput { LanguageCode = languageCode });
			var standardControlTypeViewModels = new List<StandardOrderUnitViewModel>();
			// Adds one entry per returned item. An item without a StandardOrderUnit still adds an
			// empty view model, and a multilingual name, when present, replaces the mapped
			// UnitName.
			foreach (var item in units.Items)
			{
				var standardControlTypeViewModel = new StandardOrderUnitViewModel();
				if (item.StandardOrderUnit != null)
				{
					standardControlTypeViewModel = _objectMapper.Map<StandardOrderUnitDto, StandardOrderUnitViewModel>(item.StandardOrderUnit);
					if (item.SettingMultilingual != null)
					{
						standardControlTypeViewModel.UnitName = item.SettingMultilingual.Name;
					}
				}
				standardControlTypeViewModels.Add(standardControlTypeViewModel);
			}

			// ValueMember "Id" is what gets written to the bound StandardOrderUnitId, while
			// UnitName is shown in the box. The third column holds Id with its visible flag set to
			// false, so it is not shown in the popup.
			this.UnitCodeTextEdit.Properties.DataSource = standardControlTypeViewModels;
			this.UnitCodeTextEdit.Properties.Columns.Clear();
			this.UnitCodeTextEdit.Properties.NullText = "";
			this.UnitCodeTextEdit.Properties.ValueMember = "Id";
			this.UnitCodeTextEdit.Properties.DisplayMember = "UnitName";
			this.UnitCodeTextEdit.Properties.Columns.Add(new LookUpColumnInfo("UnitCode", L["StandardOrder::UnitCode"]));
			this.UnitCodeTextEdit.Properties.Columns.Add(new LookUpColumnInfo("UnitName", L["StandardOrder::StandardOrderUnit:UnitName"]));
			this.UnitCodeTextEdit.Properties.Columns.Add(new LookUpColumnInfo("Id", "", 80, FormatType.None, null, false, HorzAlignment.Center));

			var standardControlOperations = await _standardOrderOperationsAppService.GetListAsync(new GetStandardOrderOperationsInput { LanguageCode = languageCode });
			var operationModels = new List<StandardOrderOperationDto>();
			foreach (var item in standardControlOperations.Items)
			{
				var standardControlOperation = new StandardOrderOperationDto();
				if (item.StandardOrderOperation != null)
				{
					// Takes the service's DTO by reference, so setting OPName below changes that
					// returned object rather than a copy.
					standardControlOperation = item.StandardOrderOperation;
					if (item.SettingMultilingual != null)
					{
						standardControlOperation.OPName = item.SettingMultilingual.Name;
					}
				}
				operationModels.Add(standardControlOperation);
			}
			// Uses the same pattern as the unit lookup: Id is the value written to
			// StandardOrderOperationId, and OPName, possibly localized, is displayed.
			StandardOrderOperationIdTextEdit.Properties.DataSource = operationModels;

			this.StandardOrderOperationIdTextEdit.Properties.Columns.Clear();
			this.StandardOrderOperationIdTextEdit.Properties.NullText = "";
			this.StandardOrderOperationIdTextEdit.Properties.ValueMember = "Id";
			this.StandardOrderOperationIdTextEdit.Properties.DisplayMember = "OPName";
			this.StandardOrderOperationIdTextEdit.Properties.Columns.Add(new LookUpColumnInfo("OPCode", L["StandardOrder::OPCode"]));
			this.StandardOrderOperationIdTextEdit.Properties.Columns.Add(new LookUpColumnInfo("OPName", L["StandardOrder::StandardOrderOperation:OPName"]));
			this.StandardOrderOperationIdTextEdit.Properties.Columns.Add(new LookUpColumnInfo("Id", "", 80, FormatType.None, null, false, HorzAlignment.Center));

			var standardControlMachines = ( await _standardOrderMachinesAppService.GetListAsync(new GetStandardOrderMachinesInput { LanguageCode = languageCode})).Items;
			var standardControlMachineViewModels = standardControlMachines.Select(t => t.StandardOrderMachine).ToList();
			var machineTypeViewModels = new List<string>();
			machineTypeViewModels = standardControlMachineViewModels.Select(w => w.MachineType).ToList();
			// Drops null or empty machine types and duplicates, so ["A", "", "A", "B"] becomes
			// ["A", "B"]. The selected string itself is bound to MachineType.
			MachineTypeTextEdit.Properties.DataSource = machineTypeViewModels.Where(w => !string.IsNullOrEmpty(w)).Distinct().ToList();
			MachineTypeTextEdit.Properties.NullText = "";
		}

		private List<StandardOrderOperationDto> operationModels = new List<StandardOrderOperationDto>();
		/// <summary>
		/// On a modal dialog, setting DialogResult closes it. The edited values are already in the
		/// bound object through the data bindings, so nothing is copied here.
		/// </summary>
		private void Save_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.OK;
			
		}

		/// <summary>
		/// Returns Cancel. Edits made through the bindings may already have reached the bound
		/// object, so the caller decides whether to discard them.
		/// </summary>
		private void Close_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
		}

		/// <summary>
		/// Disposes the container that owns the bindingSource along with the form.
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
		/// Typed binding: the editors' EditValue properties are bound to
		/// ProductQuantitativeDataViewModel properties by name, so renaming a model property breaks
		/// its binding silently. WorksNumber uses an "N0" numeric mask, which allows whole numbers
		/// only, while RatedQuantification uses a general numeric mask. The Begin/EndInit pairs
		/// defer property validation until all settings are applied.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.dataLayoutControl2 = new DevExpress.XtraDataLayout.DataLayoutControl();
			this.CodeTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.PartClassificationTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.WorksNumberTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.RatedQuantificationTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.UnitCodeTextEdit = new DevExpress.XtraEditors.LookUpEdit();
			this.StandardOrderOperationIdTextEdit = new DevExpress.XtraEditors.LookUpEdit();
			this.MachineTypeTextEdit = new DevExpress.XtraEditors.LookUpEdit();
			this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.ItemForCode = new DevExpress.XtraLayout.LayoutControlItem();
			this.ItemForPartClassification = new DevExpress.XtraLayout.LayoutControlItem();
			this.ItemForRatedQuantification = new DevExpress.XtraLayout.LayoutControlItem();
			this.ItemForUnitCode = new DevExpress.XtraLayout.LayoutControlItem();
			this.ItemForWorksNumber = new DevExpress.XtraLayout.LayoutControlItem();
			this.ItemForMachineType = new DevExpress.XtraLayout.LayoutControlItem();
			this.ItemForStandardOrderOperationId = new DevExpress.XtraLayout.LayoutControlItem();
			this.Close = new DevExpress.XtraEditors.SimpleButton();
			this.Save = new DevExpress.XtraEditors.SimpleButton();
			this.ItemCodeTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.ItemForItemCode = new DevExpress.XtraLayout.LayoutControlItem();
			((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl2)).BeginInit();
			this.dataLayoutControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.CodeTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PartClassificationTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.WorksNumberTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.RatedQuantificationTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UnitCodeTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.StandardOrderOperationIdTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.MachineTypeTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForCode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForPartClassification)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForRatedQuantification)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForUnitCode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForWorksNumber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForMachineType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForStandardOrderOperationId)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemCodeTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForItemCode)).BeginInit();
			this.SuspendLayout();
			// 
			// dataLayoutControl2
			// 
			this.dataLayoutControl2.Controls.Add(this.CodeTextEdit);
			this.dataLayoutControl2.Controls.Add(this.PartClassificationTextEdit);
			this.dataLayoutControl2.Controls.Add(this.WorksNumberTextEdit);
			this.dataLayoutControl2.Controls.Add(this.RatedQuantificationTextEdit);
			this.dataLayoutControl2.Controls.Add(this.UnitCodeTextEdit);
			this.dataLayoutControl2.Controls.Add(this.StandardOrderOperationIdTextEdit);
			this.dataLayoutControl2.Controls.Add(this.MachineTypeTextEdit);
			this.dataLayoutControl2.Controls.Add(this.ItemCodeTextEdit);
			this.dataLayoutControl2.DataSource = this.bindingSource;
			this.dataLayoutControl2.Location = new System.Drawing.Point(12, 3);
			this.dataLayoutControl2.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.dataLayoutControl2.Name = "dataLayoutControl2";
			this.dataLayoutControl2.Root = this.layoutControlGroup1;
			this.dataLayoutControl2.Size = new System.Drawing.Size(687, 256);
			this.dataLayoutControl2.TabIndex = 1;
			this.dataLayoutControl2.Text = "dataLayoutControl2";
			// 
			// CodeTextEdit
			// 
			this.CodeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "Code", true));
			this.CodeTextEdit.Location = new System.Drawing.Point(344, 23);
			this.CodeTextEdit.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.CodeTextEdit.Name = "CodeTextEdit";
			this.CodeTextEdit.Size = new System.Drawing.Size(335, 20);
			this.CodeTextEdit.StyleController = this.dataLayoutControl2;
			this.CodeTextEdit.TabIndex = 26;
			// 
			// bindingSource
			// 
			this.bindingSource.DataSource = typeof(Fentavan.iShare.Client.Forms.StandardOrder.StandardProductProcessDatas.ViewModels.ProductQuantitativeDataViewModel);
			// 
			// PartClassificationTextEdit
			// 
			this.PartClassificationTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "PartClassification", true));
			this.PartClassificationTextEdit.Location = new System.Drawing.Point(8, 61);
			this.PartClassificationTextEdit.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.PartClassificationTextEdit.Name = "PartClassificationTextEdit";
			this.PartClassificationTextEdit.Size = new System.Drawing.Size(334, 20);
			this.PartClassificationTextEdit.StyleController = this.dataLayoutControl2;
			this.PartClassificationTextEdit.TabIndex = 27;
			// 
			// WorksNumberTextEdit
			// 
			this.WorksNumberTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "WorksNumber", true));
			this.WorksNumberTextEdit.Location = new System.Drawing.Point(344, 61);
			this.WorksNumberTextEdit.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.WorksNumberTextEdit.Name = "WorksNumberTextEdit";
			this.WorksNumberTextEdit.Properties.Appearance.Options.UseTextOptions = true;
			this.WorksNumberTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.WorksNumberTextEdit.Properties.Mask.EditMask = "N0";
			this.WorksNumberTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.WorksNumberTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.WorksNumberTextEdit.Size = new System.Drawing.Size(335, 20);
			this.WorksNumberTextEdit.StyleController = this.dataLayoutControl2;
			this.WorksNumberTextEdit.TabIndex = 28;
			// 
			// RatedQuantificationTextEdit
			// 
			this.RatedQuantificationTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "RatedQuantification", true));
			this.RatedQuantificationTextEdit.Location = new System.Drawing.Point(8, 99);
			this.RatedQuantificationTextEdit.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.RatedQuantificationTextEdit.Name = "RatedQuantificationTextEdit";
			this.RatedQuantificationTextEdit.Properties.Appearance.Options.UseTextOptions = true;
			this.RatedQuantificationTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.RatedQuantificationTextEdit.Properties.Mask.EditMask = "G";
			this.RatedQuantificationTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.RatedQuantificationTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.RatedQuantificationTextEdit.Size = new System.Drawing.Size(334, 20);
			this.RatedQuantificationTextEdit.StyleController = this.dataLayoutControl2;
			this.RatedQuantificationTextEdit.TabIndex = 29;
			// 
			// UnitCodeTextEdit
			// 
			this.UnitCodeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "StandardOrderUnitId", true));
			this.UnitCodeTextEdit.Location = new System.Drawing.Point(8, 137);
			this.UnitCodeTextEdit.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.UnitCodeTextEdit.Name = "UnitCodeTextEdit";
			this.UnitCodeTextEdit.Properties.AllowMouseWheel = false;
			this.UnitCodeTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.UnitCodeTextEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.UnitCodeTextEdit.Properties.NullText = "";
			this.UnitCodeTextEdit.Size = new System.Drawing.Size(334, 20);
			this.UnitCodeTextEdit.StyleController = this.dataLayoutControl2;
			this.UnitCodeTextEdit.TabIndex = 41;
			// 
			// StandardOrderOperationIdTextEdit
			// 
			this.StandardOrderOperationIdTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "StandardOrderOperationId", true));
			this.StandardOrderOperationIdTextEdit.Location = new System.Drawing.Point(344, 137);
			this.StandardOrderOperationIdTextEdit.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.StandardOrderOperationIdTextEdit.Name = "StandardOrderOperationIdTextEdit";
			this.StandardOrderOperationIdTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.StandardOrderOperationIdTextEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.StandardOrderOperationIdTextEdit.Properties.NullText = "";
			this.StandardOrderOperationIdTextEdit.Size = new System.Drawing.Size(335, 20);
			this.StandardOrderOperationIdTextEdit.StyleController = this.dataLayoutControl2;
			this.StandardOrderOperationIdTextEdit.TabIndex = 42;
			// 
			// MachineTypeTextEdit
			// 
			this.MachineTypeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "MachineType", true));
			this.MachineTypeTextEdit.Location = new System.Drawing.Point(344, 99);
			this.MachineTypeTextEdit.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.MachineTypeTextEdit.Name = "MachineTypeTextEdit";
			this.MachineTypeTextEdit.Properties.AllowMouseWheel = false;
			this.MachineTypeTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.MachineTypeTextEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.MachineTypeTextEdit.Properties.NullText = "";
			this.MachineTypeTextEdit.Size = new System.Drawing.Size(335, 20);
			this.MachineTypeTextEdit.StyleController = this.dataLayoutControl2;
			this.MachineTypeTextEdit.TabIndex = 34;
			// 
			// layoutControlGroup1
			// 
			this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup1.GroupBordersVisible = false;
			this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlGroup2});
			this.layoutControlGroup1.Name = "layoutControlGroup1";
			this.layoutControlGroup1.Size = new System.Drawing.Size(687, 256);
			this.layoutControlGroup1.TextVisible = false;
			// 
			// layoutControlGroup2
			// 
			this.layoutControlGroup2.AllowDrawBackground = false;
			this.layoutControlGroup2.GroupBordersVisible = false;
			this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.ItemForCode,
			this.ItemForPartClassification,
			this.ItemForRatedQuantification,
			this.ItemForUnitCode,
			this.ItemForWorksNumber,
			this.ItemForMachineType,
			this.ItemForStandardOrderOperationId,
			this.ItemForItemCode});
			this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroup2.Name = "autoGeneratedGroup0";
			this.layoutControlGroup2.Size = new System.Drawing.Size(673, 244);
			// 
			// ItemForCode
			// 
			this.ItemForCode.Control = this.CodeTextEdit;
			this.ItemForCode.Location = new System.Drawing.Point(336, 0);
			this.ItemForCode.Name = "ItemForCode";
			this.ItemForCode.Size = new System.Drawing.Size(337, 38);
			this.ItemForCode.Text = "Code";
			this.ItemForCode.TextLocation = DevExpress.Utils.Locations.Top;
			this.ItemForCode.TextSize = new System.Drawing.Size(157, 14);
			// 
			// ItemForPartClassification
			// 
			this.ItemForPartClassification.Control = this.PartClassificationTextEdit;
			this.ItemForPartClassification.Location = new System.Drawing.Point(0, 38);
			this.ItemForPartClassification.Name = "ItemForPartClassification";
			this.ItemForPartClassification.Size = new System.Drawing.Size(336, 38);
			this.ItemForPartClassification.Text = "Part Classification";
			this.ItemForPartClassification.TextLocation = DevExpress.Utils.Locations.Top;
			this.ItemForPartClassification.TextSize = new System.Drawing.Size(157, 14);
			// 
			// ItemForRatedQuantification
			// 
			this.ItemForRatedQuantification.Control = this.RatedQuantificationTextEdit;
			this.ItemForRatedQuantification.Location = new System.Drawing.Point(0, 76);
			this.ItemForRatedQuantification.Name = "ItemForRatedQuantification";
			this.ItemForRatedQuantification.Size = new System.Drawing.Size(336, 38);
			this.ItemForRatedQuantification.Text = "Rated Quantification";
			this.ItemForRatedQuantification.TextLocation = DevExpress.Utils.Locations.Top;
			this.ItemForRatedQuantification.TextSize = new System.Drawing.Size(157, 14);
			// 
			// ItemForUnitCode
			// 
			this.ItemForUnitCode.Control = this.UnitCodeTextEdit;
			this.ItemForUnitCode.Location = new System.Drawing.Point(0, 114);
			this.ItemForUnitCode.Name = "ItemForUnitCode";
			this.ItemForUnitCode.Size = new System.Drawing.Size(336, 130);
			this.ItemForUnitCode.Text = "Unit Code";
			this.ItemForUnitCode.TextLocation = DevExpress.Utils.Locations.Top;
			this.ItemForUnitCode.TextSize = new System.Drawing.Size(157, 14);
			// 
			// ItemForWorksNumber
			// 
			this.ItemForWorksNumber.Control = this.WorksNumberTextEdit;
			this.ItemForWorksNumber.Location = new System.Drawing.Point(336, 38);
			this.ItemForWorksNumber.Name = "ItemForWorksNumber";
			this.ItemForWorksNumber.Size = new System.Drawing.Size(337, 38);
			this.ItemForWorksNumber.Text = "Works Number";
			this.ItemForWorksNumber.TextLocation = DevExpress.Utils.Locations.Top;
			this.ItemForWorksNumber.TextSize = new System.Drawing.Size(157, 14);
			// 
			// ItemForMachineType
			// 
			this.ItemForMachineType.Control = this.MachineTypeTextEdit;
			this.ItemForMachineType.Location = new System.Drawing.Point(336, 76);
			this.ItemForMachineType.Name = "ItemForMachineType";
			this.ItemForMachineType.Size = new System.Drawing.Size(337, 38);
			this.ItemForMachineType.Text = "MachineType";
			this.ItemForMachineType.TextLocation = DevExpress.Utils.Locations.Top;
			this.ItemForMachineType.TextSize = new System.Drawing.Size(157, 14);
			// 
			// ItemForStandardOrderOperationId
			// 
			this.ItemForStandardOrderOperationId.Control = this.StandardOrderOperationIdTextEdit;
			this.ItemForStandardOrderOperationId.Location = new System.Drawing.Point(336, 114);
			this.ItemForStandardOrderOperationId.Name = "ItemForStandardOrderOperationId";
			this.ItemForStandardOrderOperationId.Size = new System.Drawing.Size(337, 130);
			this.ItemForStandardOrderOperationId.Text = "Standard Order Operation Id";
			this.ItemForStandardOrderOperationId.TextLocation = DevExpress.Utils.Locations.Top;
			this.ItemForStandardOrderOperationId.TextSize = new System.Drawing.Size(157, 14);
			// 
			// Close
			// 
			this.Close.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.Close.Location = new System.Drawing.Point(1884, 986);
			this.Close.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
			this.Close.Name = "Close";
			this.Close.Size = new System.Drawing.Size(339, 112);
			this.Close.TabIndex = 6;
			this.Close.Text = "simpleButton2";
			this.Close.Click += new System.EventHandler(this.Close_Click);
			// 
			// Save
			// 
			this.Save.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.Save.Location = new System.Drawing.Point(1485, 986);
			this.Save.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
			this.Save.Name = "Save";
			this.Save.Size = new System.Drawing.Size(339, 112);
			this.Save.TabIndex = 5;
			this.Save.Text = "simpleButton1";
			this.Save.Click += new System.EventHandler(this.Save_Click);
			// 
			// ItemCodeTextEdit
			// 
			this.ItemCodeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "ItemCode", true));
			this.ItemCodeTextEdit.Location = new System.Drawing.Point(8, 23);
			this.ItemCodeTextEdit.Name = "ItemCodeTextEdit";
			this.ItemCodeTextEdit.Size = new System.Drawing.Size(334, 20);
			this.ItemCodeTextEdit.StyleController = this.dataLayoutControl2;
			this.ItemCodeTextEdit.TabIndex = 43;
			// 
			// ItemForItemCode
			// 
			this.ItemForItemCode.Control = this.ItemCodeTextEdit;
			this.ItemForItemCode.Location = new System.Drawing.Point(0, 0);
			this.ItemForItemCode.Name = "ItemForItemCode";
			this.ItemForItemCode.Size = new System.Drawing.Size(336, 38);
			this.ItemForItemCode.Text = "Item Code";
			this.ItemForItemCode.TextLocation = DevExpress.Utils.Locations.Top;
			this.ItemForItemCode.TextSize = new System.Drawing.Size(157, 14);
			// 
			// ProductQuantitativeDataDialog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(714, 344);
			this.Controls.Add(this.Close);
			this.Controls.Add(this.Save);
			this.Controls.Add(this.dataLayoutControl2);
			this.Name = "ProductQuantitativeDataDialog";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl2)).EndInit();
			this.dataLayoutControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.CodeTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PartClassificationTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.WorksNumberTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.RatedQuantificationTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UnitCodeTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.StandardOrderOperationIdTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.MachineTypeTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForCode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForPartClassification)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForRatedQuantification)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForUnitCode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForWorksNumber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForMachineType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForStandardOrderOperationId)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemCodeTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForItemCode)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
