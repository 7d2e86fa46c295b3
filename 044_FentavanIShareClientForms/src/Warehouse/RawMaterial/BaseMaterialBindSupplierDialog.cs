/*
 * Imports an Excel sheet of material-to-supplier bindings into a read-only grid and, on save,
 * turns its rows into supplier quotations. Save_Click fetches base materials, suppliers,
 * settlement modes and existing quotations once, reads each grid row into a
 * BaseMaterialBindSupplier, and flags a row when any lookup fails or the pair is already bound.
 * Rows that pass are grouped by item code and sent in one batch import call. Grid columns are
 * found by localized caption text, so the sheet headers must match those strings. The overlay
 * shown at the start of a save is closed on both the success path and the error path.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraSplashScreen;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.Warehouse.BaseMateriel;
using Fentavan.Warehouse.SettlementMode;
using Fentavan.Warehouse.Supplier;
using Fentavan.Warehouse.SupplierQuotation;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.Warehouse.RawMaterial
{
    public partial class BaseMaterialBindSupplierDialog : DevExpress.XtraEditors.XtraForm, ITransientDependency
    {
        /// <summary>
        /// Localization lookup used for control text and also to resolve grid columns by their
        /// localized names in Save_Click.
        /// </summary>
        private readonly ILocalizationConfiguration L;
        private readonly IObjectMapper _objectMapper;
        private readonly IBaseMaterielAppService _baseMaterielAppService;
        private readonly ISupplierAppService _supplierAppService;
        private readonly IWarehouseSettlementModeAppService _warehouseSettlementModeAppService;
        private readonly ISupplierQuotationAppService _supplierQuotationAppService;

        /// <summary>
        /// InitializeComponent must run before InitData, because InitData writes text into the
        /// controls that the designer code creates.
        /// </summary>
        public BaseMaterialBindSupplierDialog(
              ILocalizationConfiguration l,
              IObjectMapper objectMapper,
              IBaseMaterielAppService baseMaterielAppService,
              ISupplierAppService supplierAppService,
              IWarehouseSettlementModeAppService warehouseSettlementModeAppService
            , ISupplierQuotationAppService supplierQuotationAppService)
        {
            _supplierQuotationAppService = supplierQuotationAppService;
            _warehouseSettlementModeAppService = warehouseSettlementModeAppService;
            _supplierAppService = supplierAppService;
            _baseMaterielAppService = baseMaterielAppService;
            L = l;
            _objectMapper = objectMapper;
            InitializeComponent();
            InitData();
        }
        private void InitData()
        {
            #region layout自定义

            base.Controls.SetControlsStyle(null);

            // Applies the shared form style and sets the form title from the localized binding
            // caption.
            this.SetFormControlsStyle(((string)L["Warehouse::BaseMateriel:BaseMaterialBindSupplier"]), L, "Warehouse");
            #endregion

            #region   控件自定义部分
            this.groupControl1.Text = (string)L["Warehouse::BaseMateriel:BaseMaterialBindSupplier"];// "物料绑定供应商";
            this.gridView1.GroupPanelText = (string)L["Warehouse::BaseMateriel:BaseMaterialBindSupplier"];//"基础物料绑定供应商列表";
            this.textEdit_FilePath.Properties.NullText = (string)L["Warehouse::StockCheckDetail:FilePath"];//"请选择文件...";
            this.textEdit_FilePath.Properties.NullValuePrompt = (string)L["Warehouse::StockCheckDetail:FilePath"];//"请选择文件...";
            this.Save.Text = (string)L["iShare::Permission:Save"];// "保存";
            this.simpleButton2.Text = (string)L["iShare::Permission:Cancel"];// "取消";
            this.btn_ImportFile.InitImageAndLanguage("iShare::Permission:Import", L);// "导入";
            gridView1.LoadLayoutString(string.Empty);
            #endregion
        }
        private void btn_ImportFile_Click(object sender, EventArgs e)
        {
            // Lets the user pick an .xlsx or .xls file, starting from the desktop; if the dialog
            // is cancelled, the grid is left unchanged.
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "Excel 文件 (*.xlsx)|*.xlsx|Excel 97-2003 文件 (*.xls)|*.xls";
            openFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                string FilePath = openFileDialog.FileName;
                // Loads the chosen workbook into the grid with the sheet name "Sheet"; the rows
                // shown here are the only input that Save_Click reads.
                gridControl1.ImportXls(FilePath, "Sheet");
                gridView1.LoadLayoutString(string.Empty);
                #region 垂直滚动条
                this.gridControl1.Refresh();
                #endregion
            }
        }

        /// <summary>
        /// Setting DialogResult closes the modal dialog without saving anything.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Async void event handler; every exception raised inside it is caught below and shown in
        /// a message box instead of escaping.
        /// </summary>
        private async void Save_Click(object sender, EventArgs e)
        {
            // The overlay handle is closed either after a successful import or in the catch block.
            var handler = SplashScreenManager.ShowOverlayForm(this);
            try
            {
                // All four reference lists are fetched once per save, so every row is checked
                // against in-memory data rather than with one call per row.
                List<BaseMaterielDto> baseMaterialDtos = await _baseMaterielAppService.GetAllBaseMaterielAsync();
                List<SupplierDto> supplierDtos = await _supplierAppService.GetSuppliersAsync();
                List<WarehouseSettlementModeDto> settlementModesDtos = await _warehouseSettlementModeAppService.GetWarehouseSettlementModesAsync(null);
                List<SupplierQuotationDto> supplierQuotationDtos = await _supplierQuotationAppService.GetSupplierQuotationsForBaseMaterielCodeAsync(string.Empty);
                if (baseMaterialDtos != null && baseMaterialDtos.Count > 0)
                {
                    List<BaseMaterialBindSupplier> list = new List<BaseMaterialBindSupplier>();
                    // DataRowCount counts only data rows, so the auto-filter row is not read as
                    // input.
                    for (int i = 0; i < this.gridView1.DataRowCount; i++)
                    {
                        BaseMaterialBindSupplier item = new BaseMaterialBindSupplier();
                        Type type = typeof(BaseMaterialBindSupplier);
                        // Each name serves as the suffix of a localized column key and as the
                        // reflected property name, so it must match a BaseMaterialBindSupplier
                        // property exactly.
                        List<string> alColumns = new List<string>() { "ItemCode",
                            "Name",
                            "SupplierCode",
                            "SupplierName",
                            "Price",
                            "TaxRate",
                            "PurchaseProportion",
                            "OrderCycle",
                            "MinOrderQuantity",
                            "SettlementCode"};
                        foreach (var alitem in alColumns)
                        {
                            DevExpress.XtraGrid.Columns.GridColumn column = this.gridView1.Columns[(string)L["Warehouse::BaseMaterialBindSupplier:" + alitem]];
                            object vlaue = this.gridView1.GetRowCellValue(i, column);
                            // Text fields: a null or empty cell becomes "", so later code compares
                            // codes as strings and never as null.
                            if (alitem == "ItemCode" || alitem == "Name" || alitem == "SupplierCode"
                                 || alitem == "SupplierName" || alitem == "SettlementCode")
                            {
                                if (vlaue == null || string.IsNullOrEmpty(vlaue.ToString()))
                                {
                                    vlaue = "";
                                }
                                vlaue = vlaue.ToString();
                            }
                            else if (alitem == "Price" || alitem == "TaxRate" || alitem == "PurchaseProportion")
                            {
                                // Decimal fields: an empty cell becomes 0, otherwise the cell's
                                // text is parsed, e.g. "13.5" gives 13.5m; text that cannot be
                                // parsed throws FormatException, which aborts the whole save.
                                if (vlaue == null || string.IsNullOrEmpty(vlaue.ToString()))
                                {
                                    vlaue = 0;
                                }
                                vlaue = decimal.Parse(vlaue.ToString());
                            }
                            else if (alitem == "OrderCycle" || alitem == "MinOrderQuantity")
                            {
                                // Integer fields: "7" becomes 7, while "7.5" or other text throws
                                // FormatException and aborts the save.
                                if (vlaue == null || string.IsNullOrEmpty(vlaue.ToString()))
                                {
                                    vlaue = 0;
                                }
                                vlaue = Convert.ToInt32(vlaue.ToString());
                            }
                            // SetValue needs a value of the property's exact type, which the
                            // conversions above provide: string, decimal or int.
                            type.GetProperty(alitem).SetValue(item, vlaue);
                        }

                        // 验证基础物料
                        BaseMaterielDto materielDto = baseMaterialDtos.FirstOrDefault(d => d.Code == item.ItemCode);
                        // A failed check only sets IsError; the row is still added to the list and
                        // filtered out later, so one bad row does not stop the others.
                        if (materielDto == null)
                        {
                            item.IsError = true;
                        }
                        // 验证供应商
                        SupplierDto supplierDto = supplierDtos.FirstOrDefault(d => d.SupplierCode == item.SupplierCode);
                        if (supplierDto == null)
                        {
                            item.IsError = true;
                        }
                        // 验证结算方式
                        WarehouseSettlementModeDto mode = settlementModesDtos.FirstOrDefault(d => d.Code == item.SettlementCode);
                        if(mode==null)
                            {
                            item.IsError = true;
                        }
                        // 验证基础物料绑定供应商是否存在
                        var bindSupplier = supplierQuotationDtos.FirstOrDefault(d => d.SupplierCode == item.SupplierCode && d.ItemCode == item.ItemCode);
                        // A row whose supplier and item code pair already has a quotation is
                        // rejected, so existing bindings are never created a second time.
                        if (bindSupplier != null)
                        {
                            item.IsError = true;
                        }
                        list.Add(item);
                    }

                    // 验证通过变成物料报价单
                    List<BaseMaterialBindSupplier> filterBaseMaterialBindSuppliers = list.Where(d => !d.IsError).ToList();
                    if (filterBaseMaterialBindSuppliers != null && filterBaseMaterialBindSuppliers.Count > 0)
                    {
                        BaseMaterialBindSupplierInput input = new BaseMaterialBindSupplierInput();
                        input.BindBaseMaterielsSupplierQuotationInputs = new List<BindBaseMaterielsSupplierQuotationInput>();
                        // One group per item code: rows (A,S1), (A,S2), (B,S1) produce two
                        // entries, A with two quotation inputs and B with one.
                        foreach (var baseMaterialBindSuppliers in filterBaseMaterialBindSuppliers.GroupBy(d => d.ItemCode).ToList())
                        {
                            BindBaseMaterielsSupplierQuotationInput itemMaterialSupplier = new BindBaseMaterielsSupplierQuotationInput();
                            itemMaterialSupplier.MaterielSupplierQuotationInputs = new List<BindBaseMaterielSupplierQuotationInput>();
                            foreach (var baseMaterialBindSupplier in baseMaterialBindSuppliers.ToList())
                            {
                                BindBaseMaterielSupplierQuotationInput item = new BindBaseMaterielSupplierQuotationInput();
                                // Every imported binding is created as a non-master supplier.
                                item.IsMasterSupplier = false;
                                item.ItemCode = baseMaterialBindSuppliers.Key.ToString();
                                item.SupplierCode = baseMaterialBindSupplier.SupplierCode;
                                // The validation above ensures a mode with this code exists, so
                                // the name lookup finds a match.
                                item.SettlementName = settlementModesDtos.FirstOrDefault(d => d.Code == baseMaterialBindSupplier.SettlementCode)?.Name;
                                item.TaxRate = baseMaterialBindSupplier.TaxRate;
                                item.SettlementCode = baseMaterialBindSupplier.SettlementCode;
                                item.MinOrderQuantity = baseMaterialBindSupplier.MinOrderQuantity;
                                item.OrderCycle = baseMaterialBindSupplier.OrderCycle;
                                item.Price = baseMaterialBindSupplier.Price;
                                item.PurchaseProportion = baseMaterialBindSupplier.PurchaseProportion;
                                // TaxRate is treated as a percentage: a Price of 100 with a
                                // TaxRate of 13 gives 100 + 100 × 0.13 = 113.
                                item.TaxRatePrice = item.Price + (item.Price * (item.TaxRate / 100));
                                itemMaterialSupplier.MaterielSupplierQuotationInputs.Add(item);
                            }
                            input.BindBaseMaterielsSupplierQuotationInputs.Add(itemMaterialSupplier);
                        }

                        // 批量创建基础物料绑定供应商——根据基础物料查询供应商
                        await _baseMaterielAppService.ImportBaseMaterialBindSupplierAsync(input);
                        // On success it shows a toast, closes the overlay and returns OK, which
                        // closes the dialog.
                        ToastNotificationsHelper.ShowNotification((string)L["iShare::SuccessfullySaved"], (string)L["iShare::Notification"]);
                        SplashScreenManager.CloseOverlayForm(handler);
                        DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        // Also reached when the grid is empty or no file was imported; it is
                        // caught below and shown to the user.
                        throw new Exception("没有验证通过的导入数据,请检查导入数据的物料编码，供应商编码，结算编码是否对应!!!");
                    }
                }
                else
                {
                    // Raised when the base material list is null or empty, before any row is read.
                    throw new Exception((string)L["Warehouse::NotBaseMaterielData"]);// "没有基础物料数据,请维护基础物料数据后导入！！！！";
                }
            }
            catch (Exception exception)
            {
                // The dialog stays open after an error, so the user can correct the sheet,
                // re-import it and save again.
                XtraMessageBox.Show(exception.Message);
                SplashScreenManager.CloseOverlayForm(handler);
            }
        }

        private void gridControl1_DataSourceChanged(object sender, EventArgs e)
        {
            if (this.gridControl1.DataSource != null)
            {
            }

        }
    }

    /// <summary>
    /// One imported grid row; its ten data properties are filled by reflection, and IsError is set
    /// by the checks in Save_Click.
    /// </summary>
    public class BaseMaterialBindSupplier
    {
        public string ItemCode { get; set; }
        public string Name { get; set; }
        public string SupplierCode { get; set; }
        public string SupplierName { get; set; }
        public decimal Price { get; set; }
        public decimal TaxRate { get; set; }
        public decimal PurchaseProportion { get; set; }
        public int OrderCycle { get; set; }
        public int MinOrderQuantity { get; set; }
        public string SettlementCode { get; set; }
        public bool IsError { get; set; }
    }
}
