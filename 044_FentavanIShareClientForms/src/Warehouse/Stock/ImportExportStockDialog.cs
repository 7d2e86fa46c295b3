/*
 * Imports stock quantities from an Excel file into a read-only grid and sends every row to the
 * stock service in one batch. The chosen file is passed to the grid's `ImportXls` helper. On save,
 * each row is read through four localized column captions into an `ExtPortStock` and then copied
 * into a `StockDto`. The dialog returns OK only after the service call completes. The cancel
 * button returns Cancel.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraSplashScreen;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.Warehouse.Stock;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;


namespace Fentavan.iShare.Client.Forms.Warehouse.Stock
{
    public partial class ImportExportStockDialog : DevExpress.XtraEditors.XtraForm, ITransientDependency
    {

        /// <summary>
        /// Localized strings by key; used for captions and for finding grid columns when saving.
        /// </summary>
        private readonly ILocalizationConfiguration L;
        private readonly IObjectMapper _objectMapper;
        private readonly IStockAppService _stockAppService;

        public ImportExportStockDialog
        (
               ILocalizationConfiguration l
             , IObjectMapper objectMapper
             , IStockAppService stockAppService
        )
        {
            _stockAppService = stockAppService;
            L = l;
            _objectMapper = objectMapper;

            // `InitData` writes to controls, so it must run after `InitializeComponent` has
            // created them.
            InitializeComponent();
            InitData();

        }




        private void InitData()
        {
            //符合风格样式和语言设置
            this.Controls.SetControlsStyle(null, "", "");
            this.SetFormControlsStyle(L["Warehouse::ImportExportStock"].ToString(), L, "Warehouse");
            this.groupControl1.Text = L["Warehouse::BaseMateriel:BaseMaterialBindSupplier"];
            this.gridView1.GroupPanelText = L["Warehouse::ImportExportStockInfo"].ToString();
            this.btn_ImportFile.InitImageAndLanguage("iShare::Permission:Import", L);
        }
    
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private async void btn_ImportFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            // The `.xlsx` entry comes first, so it is the filter the dialog starts with.
            openFileDialog.Filter = "Excel 文件 (*.xlsx)|*.xlsx|Excel 97-2003 文件 (*.xls)|*.xls";
            openFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            if (openFileDialog.ShowDialog() is DialogResult.OK)
            {
                string FilePath = openFileDialog.FileName;
                gridControl1.ImportXls(FilePath, "Sheet");
                gridView1.LoadLayoutString(string.Empty);
                gridControl1.Refresh();
            }
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        private async void Save_Click(object sender, EventArgs e)
        {
            // Declared before the `try` so the `catch` can close the same overlay.
            IOverlaySplashScreenHandle handle = null;
            handle = SplashScreenManager.ShowOverlayForm(this);
            try
            {
                List<StockDto> ListStockDto = new List<StockDto>();

                // `i` is used as a row handle; data rows take handles 0 to `DataRowCount - 1`.
                for (int i = 0; i < gridView1.DataRowCount; i++)
                {
                    ExtPortStock dataDic = new ExtPortStock();
                    var properties = typeof(ExtPortStock);

                    // 遍历模型属性
                    var cols = new List<string>() { "MaterialNumber", "ItemCode", "ItemName", "InventoryNum" };
                    foreach (string col in cols)
                    {
                        // The string indexer matches a column's field name, so the localized text
                        // for keys like `Warehouse::ExportStock:ItemCode` must equal the imported
                        // column's name.
                        GridColumn Column = gridView1.Columns[L["Warehouse::ExportStock:" + col]];
                        var val = gridView1.GetRowCellValue(i, Column);

                        if (col == "MaterialNumber" || col == "ItemCode" || col == "ItemName")
                        {
                            // Text columns turn null or blank cells into an empty string.
                            if (val == null || string.IsNullOrEmpty(val.ToString())) val = "";
                            val = (string)val.ToString();
                        }
                        else   if (col == "InventoryNum" )
                        {
                            // A blank quantity becomes 0. Otherwise `decimal.Parse` uses the
                            // current culture, so "12.5" gives 12.5m, and non-numeric text throws
                            // into the `catch` below.
                            if (val == null || string.IsNullOrEmpty(val.ToString())) val = 0;
                            val = (decimal)decimal.Parse(val.ToString());
                        }
                        
                        // Reflection sets the property by name, so each entry in `cols` must name
                        // an `ExtPortStock` property whose type matches `val` (string or decimal).
                        properties.GetProperty(col).SetValue(dataDic, val);
                    }
                    StockDto StockDto=new StockDto();
                    StockDto.MaterialNumber = dataDic.MaterialNumber;
                    StockDto.ItemCode = dataDic.ItemCode;
                    StockDto.ItemName = dataDic.ItemName;
                    StockDto.InventoryNum = dataDic.InventoryNum;
                    // One row without an item code or material number aborts the whole save before
                    // anything is sent.
                    if (string.IsNullOrWhiteSpace(StockDto.ItemCode)|| string.IsNullOrWhiteSpace(StockDto.MaterialNumber))
                        throw new Exception("库存编号或者库存编码为空!!!");
                    ListStockDto.Add(StockDto);
                }
                if (ListStockDto != null)
                {
                    var result = ListStockDto.Count;
                    // The rows update the stock through the service the dialog is given; a failed call
                    // keeps the dialog open with the message below.
                    await _stockAppService.ImportUpadateStocksAsync(ListStockDto);
                    // The overlay is closed before `DialogResult` is set, because setting OK ends
                    // the modal dialog.
                    SplashScreenManager.CloseOverlayForm(handle);
                    DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                // Any failure (parse error, empty code or service error) shows its message and
                // leaves the dialog open so the user can retry.
                XtraMessageBox.Show(ex.Message);
                SplashScreenManager.CloseOverlayForm(handle);
            }
        }

      
    }
}
