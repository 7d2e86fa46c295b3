/*
 * Edits one stock detail record in a modal dialog whose editors are bound to a
 * StockDetailViewModel through bindingSource_StockDetail. The constructor keeps the injected
 * application services and localizes captions. The Load handler fills the item and warehouse
 * lookups from those services and, when the caller has set _IsEdit and _stockDetailViewModel
 * beforehand, binds that model and copies its values into the editors. Picking a warehouse writes
 * its code and shown name into the bound model. Save commits pending edits and closes with OK only
 * if validation passes; Cancel closes with Cancel.
 */
#pragma warning disable CS0168 // 声明了变量，但从未使用过
#pragma warning disable CS0169 // 从不使用该字段
#pragma warning disable CS1591 // 缺少对公共可见类型或成员的 XML 注释
#pragma warning disable CS0105 // 指令中多次出现using
using Fentavan.iShare.Client;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Warehouse.BaseMateriel.ViewModels;
using Fentavan.iShare.Client.Forms.Warehouse.Stock.ViewModels;
using Fentavan.Warehouse.BaseMateriel;
using Fentavan.Warehouse.Stock;
using Fentavan.Warehouse.StockDetails;
using Fentavan.Warehouse.Storehouse;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;


namespace Fentavan.iShare.Client.Forms.Warehouse.Stock
{
    public partial class StockDetailDialog : DevExpress.XtraEditors.XtraForm, ITransientDependency
    {
		private readonly IStorehouseAppService _storehouseAppService;
		private readonly IStockDetailsAppService _stockDetailsAppService;
		private readonly IStockAppService _stockAppService;
		private readonly IBaseMaterielAppService _baseMaterielAppService;

		private readonly ILocalizationConfiguration L;
		private readonly IObjectMapper _objectMapper;
		/// <summary>
		/// Chooses the mode in the Load handler, so it must be set before the form is shown. When
		/// false, the item code and name editors are read-only.
		/// </summary>
		public bool _IsEdit = false;
		public StockViewModel _stockView;
		/// <summary>
		/// The record to edit; in edit mode it must be non-null before Load runs, since its
		/// properties are read there without a check.
		/// </summary>
		public StockDetailViewModel _stockDetailViewModel;
		/// <summary>
		/// Copies of the model's warehouse name and code taken early in Load and written back into
		/// the warehouse editors after the model is bound.
		/// </summary>
		private string _whName = string.Empty;
		private string _Wcode = string.Empty;

		public StockDetailDialog(IStockDetailsAppService stockDetailsAppService,
			IStockAppService stockAppService,
			IBaseMaterielAppService baseMaterielAppService,
			ILocalizationConfiguration l,
			IObjectMapper objectMapper,
			IStorehouseAppService storehouseAppService)
		{
			this._storehouseAppService = storehouseAppService;
			this._stockAppService = stockAppService;
			this._stockDetailsAppService = stockDetailsAppService;
			this._baseMaterielAppService = baseMaterielAppService;
			this.L = l;
			this._objectMapper = objectMapper;
			InitializeComponent();
			// InitData contains no await, so it runs to completion before the constructor returns.
			InitData();
		}

		public async Task InitData()
		{
			this.Controls.SetControlsStyle(null, "",
				 "", true);
			this.SetFormControlsStyle("", L, "Warehouse", "StockDetail", true, false, false, true);
			this.Save.Text = L["iShare::Permission:Save"];
			this.simpleButton2.Text = L["iShare::Permission:Cancel"];
			this.ItemForItemCode.Text = L["Warehouse::Stocks:ItemCode"];
			this.ItemForInventoryNum.Text = L["Warehouse::Stocks:InventoryNum"];
			this.ItemForHandInventory.Text = L["Warehouse::Stocks:HandInventory"];
			this.ItemForPurchaseInventory.Text = L["Warehouse::Stocks:PurchaseInventory"];
			this.ItemForItemName.Text = L["Warehouse::Stocks:ItemName"];
			// This caption is a literal string, not a localization key, so it does not follow the
			// selected language.
			this.ItemForIsEnable.Text = "是否启用";
			this.ItemForWHCode.Text = L["Warehouse::Stocks:WHCode"];
			this.ItemForWHName.Text= L["Warehouse::Stocks:WHName"];
		}

		private async void StockDetailDialog_Load(object sender, EventArgs e)
		{
			var baseMateriel = await this._baseMaterielAppService.GetBaseMaterielsForConditionItemCodeAsyn(null);
			var baseMateriels = this._objectMapper.Map<List<Fentavan.Warehouse.BaseMateriel.BaseMaterielDto>, List<BaseMaterielViewModel>>(baseMateriel);
			foreach (var column in this.ItemCodeLookUpEdit.Properties.Columns.ToList())
			{
				// Each lookup column's caption is looked up by its field name, e.g.
				// "Warehouse::BaseMateriel:Code" for the Code column.
				column.Caption = L["Warehouse::BaseMateriel:" + column.FieldName];
			}
			this.ItemCodeLookUpEdit.Properties.DataSource = baseMateriels;
			this.ItemCodeLookUpEdit.Properties.DisplayMember = "Code";
			// Display and value are both Code, so the bound ItemCode receives the selected item's
			// code.
			this.ItemCodeLookUpEdit.Properties.ValueMember = "Code";
			if (_IsEdit)
			{
				_whName = _stockDetailViewModel.WHName;
				_Wcode = _stockDetailViewModel.WHCode;
			}

			// Only finished-product storehouses are offered as warehouse choices.
			var storehouses = await _storehouseAppService.GetStorehouseForConditionAsync(new GetStorehouseForConditionInput { productType = ProductType.FinishedProduct });
			this.WHCodeLookUpEdit.Properties.DataSource = storehouses;
			// Shows Name but stores Code, so EditValue is the warehouse code and Text is its name;
			// WHCodeLookUpEdit_EditValueChanged relies on this.
			this.WHCodeLookUpEdit.Properties.DisplayMember = "Name";
			this.WHCodeLookUpEdit.Properties.ValueMember = "Code";
			this.WHNameTextEdit.ReadOnly = true;
			if (!_IsEdit)
			{
				this.ItemCodeLookUpEdit.ReadOnly =true;
				this.ItemNameTextEdit.ReadOnly = true ;
			}
			if (_IsEdit)
			{
				// Binding must come before the EditValue writes below, because setting the
				// warehouse code raises EditValueChanged, which writes to the bound model only
				// once DataSource holds a StockDetailViewModel.
				this.bindingSource_StockDetail.DataSource = _stockDetailViewModel;
				this.WHCodeLookUpEdit.EditValue = _Wcode;
				this.WHNameTextEdit.EditValue= _whName;
				this.PriceSpinEdit.EditValue = _stockDetailViewModel.Price;
				this.PreoccupancyTextEdit.EditValue = _stockDetailViewModel.Preoccupancy;
				this.PurchaseInventoryTextEdit.EditValue = _stockDetailViewModel.PurchaseInventory;
				this.ItemCodeLookUpEdit.EditValue = _stockDetailViewModel.ItemCode;
				this.BatchTextEdit.EditValue = _stockDetailViewModel.Batch;
				this.ItemNameTextEdit.EditValue = _stockDetailViewModel.ItemName;
				this.IsEnableCheckEdit.EditValue = _stockDetailViewModel.IsEnable;
				this.InventoryNumTextEdit.EditValue = _stockDetailViewModel.InventoryNum;
				this.HandInventoryTextEdit.EditValue = _stockDetailViewModel.HandInventory;
			}
		}

		private async void ItemCodeLookUpEdit_QueryCloseUp(object sender, CancelEventArgs e)
		{
		}

		private void simpleButton2_Click(object sender, EventArgs e)
		{
			_stockDetailViewModel = null;
			// Setting DialogResult on a modal form closes it and returns Cancel to the caller.
			this.DialogResult = DialogResult.Cancel;
		}

		private void Save_Click(object sender, EventArgs e)
		{
			// Pushes any edit still held by a control into the bound model before validation reads
			// it.
			this.bindingSource_StockDetail.EndEdit();

			// If validation fails, DialogResult stays unset and the dialog remains open.
			if (this.dataLayoutControl1.ValidationConrol())
			{
				this._stockDetailViewModel = null;
				this.DialogResult = DialogResult.OK;
			}
		}

		private void WHCodeLookUpEdit_Properties_QueryCloseUp(object sender, CancelEventArgs e)
		{
		}

		private void WHCodeLookUpEdit_QueryCloseUp(object sender, CancelEventArgs e)
		{
		}

		private void WHCodeLookUpEdit_EditValueChanged(object sender, EventArgs e)
		{
			// While DataSource is still the design-time type, the cast gives null and nothing is
			// written.
			StockDetailViewModel stockDetail = this.bindingSource_StockDetail.DataSource as StockDetailViewModel;
			if (stockDetail != null)
			{
				if (this.WHCodeLookUpEdit.EditValue != null)
				{
					// The code comes from the value member and the name from the shown text, e.g.
					// code "W01" selected on a row named "Main" sets WHCode "W01" and WHName
					// "Main".
					var whCode = this.WHCodeLookUpEdit.EditValue.ToString();
					var whName = this.WHCodeLookUpEdit.Text;
					stockDetail.WHCode= whCode;
					stockDetail.WHName = whName;
					this.WHNameTextEdit.EditValue = whName;
				}
				// Assigning the same object again makes the binding source reread it, so editors
				// bound to WHCode and WHName show the new values.
				this.bindingSource_StockDetail.DataSource = stockDetail;
			}
		}
	}
}
