/*
 * Loads material rows from an Excel sheet into a read-only grid, marks rows whose code already
 * exists, and saves the rows as new materials. On load, the dialog fetches every existing material
 * into a list. The grid's row-style handler checks each drawn row's Code cell against that list,
 * paints matches and clears a flag that blocks saving. Saving reads each grid row into a DTO by
 * reflection, looking up columns by localized caption, and resolves unit names against the unit
 * service. It then runs the repeat check, stamps each item with a generated number prefixed by the
 * caller-set node index, and imports the whole batch in one call.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using ELTATO;
using Fentavan.BasicSetup.CodeRules;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.Warehouse.BaseMateriel;
using Fentavan.Warehouse.Unit;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.Warehouse.BaseMateriel
{
    public partial class BaseMaterielExcelImportDialog : DevExpress.XtraEditors.XtraForm, ITransientDependency
    {

        private readonly IUnitAppService _unitAppService;
        /// <summary>
        /// 编码规则服务
        /// </summary>
        readonly ICodeRuleAppService _codeRuleAppService;
        private readonly IBaseMaterielAppService _baseMaterielAppService;
        /// <summary>
        /// Localized strings also serve as grid column keys when reading imported cells, so the
        /// sheet's headers must equal the localized texts.
        /// </summary>
        private readonly ILocalizationConfiguration L;
        private readonly IObjectMapper _objectMapper;
        public Fentavan.iShare.Client.Forms.Warehouse.StockCheck.ViewModels.StockCheckViewModel _stockCheckViewModel;
        /// <summary>
        /// Set by the caller before saving; becomes each item's ItemCode and the prefix of its
        /// MaterialNumber.
        /// </summary>
        public string _nodeIndex;

        /// <summary>
        /// Existing materials, filled in Load and read by the row-style handler; Load substitutes
        /// an empty list when the service returns nothing.
        /// </summary>
        private List<BaseMaterielDto> _baseMaterielDtos;
        /// <summary>
        /// Starts true and is reset in Load; the row-style handler sets it false once a drawn row
        /// has an existing code, after which Save only shows an error notice.
        /// </summary>
        private bool _isUpdate = true;

        public BaseMaterielExcelImportDialog(ILocalizationConfiguration l, IObjectMapper objectMapper,
            IBaseMaterielAppService baseMaterielAppService, ICodeRuleAppService codeRuleAppService, IUnitAppService unitAppService)
        {
            _unitAppService = unitAppService;
            _codeRuleAppService = codeRuleAppService;
            _baseMaterielAppService = baseMaterielAppService;
            _objectMapper = objectMapper;
            L = l;
            // Designer controls must exist before InitData assigns their captions.
            InitializeComponent();
            InitData();
        }

        private void InitData()
        {
            Controls.SetControlsStyle();
            this.SetFormControlsStyle(L["Warehouse::BaseMateriel:BaseMaterielEXCELImport"], L, "Warehouse");
            groupControl1.Text= L["Warehouse::BaseMateriel:BaseMaterielEXCELImport"];
            this.gridView1.GroupPanelText = L["Warehouse::BaseMateriel:BaseMaterielEXCELImport"];
            this.textEdit_FilePath.Properties.NullText = L["Warehouse::StockCheckDetail:FilePath"];
            this.textEdit_FilePath.Properties.NullValuePrompt = L["Warehouse::StockCheckDetail:FilePath"];
            this.Save.Text = L["iShare::Permission:Save"];
            this.simpleButton2.Text = L["iShare::Permission:Cancel"];
            btn_ImportFile.InitImageAndLanguage("iShare::Permission:Import", L);
            // Restores the saved grid layout; the same call follows every file import.
            gridView1.LoadLayoutString();
        }

        private async void Save_Click(object sender, EventArgs e)
        {
            if (_isUpdate) {
                // Every exit path below, including validation failures and the catch, closes this
                // overlay handle.
                var handle = SplashScreenManager.ShowOverlayForm(this);
                try {
                    // Units are fetched once and reused for every row's name lookups.
                    IReadOnlyList<WarehouseUnitDto> unitDtos = (await _unitAppService.GetListAsync(new GetUnitInput())).Items;
                    List<BaseMaterielDto> importValues = new List<BaseMaterielDto>();
                    for (int i = 0; i < gridView1.DataRowCount; i++) {
                        BaseMaterielDto baseMaterielViewModel = new BaseMaterielDto();

                        Type type = typeof(BaseMaterielDto);
                        // Each name is both a DTO property set by reflection and the suffix of the
                        // localization key that names its grid column.
                        foreach (var s in new List<string>() { "Code", "Name", "ItemTypeDesc", "MappingName", "Specifications", "Length", "Width", "Thk", "OutboundMode", "UnitName", "MeasurementValue", "MeasurementUnits", "InventoryNumber", "SafetyStock", "SafetyWarningNumber","PicKingTypeCode","IsSubMaterial" }) {
                            var column = this.gridView1.Columns[L["Warehouse::BaseMateriel:" + s]];
                            object objectValue = gridView1.GetRowCellValue(i, column);
                            // Text fields become "" when blank. IsSubMaterial matches here first,
                            // so it stays text and is turned into a bool further down.
                            if (s == "Code" || s == "Name" || s == "ItemTypeDesc" || s == "Specifications" || s == "UnitName"
                                || s == "MeasurementUnits" || s == "MappingName"||s== "PicKingTypeCode"||s== "IsSubMaterial") {
                                if (objectValue == null || string.IsNullOrEmpty(objectValue.ToString())) {
                                    objectValue = "";
                                }
                                objectValue = objectValue.ToString();
                            }
                            else if (s == "Length" || s == "Width" || s == "Thk" || s == "MeasurementValue") {
                                if (objectValue == null || string.IsNullOrEmpty(objectValue.ToString())) {
                                    objectValue = 0;
                                }
                                objectValue = decimal.Parse(objectValue.ToString());
                            }
                            else if (s == "InventoryNumber" || s == "SafetyStock" || s == "SafetyWarningNumber" || s == "IsSubMaterial") {
                                if (objectValue == null || string.IsNullOrEmpty(objectValue.ToString())) {
                                    objectValue = 0;
                                }
                                objectValue = Convert.ToInt32(objectValue.ToString());
                            }
                            else if (s == "OutboundMode") {
                                if (string.IsNullOrEmpty(objectValue.ToString())) {
                                    objectValue = OutboundMode.ODOO;
                                }
                                else if (objectValue.ToString() == L["Warehouse::Enum:OutboundMode:ODOO"]) {
                                    objectValue = OutboundMode.ODOO;
                                }
                                else if (objectValue.ToString() == L["Warehouse::Enum:OutboundMode:FIFO"]) {
                                    objectValue = OutboundMode.FIFO;
                                }
                                else if (objectValue.ToString() == L["Warehouse::Enum:OutboundMode:LIFO"]) {
                                    objectValue = OutboundMode.LIFO;
                                }
                                else if (objectValue.ToString() == L["Warehouse::Enum:OutboundMode:BatchPicking"]) {
                                    objectValue = OutboundMode.BatchPicking;
                                }
                                else {
                                    XtraMessageBox.Show(L["Warehouse::BaseMateriel:TheOutboundMethodIncorrect"]);
                                    SplashScreenManager.CloseOverlayForm(handle);
                                    return;
                                }
                            }

                            if (s == "IsSubMaterial") {
                                // Only a case-insensitive "true" yields true; "1" or "yes" yields
                                // false.
                                if (objectValue.ToString().ToLower() == "true") {
                                    type.GetProperty(s).SetValue(baseMaterielViewModel, true);
                                }
                                else {
                                    type.GetProperty(s).SetValue(baseMaterielViewModel, false);
                                }
                            }
                            else {
                                type.GetProperty(s).SetValue(baseMaterielViewModel, objectValue);
                            }
                        }
                        // UnitName must exactly equal a unit's name; the first match supplies
                        // UnitCode.
                        WarehouseUnitDto foundedWarehouseUnit = unitDtos.Where(w => w.UnitName == baseMaterielViewModel.UnitName).FirstOrDefault();
                        if (foundedWarehouseUnit == null) {
                            XtraMessageBox.Show(L["Warehouse::BaseMateriel:UnableFindUnit"] + baseMaterielViewModel.UnitName);
                            SplashScreenManager.CloseOverlayForm(handle);
                            return;
                        }
                        baseMaterielViewModel.UnitCode = foundedWarehouseUnit.UnitCode;
                        // MeasurementUnits is only checked for existence; its unit code is not
                        // stored.
                        foundedWarehouseUnit = unitDtos.Where(w => w.UnitName == baseMaterielViewModel.MeasurementUnits).FirstOrDefault();
                        if (foundedWarehouseUnit == null) {
                            XtraMessageBox.Show(L["Warehouse::BaseMateriel:UnableFindUnit"] + baseMaterielViewModel.MeasurementUnits);
                            SplashScreenManager.CloseOverlayForm(handle);
                            return;
                        }
                        importValues.Add(baseMaterielViewModel);
                    }

                    GetBaseMaterielInput getBaseMaterielInput = new GetBaseMaterielInput();
                    // All sheet codes are sent in one call; the call is awaited only for its
                    // effect, so a failure surfaces through the catch.
                    List<string> strings = importValues.Select(w => w.Code).ToList();
                    getBaseMaterielInput.Codes = strings;
                    await _baseMaterielAppService.GetBaseMaterielRepeatAsync(getBaseMaterielInput);

                  

                    // Name overwrites whatever MappingName the sheet held. Each row awaits its own
                    // number; for example, node index "N1" with generated "X5" gives
                    // MaterialNumber "N1X5".
                    foreach (var item in importValues)
                    {
                        item.MappingName = item.Name;
                        item.SupplierMaterialName = item.Name;
                        item.ItemCode = _nodeIndex;
                        string code = await _codeRuleAppService.GenerateWaterNumberAsync("BM", null);
                        string materialcode = _nodeIndex + code;
                        item.MaterialNumber = materialcode;
                    }
                    // The batch is imported in one call; only when it succeeds is the dialog
                    // closed with OK.
                    await _baseMaterielAppService.ImportBaseMaterielsAsync(importValues);
                    ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"],L["iShare::Notification"]);
                    SplashScreenManager.CloseOverlayForm(handle);
                    DialogResult = DialogResult.OK;
                }
                catch (Exception ex) {
                    // Any failure in reading, parsing or the service calls lands here; the dialog
                    // stays open so the user can correct the file.
                    XtraMessageBox.Show(ex.Message);
                    SplashScreenManager.CloseOverlayForm(handle);
                }
            }
            else {


                // Reached when a row was painted as a duplicate code.
                ToastNotificationsHelper.ShowNotification(L["Warehouse::ImportMsgError"], L["iShare::Notification"]);
            }

        }




        private void simpleButton2_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void btn_ImportFile_Click_1(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            //定义excel(*.xlsx)和xls(*.xls)的方式，过滤器
            openFileDialog.Filter = "Excel 文件 (*.xlsx)|*.xlsx|Excel 97-2003 文件 (*.xls)|*.xls";
            openFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                string fileName = openFileDialog.FileName;
                // Reads the sheet named "Sheet" into the grid, replacing its data source and
                // columns.
                gridControl1.ImportXls(fileName, "Sheet");
                gridView1.LoadLayoutString();
                gridControl1.Refresh();
            }
        }


        /// <summary>
        /// Runs for each row as it is drawn, so only rows that reach the screen are checked.
        /// </summary>
        private void gridView1_RowStyle(object sender, RowStyleEventArgs e) {
            // Negative handles belong to special rows such as the auto-filter row, which has no
            // data to compare.
            if (e.RowHandle >= 0) {
                if (gridControl1.DataSource == null) {
                    return;
                }
                // Uses the same localized caption as Save to find the Code column.
                var str = gridView1.GetRowCellValue(e.RowHandle, L["Warehouse::BaseMateriel:"+"Code"]);
                if (str != null) {
                    var code = str.ToString();
                    if (_baseMaterielDtos.Any(v => v.Code == code)) {
                        // Light red marks a code that already exists among the loaded materials.
                        e.Appearance.BackColor = Color.FromArgb(255, 193, 193);
                        _isUpdate = false;
                    }
                }
            }
        }

        /// <summary>
        /// Runs on each show, resetting the save flag and clearing any previous grid data before
        /// fetching the comparison list.
        /// </summary>
        private async void BaseMaterielExcelImportDialog_Load(object sender, EventArgs e) {
            _isUpdate = true;
            this.gridControl1.DataSource=null;
            this.gridControl1.Refresh();
            // Until this await completes, the list is unset; the grid has no data source then, so
            // the row-style handler returns early.
            var dtos = await _baseMaterielAppService.GetAllBaseMaterielAsync();
            if (dtos == null || !dtos.Any()) {
                _baseMaterielDtos= new List<BaseMaterielDto> { };
            }
            else {
                _baseMaterielDtos= dtos;
            }
            gridView1.LoadLayoutString();

        }


    }
}
