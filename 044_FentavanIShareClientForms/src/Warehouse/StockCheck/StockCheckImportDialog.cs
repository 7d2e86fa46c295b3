/*
 * Updates the counted quantities of one stock check from an Excel sheet. Load fetches the check's
 * detail rows for _stockCheckViewModel.StockCheckCode and keeps their (item code, serial number)
 * pairs. An import fills the grid from the chosen file. RowStyle paints rows with a blank or
 * unknown key pink and clears _isUpdate. Save collects the matching rows through GetColumnValues,
 * recomputes the difference figures and updates each detail on the server. Columns are found by
 * field names equal to localized captions, so the sheet must carry columns under those names.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Warehouse.StockCheck.ViewModels;
using Fentavan.Warehouse.StockCheckDetails;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using System.Drawing;

namespace Fentavan.iShare.Client.Forms.Warehouse.StockCheck
{
    public partial class StockCheckImportDialog : DevExpress.XtraEditors.XtraForm, Volo.Abp.DependencyInjection.ITransientDependency
    {
        private readonly IStockCheckDetailsAppService _stockCheckDetailsAppService;
        private readonly ILocalizationConfiguration L;
        private readonly IObjectMapper _objectMapper;
        /// <summary>
        /// Must be assigned before the form loads, because the Load handler reads its
        /// StockCheckCode.
        /// </summary>
        public StockCheckViewModel _stockCheckViewModel;
        private List<StockCheckDetailDto> _stockCheckDetailDtos;
        private List<string> _itemCodes;
        /// <summary>
        /// Key pairs of the fetched details; both RowStyle and GetColumnValues accept a row only if
        /// its item code and serial number together match one entry.
        /// </summary>
        private List<stockcheckDetailCom> _stockcheckDetailComs;
        /// <summary>
        /// Starts true and is reset on each import; any painted row that fails validation sets it
        /// false, and Save then shows an error instead of saving.
        /// </summary>
        private bool _isUpdate = true;
        public StockCheckImportDialog(ILocalizationConfiguration l
            , IObjectMapper objectMapper
            , IStockCheckDetailsAppService stockCheckDetailsAppService
            )
        {
            this._stockCheckDetailsAppService = stockCheckDetailsAppService;
            this._objectMapper = objectMapper;
            L = l;
            InitializeComponent();
            InitData();
        }
        private async Task InitData()
        {
            this.Controls.SetControlsStyle();
            this.SetFormControlsStyle(L["Warehouse::Permission:Import"], L, "Warehouse");

            foreach (var item in gridView_StockCheckDetail.Columns.ToList())
            {
                // Each caption is looked up under the Warehouse::StockCheckDetail: prefix plus the
                // column's field name.
                item.Caption = L["Warehouse::StockCheckDetail:" + item.FieldName];
            }

            groupControl1.Text = L["Warehouse::StockCheckDetail:ImportFile"];
            gridView_StockCheckDetail.GroupPanelText = L["Warehouse::StockCheckDetail"];
            textEdit_FilePath.Properties.NullText = L["Warehouse::StockCheckDetail:FilePath"];
            textEdit_FilePath.Properties.NullValuePrompt = L["Warehouse::StockCheckDetail:FilePath"];
            simpleButton2.InitImageAndLanguage("iShare::Permission:Cancel", L);
            Save.InitImageAndLanguage("iShare::Permission:Save", L);
            btn_ImportFile.InitImageAndLanguage("iShare::Permission:Import", L);
            gridView_StockCheckDetail.LoadLayoutString(string.Empty);
        }
        async void btn_ImportFile_Click(object sender, EventArgs e)
        {
        }
        async void Save_Click(object sender, EventArgs e)
        {
            if (_isUpdate)
            {
                List<ImportValue> values = GetColumnValues(gridView_StockCheckDetail, L["Warehouse::StockCheckDetail:ItemCode"]);
                foreach (var item in values)
                {
                    // Matches on item code and serial number together; rows with no matching
                    // detail are skipped. If the sheet repeats a key, UpdateAsync runs once per
                    // occurrence, in sheet order.
                    var dto = _stockCheckDetailDtos.FirstOrDefault(d => d.ItemCode == item.ItemCode && d.SerialNumber == item.SerialNumber);
                    if (dto != null)
                    {
                        var updateDto = _objectMapper.Map<StockCheckDetailDto, StockCheckDetailUpdateDto>(dto);
                        updateDto.StockCheckNum = item.StockCheckNum;
                        // Example: InventoryNum 10 and a count of 8 give DifferenceNum −2, and a
                        // Price of 5 gives DifferencePice −10. Negative means a shortfall,
                        // positive a surplus.
                        updateDto.DifferenceNum = item.StockCheckNum - updateDto.InventoryNum;
                        updateDto.DifferencePice = updateDto.DifferenceNum * updateDto.Price;
                        // Updates run one at a time. An exception stops the remaining rows, leaves
                        // earlier ones saved and skips setting DialogResult.
                        await _stockCheckDetailsAppService.UpdateAsync(dto.Id, updateDto);
                    }
                }
                // Setting DialogResult closes the modal dialog and reports success to the caller.
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                ToastNotificationsHelper.ShowNotification(L["Warehouse::ImportMsgError"], L["iShare::Notification"]);
            }
        }
        void simpleButton2_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
        private async void StockCheckImportDialog_Load(object sender, EventArgs e)
        {
            _itemCodes = null;
            _stockCheckDetailDtos = null;
            this.gridControl_StockCheckDetail.DataSource = null;
            this.gridControl_StockCheckDetail.Refresh();

            // The returned list is kept whole for Save, which maps and updates the entries matched
            // by key.
            List<StockCheckDetailDto> dtos = await _stockCheckDetailsAppService.GetStockCheckDetailsForStockCheckCodeAsync(_stockCheckViewModel.StockCheckCode);
            if (dtos == null || !dtos.Any())
            {
                _itemCodes = null;
            }
            _stockCheckDetailDtos = dtos;
            _itemCodes = new List<string>();
            _stockcheckDetailComs = new List<stockcheckDetailCom>();
            dtos.ForEach(d =>
            {
                _itemCodes.Add(d.ItemCode);
                var stockcheckDetailCom = new stockcheckDetailCom
                {
                    ItemCode = d.ItemCode,
                    SerialNumber = d.SerialNumber
                };
                _stockcheckDetailComs.Add(stockcheckDetailCom);
            });
            gridView_StockCheckDetail.LoadLayoutString(string.Empty);
        }

        private async void gridControl_StockCheckDetail_DataSourceChanged(object sender, EventArgs e)
        {
            this.gridView_StockCheckDetail.LoadLayoutString(string.Empty);
        }
        /// <summary>
        /// Reads the item code, counted quantity and serial number from each data row, in order
        /// from index 0 to DataRowCount − 1. It throws ArgumentException if any of the three
        /// columns is missing. A row is returned only when its item code is not null and its key
        /// pair is among the fetched details.
        /// </summary>
        public List<ImportValue> GetColumnValues(GridView gridView, string columnFieldName)
        {
            List<ImportValue> values = null;
            GridColumn itemColumn = gridView.Columns[columnFieldName];
            if (itemColumn == null)
            {
                throw new ArgumentException(L["Warehouse::NotItemCodeColumn"]);
            }
            GridColumn numColumn = gridView.Columns[L["Warehouse::StockCheckDetail:StockCheckNum"]];
            if (numColumn == null)
            {
                throw new ArgumentException(L["Warehouse::NotStockCheckNumColumn"]);
            }
            GridColumn serialNumberColumn = gridView.Columns[L["Warehouse::StockCheckDetail:SerialNumber"]];
            if (serialNumberColumn == null)
            {
                throw new ArgumentException(L["Warehouse::NotSerialNumberColumn"]);
            }
            values = new List<ImportValue>();
            for (int i = 0; i < gridView.DataRowCount; i++)
            {
                object cellValue = gridView.GetRowCellValue(i, itemColumn);
                object numValue = gridView.GetRowCellValue(i, numColumn);
                object serialNumberValue = gridView.GetRowCellValue(i, serialNumberColumn);
                if (cellValue != null)
                {
                    var itemcode = cellValue.ToString();
                    var SerialNumbe = serialNumberValue.ToString();
                    var isexit = _stockcheckDetailComs.Any(v => v.ItemCode == itemcode && v.SerialNumber == SerialNumbe);
                    if (isexit)
                    {
                        ImportValue value = new ImportValue();
                        value.ItemCode = itemcode;
                        value.SerialNumber = SerialNumbe;
                        // A null count is taken as 0. Otherwise the text is converted with the
                        // current culture, so "12.5" becomes 12.5 and text that is not numeric
                        // throws.
                        var num = numValue == null ? 0 : Convert.ToDecimal(numValue.ToString());
                        value.StockCheckNum = num;
                        values.Add(value);
                    }
                }
            }
            return values;
        }

        private async void gridView_StockCheckDetail_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {

        }

        private void btn_ImportFile_Click_1(object sender, EventArgs e)
        {
            var openFileDialog = new OpenFileDialog();
            // Resets the flag before a new file is loaded, so the repaint that follows validates
            // the fresh rows from scratch.
            _isUpdate = true;
            openFileDialog.Filter = "Excel 文件 (*.xlsx)|*.xlsx|Excel 97-2003 文件 (*.xls)|*.xls";
            openFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                var path = openFileDialog.FileName;
                this.gridControl_StockCheckDetail.ImportXls(path, "Sheet");
                this.gridView_StockCheckDetail.LoadLayoutString(string.Empty);
                this.gridControl_StockCheckDetail.Refresh();
            }
            this.gridView_StockCheckDetail.DrawRowIndicator(45);
        }

        private void gridView_StockCheckDetail_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Only non-negative handles are data rows; the auto-filter row and group rows have
            // negative handles and are never flagged.
            if (e.RowHandle >= 0)
            {
                if (this.gridControl_StockCheckDetail.DataSource == null)
                {
                    return;
                }
                var itemObj = this.gridView_StockCheckDetail.GetRowCellValue(e.RowHandle, L["Warehouse::StockCheckDetail:ItemCode"]);
                var SerialNumberObj = this.gridView_StockCheckDetail.GetRowCellValue(e.RowHandle, L["Warehouse::StockCheckDetail:SerialNumber"]);
                if (itemObj != null && SerialNumberObj != null)
                {
                    var itemcode = itemObj.ToString();
                    var SerialNumbe = SerialNumberObj.ToString();
                    // A blank key is flagged here and also fails the lookup below, since no
                    // fetched detail is expected to have a blank key.
                    if (string.IsNullOrWhiteSpace(itemcode) || string.IsNullOrWhiteSpace(SerialNumbe))
                    {
                        // The pink background marks a row that Save will not accept; the same
                        // colour is used for each failure case.
                        e.Appearance.BackColor = Color.FromArgb(255, 193, 193);
                        _isUpdate = false;
                    }
                    var isexit = _stockcheckDetailComs.Any(v => v.ItemCode == itemcode && v.SerialNumber == SerialNumbe);
                    if (!isexit)
                    {
                        e.Appearance.BackColor = Color.FromArgb(255, 193, 193);
                        _isUpdate = false;
                    }
                }
                else
                {
                    // A null in either key cell counts as invalid in the same way as an unknown
                    // key.
                    if (e.RowHandle >= 0)
                    {
                        e.Appearance.BackColor = Color.FromArgb(255, 193, 193);
                        _isUpdate = false;
                    }
                }
            }
        }
        /// <summary>
        /// One validated sheet row, carried from GetColumnValues to Save.
        /// </summary>
        public class ImportValue
        {
            public string ItemCode { get; set; }
            public decimal StockCheckNum { get; set; }
            public string SerialNumber { get; set; }
        }
    }

    /// <summary>
    /// Item code and serial number pair that identifies one detail row of the current stock check.
    /// </summary>
    public class stockcheckDetailCom
    {
        public string ItemCode { get; set; }
        public string SerialNumber { get; set; }
    }
}
