/*
 * Shows a list of order parts in a configurable DevExpress grid for auditing, and tracks which
 * fields are edited and colours them. Call Bind first, because it stores the localization source
 * and mode that InitData and the event handlers read. InitData then builds the columns from
 * settings, attaches the rows and returns an "[errors/rows]" summary. Cell edits in the main grid
 * and in the hardware popup grid are recorded in a shared map from entity Id to field names. The
 * style handlers read that map, along with the import histories keyed by barcode, to colour cells;
 * the tooltip handler reads the same histories to show past values.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Fentavan.Utility.IO;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.WebView;
using Fentavan.SplitOrder.AuditOrderHistories;
using Fentavan.SplitOrder.ItemDetailTransforms;
using Fentavan.SplitOrder.Orders;
using Fentavan.SplitOrder.OrderItemDetails;
using Fentavan.SplitOrder.OrderItems;
using Fentavan.SplitOrder.Settings;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Linq;
using System.Windows.Forms;
using Fentavan.SplitOrder.OrderAuditingSettingDetails;
using Fentavan.SplitOrder.OrderAuditingSettings;
using DevExpress.XtraSplashScreen;
using DevExpress.Data;
using DevExpress.Utils;
using System.IO;
using System.Text;
using System.Data;
using Fentavan.iShare.Client.Forms.SplitOrder.Audit.AuditOrders;
using System.Diagnostics;
using Fentavan.SplitOrder.IXChecks;

namespace Fentavan.iShare.Client.Forms.SplitOrder.Audit.Controls
{
    public class OrderAuditingGridControl : XtraUserControl
    {
        private OperMode _operMode;
        private ILocalizationConfiguration L;
        private dynamic _OrderPxmModelDilog;
        /// <summary>
        /// Maps an entity Id (order, order item, order item detail or hardware detail) to the field
        /// names edited for it. Each name is stored at most once.
        /// </summary>
        private Dictionary<Guid, List<string>> _modifiedDict;
        /// <summary>
        /// Import history entries grouped by part barcode. When null, history colouring and
        /// tooltips are skipped.
        /// </summary>
        public ILookup<string, AuditOrderHistoryDto> _histories;
        /// <summary>
        /// Hardware detail rows grouped by assembly id. An unknown key gives an empty group, so
        /// sums over it come out as 0.
        /// </summary>
        private ILookup<string, OrderItemDetailDto> _assHardware;
        /// <summary>
        /// Must be the same list that is bound to gridControl, because the display-text handler
        /// indexes it by list-source row index.
        /// </summary>
        private List<OrderItemWithNavigationPropertiesDto> _dataSource;
        private IItemDetailTransformsAppService _itemDetailTransformsAppService;

        private IContainer components;
        private DevExpress.XtraEditors.Repository.RepositoryItemHypertextLabel hypertextLabel;
        private DevExpress.XtraBars.Ribbon.RadialMenu radialMenu;
        private DevExpress.XtraBars.BarLargeButtonItem btnCancelPart;
        private DevExpress.XtraBars.BarButtonItem btnRestorePart;
        private DevExpress.XtraBars.BarButtonItem btnExpand;
        private DevExpress.XtraBars.BarButtonItem btnCollapse;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private ToolTipController toolTipController1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit assHardwareEdit;
        private PopupContainerControl popupContainerControl1;
        private GridColumn colDetailName;
        private GridColumn colCnt;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private GridView gridView1;
        public DevExpress.XtraGrid.GridControl gridControl;
        private GridColumn colIsReworkWorkpiece;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        public GridView gridView;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem tsmi_AllSelect;
        private ToolStripMenuItem tsmi_CancelSelect;
        private ToolStripMenuItem tsmi_InvertSelect;

        public bool ReadOnlyMode { get; set; }

        public string LayoutString { get { return gridView.GetLayoutString(); } }

        public string OrderId { get; set; }

        private bool _firstLoad = true;
        private System.Drawing.Color _colorChecksum = System.Drawing.Color.Orange;
        private System.Drawing.Color _colorDifferent = System.Drawing.Color.Yellow;
        private System.Drawing.Color _colorPass = System.Drawing.Color.PaleGreen;
        private System.Drawing.Color _colorError = System.Drawing.Color.Salmon;
        /// <summary>
        /// Purple is the highlight for edited or imported-history fields. gridView_RowCellStyle
        /// assigns it after the message and status colours, so it wins over them on the same cell.
        /// </summary>
        private System.Drawing.Color _colorModified = System.Drawing.Color.MediumPurple;
        private System.Drawing.Color _colorCanceled = System.Drawing.Color.Red;
        private System.Drawing.Color _colorMessage = System.Drawing.Color.Peru;
        private System.Drawing.Color _colorMessage1 = System.Drawing.Color.Yellow;
        private System.Drawing.Color _colorMessage2 = System.Drawing.Color.Red;

        /// <summary>
        /// Records an edit of fieldName for id and creates the list on the first edit. A repeated
        /// edit of the same field adds nothing, so a lookup by id and field stays a plain
        /// membership test.
        /// </summary>
        private void AddModifiedDict(Guid id, string fieldName)
        {
            if (_modifiedDict.ContainsKey(id))
            {
                if (!_modifiedDict[id].Contains(fieldName))
                {
                    _modifiedDict[id].Add(fieldName);
                }
            }
            else
            {
                _modifiedDict.Add(id, new List<string> { fieldName });
            }
        }

        public OrderAuditingGridControl()
        {
            InitializeComponent();
            gridView.LoadLayoutString("");
            gridView1.LoadLayoutString("");
        }

        /// <summary>
        /// Must run before InitData, which reads L for captions and _operMode for edit rules. When
        /// the order is not an after-sales modification, or the data is being imported, the
        /// hardware popup shows the rework checkbox column, keeps Cnt read-only and allows one
        /// selection at a time. Otherwise the checkbox column is hidden, Cnt becomes editable and
        /// multiple rows can be selected.
        /// </summary>
        public void Bind(ILocalizationConfiguration l, IItemDetailTransformsAppService itemDetailTransformsAppService, bool isAfterSalesOrderModified, OperMode operMode)
        {
            L = l;
            _itemDetailTransformsAppService = itemDetailTransformsAppService;
            colDetailName.Caption = (string)L["SplitOrder::MetalName"];
            colCnt.Caption = (string)L["SplitOrder::Cnt"];
            _operMode = operMode;
            tsmi_AllSelect.Text = (string)L["iShare::SelectAll"];
            tsmi_CancelSelect.Text = (string)L["SplitOrder::CancelSelect"];
            tsmi_InvertSelect.Text = (string)L["SplitOrder::InvertSelect"];
            if (!isAfterSalesOrderModified || operMode == OperMode.DataImport)
            {
                colIsReworkWorkpiece.Visible = true;
                colCnt.OptionsColumn.ReadOnly = true;
                gridView1.OptionsSelection.MultiSelect = false;
            }
            else
            {
                colIsReworkWorkpiece.Visible = false;
                colCnt.OptionsColumn.ReadOnly = false;
                gridView1.OptionsSelection.MultiSelect = true;
            }
        }

        /// <summary>
        /// 初始化界面
        /// </summary>
        /// <param name="modifiedDict"></param>
        /// <param name="histories"></param>
        /// <param name="assHardware"></param>
        /// <param name="batchExportDxf">是否启用多选</param>
        /// <returns></returns>
        public string InitData(OrderAuditingSettingDto settingDto, List<OrderAuditingSettingDetailDto> settingDetailDtos, List<OrderItemWithNavigationPropertiesDto> dataSource, Dictionary<Guid, List<string>> modifiedDict = null, ILookup<string, AuditOrderHistoryDto> histories = null, ILookup<string, OrderItemDetailDto> assHardware = null, bool batchExportDxf = false)
        {
            // Columns are rebuilt on each call from settingDetailDtos. Automatic column population
            // is off in InitializeComponent, so only these columns exist.
            gridView.Columns.Clear();

            _dataSource = dataSource;
            // A null map is replaced by an empty one, so the style handlers can call ContainsKey
            // without a null check.
            _modifiedDict = modifiedDict ?? new Dictionary<Guid, List<string>>();
            _histories = histories;
            _assHardware = assHardware;

            foreach (var item in settingDetailDtos)
            {
                var col = gridView.Columns.Add();
                col.Name = item.DataIndex;
                col.FieldName = item.DataIndex;
                if (!string.IsNullOrWhiteSpace(item.Alias))
                {
                    col.Caption = item.Alias;
                }
                else
                {
                    // Without an alias, the caption comes from the localization key built from the
                    // data index, for example "SplitOrder::Audit:OrderItemDetail.Barcode".
                    col.Caption = (string)L[$"SplitOrder::Audit:{item.DataIndex}"];
                }
                col.Visible = true;
                // Only columns bound to an "OrderItemDetail." path can be edited, and only if the
                // setting does not mark them read-only. Order and order item fields always stay
                // read-only here.
                col.OptionsColumn.AllowEdit = !item.IsReadOnly && item.DataIndex != null && item.DataIndex.Contains("OrderItemDetail.");
            }
            // The first row decides for the whole list. A remedy order gets an extra AssHardware
            // column that has no FieldName, so its text comes from
            // gridView_CustomColumnDisplayText.
            if (dataSource.FirstOrDefault()?.Order.IsRemedyOrder ?? false)
            {
                var col1 = gridView.Columns.Add();
                col1.Name = "AssHardware";
                col1.Caption = (string)L["SplitOrder::AssHardware"];
                col1.Visible = true;
            }
            if (!string.IsNullOrWhiteSpace(settingDto.Layout))
            {
                // The saved layout is a string. It is encoded as UTF-16 bytes and restored from a
                // stream, and it can change the columns' order, width, grouping and visibility.
                var xmlBuffer = Encoding.Unicode.GetBytes(settingDto.Layout);
                MemoryStream ms1 = new MemoryStream(xmlBuffer);
                ms1.Position = 0;
                gridView.RestoreLayoutFromStream(ms1);
            }
            gridControl.DataSource = dataSource;
            gridView.LoadLayoutString("");
            gridView1.LoadLayoutString("");

            // Batch DXF export switches the main grid to checkbox multi-selection and shows the
            // select-all, clear and invert menu items. Without it those items are hidden.
            if (batchExportDxf)
            {
                gridView.OptionsSelection.MultiSelect = true;
                gridView.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;
            }

            tsmi_AllSelect.Visible = batchExportDxf;
            tsmi_CancelSelect.Visible = batchExportDxf;
            tsmi_InvertSelect.Visible = batchExportDxf;
            if (settingDto.IsExpand)
            {
                gridView.ExpandAllGroups();
            }

            //批导模式下，可编辑
            if (_operMode == OperMode.DataImport)
            {
                    foreach (GridColumn item in gridView.Columns)
                    {
                        item.OptionsColumn.AllowEdit = true;
                        if (item.Name != "AssHardware")
                        {
                            item.OptionsColumn.ReadOnly = true;
                        }
                    }
            }

            return GetRet();
        }

        /// <summary>
        /// Counts the data rows whose ExceptionMsg cell is non-blank and returns "[count/total]".
        /// For example, 10 rows with 3 messages give "[3/10]". When no ExceptionMsg column was
        /// configured, the count is "0".
        /// </summary>
        public string GetRet()
        {
            int a = gridView.DataRowCount;
            GridColumn col = gridView.Columns.ColumnByFieldName("OrderItemDetail.ExceptionMsg");
            string ret = "";
            if (col == null)
            {
                ret = $"[0/{a}]";
            }
            else
            {
                int b = 0;
                for (int i = 0; i < gridView.DataRowCount; i++)
                {
                    if (!string.IsNullOrWhiteSpace(gridView.GetRowCellValue(i, col) as string))
                    {
                        b++;
                    }
                }
                ret = $"[{b}/{a}]";
            }
            return ret;
        }

        private void gridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Connection status codes are shown as localized words: 10 is "Corrected" and 30 is
            // "MetalCollision". Any other value, including 20, shows as blank.
            if (e.Column.FieldName == "OrderItemDetail.ConnectionStatus")
            {
                if (e.Value.ToString() == "10") e.DisplayText = (string)L["SplitOrder::Audit:Corrected"];
                else if (e.Value.ToString() == "30") e.DisplayText = (string)L["SplitOrder::Audit:MetalCollision"];
                else e.DisplayText = "";
            }

            // Negative list indexes are skipped because they do not point into _dataSource. For an
            // assembly row, the cell shows the total Cnt of its hardware items marked as rework.
            // For example, three items with counts 2, 1 and 4, of which the first and last are
            // rework, show "6".
            if (e.Column.Name == "AssHardware" && e.ListSourceRowIndex >= 0)
            {
                var o = _dataSource[e.ListSourceRowIndex].OrderItemDetail;
                if (o != null && o.Discriminator == "AssemblyEntity")
                {
                    var v = _assHardware[o.Assembly_Id].Where(w => w.IsReworkWorkpiece == true).Sum(c => c.Cnt);
                    e.DisplayText = v.ToString();
                }
            }

            // Long texts are cut to 2000 characters plus "..." to keep row auto-height and drawing
            // bounded.
            if (e.DisplayText.Length > 2000)
            {
                e.DisplayText = e.DisplayText.Substring(0, 2000) + "...";
            }
        }

        /// <summary>
        /// Colours are applied in a fixed order, and each later match overwrites an earlier one on
        /// the same cell: first message or status colours, then the edited-field purple, then the
        /// history purple.
        /// </summary>
        private void gridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            var row = gridView.GetRow(e.RowHandle) as OrderItemWithNavigationPropertiesDto;

            if (e.Column.FieldName == "OrderItemDetail.ExceptionMsg")
            {
                // A non-blank message turns the cell brown. An error level of 1 or 2 then
                // overrides that with yellow or red, even when the message is blank.
                if (!string.IsNullOrWhiteSpace((e.CellValue ?? "").ToString()))
                {
                    e.Appearance.BackColor = _colorMessage;
                }
                if(row.OrderItemDetail?.ErrorLevel == 1) e.Appearance.BackColor= _colorMessage1;
                if(row.OrderItemDetail?.ErrorLevel == 2) e.Appearance.BackColor= _colorMessage2;
            }

            if (e.Column.FieldName == "OrderItemDetail.ConnectionStatus")
            {
                if (e.CellValue.ToString() == "10")
                {
                    e.Appearance.BackColor = _colorPass;
                }
                else if (e.CellValue.ToString() == "20")
                {
                }
                else if (e.CellValue.ToString() == "30")
                {
                    e.Appearance.BackColor = _colorError;
                }
            }

            // The part of the field name before the first dot picks which entity's Id to look up
            // in _modifiedDict. For example, "OrderItem.Qty" checks row.OrderItem.Id for the full
            // name "OrderItem.Qty".
            switch (e.Column.FieldName.Split('.')[0])
            {
                case "Order":
                    {
                        if (_modifiedDict.ContainsKey(row.Order.Id))
                        {
                            if (_modifiedDict[row.Order.Id].Contains(e.Column.FieldName))
                            {
                                e.Appearance.BackColor = _colorModified;
                            }
                        }
                        break;
                    }
                case "OrderItem":
                    {
                        if (_modifiedDict.ContainsKey(row.OrderItem.Id))
                        {
                            if (_modifiedDict[row.OrderItem.Id].Contains(e.Column.FieldName))
                            {
                                e.Appearance.BackColor = _colorModified;
                            }
                        }
                        break;
                    }
                case "OrderItemDetail":
                    {
                        if (row.OrderItemDetail != null)
                        {
                            if (_modifiedDict.ContainsKey(row.OrderItemDetail.Id))
                            {
                                if (_modifiedDict[row.OrderItemDetail.Id].Contains(e.Column.FieldName))
                                {
                                    e.Appearance.BackColor = _colorModified;
                                }
                            }
                        }
                        break;
                    }
            }

            // Any history entry for this barcode with the same field name also marks the cell, so
            // imported changes are highlighted like manual ones.
            if (_histories != null && row.OrderItemDetail != null)
            {
                if (_histories[row.OrderItemDetail.Barcode].Where(w => e.Column.FieldName == w.FieldName).Count() > 0)
                {
                    e.Appearance.BackColor = _colorModified;
                }
            }
        }

        /// <summary>
        /// Records the edit under the Id of the entity named by the field prefix, which is the same
        /// rule gridView_RowCellStyle reads back. The unbound AssHardware column has an empty field
        /// name and is ignored here; its edits are recorded by the popup grid instead.
        /// </summary>
        private void gridView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (string.IsNullOrWhiteSpace(e.Column.FieldName)) return;

            var row = gridView.GetRow(e.RowHandle) as OrderItemWithNavigationPropertiesDto;

            switch (e.Column.FieldName.Split('.')[0])
            {
                case "Order":
                    {
                        AddModifiedDict(row.Order.Id, e.Column.FieldName);
                        break;
                    }
                case "OrderItem":
                    {
                        AddModifiedDict(row.OrderItem.Id, e.Column.FieldName);
                        break;
                    }
                case "OrderItemDetail":
                    {
                        AddModifiedDict(row.OrderItemDetail.Id, e.Column.FieldName);
                        break;
                    }
                default:
                    {
                        break;
                    }
            }

        }

        /// <summary>
        /// 打开MPR生产文件(适用于订单审查界面,工件网格)
        /// </summary>
        public void OpenMpr( SplitOrderSettingDto splitOrderSettingDto, int index)
        {
            
            // GetRow returns null when several rows are selected (after showing a message) or when
            // nothing is focused, and then nothing opens.
            var row = GetRow();
            if (row == null) { return; }
            if (splitOrderSettingDto.ImportOrderSettingDto == null)
            {
                return;
            }
            string path1 = string.Empty;
            string path2 = string.Empty;

            // PXM and non-PXM imports nest the order folder and the machine-name folder in
            // opposite order. The file name is the order id followed by the NC number. The second
            // file replaces the NC number's first character with "2": order "A100" with Ncno
            // "1005" gives "A1001005.mpr" and "A1002005.mpr".
            if (splitOrderSettingDto.ImportOrderSettingDto.IsPXM == true)
            {
                path1 = Path.Combine(splitOrderSettingDto.ImportOrderSettingDto.MPRPath, row.OrderItemDetail.OrderId, splitOrderSettingDto.ImportOrderSettingDto.StandardMachineName, row.OrderItemDetail.OrderId + row.OrderItemDetail.Ncno + ".mpr");
                if (!row.OrderItemDetail.Ncno.IsNullOrEmpty())
                {
                    path2 = Path.Combine(splitOrderSettingDto.ImportOrderSettingDto.MPRPath, row.OrderItemDetail.OrderId, splitOrderSettingDto.ImportOrderSettingDto.StandardMachineName, row.OrderItemDetail.OrderId + "2" + row.OrderItemDetail.Ncno.Substring(1, row.OrderItemDetail.Ncno.Length - 1) + ".mpr");
                }
            }
            else
            {
                path1 = Path.Combine(splitOrderSettingDto.ImportOrderSettingDto.MPRPath, splitOrderSettingDto.ImportOrderSettingDto.StandardMachineName, row.OrderItemDetail.OrderId, row.OrderItemDetail.OrderId + row.OrderItemDetail.Ncno + ".mpr");
                if (!row.OrderItemDetail.Ncno.IsNullOrEmpty())
                {
                    path2 = Path.Combine(splitOrderSettingDto.ImportOrderSettingDto.MPRPath, splitOrderSettingDto.ImportOrderSettingDto.StandardMachineName, row.OrderItemDetail.OrderId, row.OrderItemDetail.OrderId + "2" + row.OrderItemDetail.Ncno.Substring(1, row.OrderItemDetail.Ncno.Length - 1) + ".mpr");
                }
            }
            // index picks the file: 1 opens the first path and 2 opens the second. A missing file
            // shows a localized "not found" message instead of starting a process.
            if (!path1.IsNullOrEmpty() && FileHelper.IsExistFile(path1) && index == 1)
            {
                Process.Start(path1);
            }
            if (!path2.IsNullOrEmpty() && FileHelper.IsExistFile(path2) && index == 2)
            {
                Process.Start(path2);
            }
            if (!path1.IsNullOrEmpty() && !FileHelper.IsExistFile(path1) && index == 1)
            {
                XtraMessageBox.Show((string)L["SplitOrder::Mpr1"] + (string)L["SplitOrder::Audit:FileNotFound"]);
            }
            if (!path2.IsNullOrEmpty() && !FileHelper.IsExistFile(path2) && index == 2)
            {
                XtraMessageBox.Show((string)L["SplitOrder::Mpr2"] + (string)L["SplitOrder::Audit:FileNotFound"]);
            }
        }

        /// <summary>
        /// 获取订单条码
        /// </summary>
        /// <returns></returns>
        public string GetBarcode()
        {
            // Uses the same selection rule as OpenMpr, so a multi-selection shows the warning and
            // yields null.
            var row = GetRow();
            if (row == null) return null;

            return row.OrderItemDetail.Barcode;
        }

        /// <summary>
        /// 显示加工模型
        /// </summary>
        /// <param name="splitOrderSettingDto"></param>
        /// <param name="webIxShowModelDialog"></param>
        /// <returns></returns>
        internal async Task DisplayModel(SplitOrderSettingDto splitOrderSettingDto, WebIxShowModelDialog webIxShowModelDialog)
        {
            // Unlike GetRow, this reads only the focused row and ignores multi-selection.
            var row = gridView.GetFocusedRow() as OrderItemWithNavigationPropertiesDto;

            if (row == null || row.OrderItemDetail == null) return;

            // The overlay covers the control while the part data loads. It is closed on each path,
            // and the finally block closes it again when an exception is thrown.
            var handle = SplashScreenManager.ShowOverlayForm(this);

            try
            {
                // The metal part data is fetched for the whole order, not just the focused part.
                // An empty result shows a message and stops before the dialog opens.
                var assetPartData = await _itemDetailTransformsAppService.GetOrderItemDetailTransformMetalPartDtos(row.OrderItemDetail.OrderId);
                if (assetPartData.Count == 0)
                {
                    SplashScreenManager.CloseOverlayForm(handle);
                    XtraMessageBox.Show((string)L["SplitOrder::WebIxShowModelDialog:ItemDetailTransformEmpty"]);
                    return;
                }
                // Property names are written in camelCase before the JSON is passed to the model
                // dialog.
                var setting = new JsonSerializerSettings()
                {
                    ContractResolver = new CamelCasePropertyNamesContractResolver()
                };
                webIxShowModelDialog.LoadModelAsync(row.OrderItemDetail.OrderId, JsonConvert.SerializeObject(assetPartData, setting));
                webIxShowModelDialog.SelectIxModelByBarcode(row.OrderItemDetail.Barcode);
                // The overlay is closed before the modal dialog opens, so it does not stay over
                // the control while the dialog is shown.
                SplashScreenManager.CloseOverlayForm(handle);
                webIxShowModelDialog.ShowDialog();
            }
            finally
            {
                SplashScreenManager.CloseOverlayForm(handle);
            }
        }

        /// <summary>
        /// When a model dialog is attached, focusing a row selects the matching part by barcode. A
        /// row without detail sends an empty barcode with false.
        /// </summary>
        private void FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (_OrderPxmModelDilog != null)
            {
                var row = gridView.GetFocusedRow() as OrderItemWithNavigationPropertiesDto;

                if (row == null || row.OrderItemDetail == null)
                {
                    _OrderPxmModelDilog.SelectItem("", false);
                    return;
                }
                _OrderPxmModelDilog.SelectItem(row.OrderItemDetail.Barcode, true);
            }
        }

        /// <summary>
        /// Group rows show only the raw value of the grouped cell, with a blank instead of "null",
        /// and no column caption or count.
        /// </summary>
        private void gridView_CustomDrawGroupRowCell(object sender, RowGroupRowCellEventArgs e)
        {
            if (e.Value != null)
            {
                e.DisplayText = e.Value.ToString();
            }
            else
            {
                e.DisplayText = "";
            }
        }
        /// <summary>
        /// Builds a history tooltip for the hovered cell from entries whose field name matches the
        /// column, sorted newest first. Entries without an import date sort as if dated now, so
        /// they come first.
        /// </summary>
        private void toolTipController1_GetActiveObjectInfo(object sender, DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            if (_histories == null) return;

            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = gridView.CalcHitInfo(e.ControlMousePosition);
            if (info.InRowCell)
            {
                var row = gridView.GetRow(info.RowHandle) as OrderItemWithNavigationPropertiesDto;
                if (row?.OrderItemDetail == null) return;
                List<AuditOrderHistoryDto> detaiList = _histories[row.OrderItemDetail.Barcode].Where(w => w.FieldName == info.Column.FieldName)?.ToList();
                DateTime temp = DateTime.Now;
                detaiList.Sort((a, b) => DateTime.Compare(b.ImportDate ?? temp, a.ImportDate ?? temp));
                if (detaiList == null || detaiList.Count == 0) return;
                else
                {
                    // With no existing tooltip, the text lists each entry's date and value.
                    // Otherwise the newest entry is shown as changing to the current text at the
                    // row's creation time, followed by the remaining entries.
                    if (e.Info == null)
                    {
                        e.Info = new ToolTipControlInfo();
                        e.Info.Object = "history";
                        e.Info.Text = detaiList.Select(x => $"{x.ImportDate?.ToString("yyyy-MM-dd HH:mm:ss")} \n{x.FieldValue}").JoinAsString("\r\n");
                    }
                    else
                    {
                        var text = $"{detaiList[0].ImportDate?.ToString("yyyy-MM-dd HH:mm:ss")} \n{detaiList[0].FieldValue}\n->\n{row.OrderItemDetail.CreationTime}:\n{e.Info.Text}";
                        detaiList.RemoveAt(0);
                        e.Info.Text = text + detaiList.Select(x => $"{x.ImportDate?.ToString("yyyy-MM-dd HH:mm:ss")} \n{x.FieldValue}").JoinAsString("\r\n");
                    }
                }
            }
        }

        /// <summary>
        /// Only assembly rows in the AssHardware column get the popup editor. It is filled with the
        /// hardware group for that assembly, and other rows keep the default editor.
        /// </summary>
        private void gridView_CustomRowCellEditForEditing(object sender, CustomRowCellEditEventArgs e)
        {
            if (e.Column.Name == "AssHardware")
            {
                var odd = gridView.GetRow(e.RowHandle) as OrderItemWithNavigationPropertiesDto;
                if (odd.OrderItemDetail.Discriminator == "AssemblyEntity")
                {
                    gridControl1.DataSource = _assHardware[odd.OrderItemDetail.Assembly_Id];
                    e.RepositoryItem = assHardwareEdit;
                }
            }
        }

        /// <summary>
        /// Edits in the hardware popup are recorded under the hardware detail's own Id. The owner
        /// cell's total is then recalculated.
        /// </summary>
        private void gridView1_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (string.IsNullOrWhiteSpace(e.Column.FieldName)) return;
            var row = gridView1.GetRow(e.RowHandle) as OrderItemDetailDto;
            AddModifiedDict(row.Id, e.Column.FieldName);
            assHardwareEdit_RefreshText();
        }
        private void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            var row = gridView1.GetRow(e.RowHandle) as OrderItemDetailDto;
            if (row == null) return;

            if (_modifiedDict.ContainsKey(row.Id))
            {
                if (_modifiedDict[row.Id].Contains(e.Column.FieldName))
                {
                    e.Appearance.BackColor = _colorModified;
                }
            }

        }

        /// <summary>
        /// The checkbox selection is tied to IsReworkWorkpiece, so each selection change counts as
        /// an edit of that field. When the handle yields no row, every row in the popup is marked
        /// as changed.
        /// </summary>
        private void gridView1_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var row = gridView1.GetRow(e.ControllerRow) as OrderItemDetailDto;
            if (row == null)
            {
                for (int i = 0; i < gridView1.RowCount; i++)
                {
                    row = gridView1.GetRow(i) as OrderItemDetailDto;
                    AddModifiedDict(row.Id, "IsReworkWorkpiece");
                }
            }
            else
            {
                AddModifiedDict(row.Id, "IsReworkWorkpiece");
            }
            assHardwareEdit_RefreshText();
        }
        /// <summary>
        /// Writes the rework Cnt total of the popup's rows into the editor that owns the popup.
        /// Only data sources whose runtime type name is "Grouping" or "OrderItemDetailDto[]" are
        /// summed; any other type writes 0.
        /// </summary>
        private void assHardwareEdit_RefreshText()
        {
            if (gridControl1.DataSource != null)
            {
                if (assHardwareEdit?.PopupControl?.OwnerEdit != null)
                {
                    var dataType = gridControl1.DataSource.GetType().Name;
                    double v = 0;
                    if (dataType == "Grouping")
                    {
                        var g = gridControl1.DataSource as IGrouping<string, OrderItemDetailDto>;
                        v = g?.Where(x => x.IsReworkWorkpiece == true).Sum(x => x.Cnt) ?? 0;
                    }
                    else if (dataType == "OrderItemDetailDto[]")
                    {
                        var g = gridControl1.DataSource as OrderItemDetailDto[];
                        v = g?.Where(x => x.IsReworkWorkpiece == true).Sum(x => x.Cnt) ?? 0;
                    }
                    assHardwareEdit.PopupControl.OwnerEdit.Text = v.ToString();
                }
            }
        }

        private void assHardwareEdit_Popup(object sender, EventArgs e)
        {
            assHardwareEdit_RefreshText();
        }

        /// <summary>
        /// Returns null with a message when more than one row is selected. One selected row is
        /// returned as is, and with no selection it falls back to the focused row.
        /// </summary>
        public OrderItemWithNavigationPropertiesDto GetRow()
        {
            var v = gridView.GetSelectedRows();
            if (v.Length > 1)
            {
                XtraMessageBox.Show((string)L["SplitOrder::CannotMultiSelectPart"]);
                return null;
            }
            else
            {
                if (v.Length == 1)
                {
                    return gridView.GetRow(v[0]) as OrderItemWithNavigationPropertiesDto;
                }
                else
                {
                    return gridView.GetFocusedRow() as OrderItemWithNavigationPropertiesDto;
                }
            }

        }

        private void tsmi_AllSelect_Click(object sender, EventArgs e)
        {
            gridView.SelectAll();
        }

        private void tsmi_CancelSelect_Click(object sender, EventArgs e)
        {
            gridView.ClearSelection();
        }

        /// <summary>
        /// Flips the selection of each row handle from 0 to RowCount-1, so selected rows become
        /// unselected and the others become selected.
        /// </summary>
        private void tsmi_InvertSelect_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < gridView.RowCount; i++)
            {
                gridView.InvertRowSelection(i);
            }
        }

        /// <summary>
        /// Disposes the designer container, which owns the bar manager, tooltip controller, radial
        /// menu and context menu created with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup. It wires the main grid's style, display, edit and focus handlers and the
        /// tooltip controller (3 ms delay, 30 s display). It also places the hardware popup grid
        /// inside a popup editor, with its checkbox selection bound to the IsReworkWorkpiece field.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(OrderAuditingGridControl));
            gridControl = new DevExpress.XtraGrid.GridControl();
            gridView = new GridView();
            hypertextLabel = new DevExpress.XtraEditors.Repository.RepositoryItemHypertextLabel();
            assHardwareEdit = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            popupContainerControl1 = new PopupContainerControl();
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            gridView1 = new GridView();
            colIsReworkWorkpiece = new GridColumn();
            repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            colDetailName = new GridColumn();
            colCnt = new GridColumn();
            barManager = new DevExpress.XtraBars.BarManager(components);
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            btnCancelPart = new DevExpress.XtraBars.BarLargeButtonItem();
            btnRestorePart = new DevExpress.XtraBars.BarButtonItem();
            btnExpand = new DevExpress.XtraBars.BarButtonItem();
            btnCollapse = new DevExpress.XtraBars.BarButtonItem();
            toolTipController1 = new ToolTipController(components);
            radialMenu = new DevExpress.XtraBars.Ribbon.RadialMenu(components);
            contextMenuStrip1 = new ContextMenuStrip(components);
            tsmi_AllSelect = new ToolStripMenuItem();
            tsmi_CancelSelect = new ToolStripMenuItem();
            tsmi_InvertSelect = new ToolStripMenuItem();
            ((ISupportInitialize)gridControl).BeginInit();
            ((ISupportInitialize)gridView).BeginInit();
            ((ISupportInitialize)hypertextLabel).BeginInit();
            ((ISupportInitialize)assHardwareEdit).BeginInit();
            ((ISupportInitialize)popupContainerControl1).BeginInit();
            popupContainerControl1.SuspendLayout();
            ((ISupportInitialize)gridControl1).BeginInit();
            ((ISupportInitialize)gridView1).BeginInit();
            ((ISupportInitialize)repositoryItemCheckEdit1).BeginInit();
            ((ISupportInitialize)barManager).BeginInit();
            ((ISupportInitialize)radialMenu).BeginInit();
            contextMenuStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // gridControl
            // 
            gridControl.ContextMenuStrip = contextMenuStrip1;
            gridControl.Dock = DockStyle.Fill;
            gridControl.Location = new System.Drawing.Point(0, 0);
            gridControl.MainView = gridView;
            gridControl.Name = "gridControl";
            gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { hypertextLabel, assHardwareEdit });
            gridControl.Size = new System.Drawing.Size(749, 472);
            gridControl.TabIndex = 5;
            gridControl.ToolTipController = toolTipController1;
            gridControl.ViewCollection.AddRange(new BaseView[] { gridView });
            // 
            // gridView
            // 
            gridView.GridControl = gridControl;
            gridView.Name = "gridView";
            gridView.OptionsBehavior.AlignGroupSummaryInGroupRow = DefaultBoolean.True;
            gridView.OptionsBehavior.AutoPopulateColumns = false;
            gridView.OptionsCustomization.AllowQuickHideColumns = false;
            gridView.OptionsLayout.StoreAllOptions = true;
            gridView.OptionsView.ColumnAutoWidth = false;
            gridView.OptionsView.RowAutoHeight = true;
            gridView.OptionsView.ShowGroupedColumns = true;
            gridView.OptionsView.ShowGroupPanel = false;
            gridView.CustomDrawGroupRowCell += new RowGroupRowCellEventHandler(gridView_CustomDrawGroupRowCell);
            gridView.RowCellStyle += new RowCellStyleEventHandler(gridView_RowCellStyle);
            gridView.CustomRowCellEditForEditing += new CustomRowCellEditEventHandler(gridView_CustomRowCellEditForEditing);
            gridView.FocusedRowChanged += new FocusedRowChangedEventHandler(FocusedRowChanged);
            gridView.CellValueChanged += new CellValueChangedEventHandler(gridView_CellValueChanged);
            gridView.CustomColumnDisplayText += new CustomColumnDisplayTextEventHandler(gridView_CustomColumnDisplayText);
            // 
            // hypertextLabel
            // 
            hypertextLabel.Name = "hypertextLabel";
            // 
            // assHardwareEdit
            // 
            assHardwareEdit.AutoHeight = false;
            assHardwareEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            assHardwareEdit.Name = "assHardwareEdit";
            assHardwareEdit.PopupControl = popupContainerControl1;
            assHardwareEdit.Popup += new EventHandler(assHardwareEdit_Popup);
            // 
            // popupContainerControl1
            // 
            popupContainerControl1.Controls.Add(gridControl1);
            popupContainerControl1.Location = new System.Drawing.Point(44, 43);
            popupContainerControl1.Name = "popupContainerControl1";
            popupContainerControl1.Size = new System.Drawing.Size(410, 313);
            popupContainerControl1.TabIndex = 10;
            // 
            // gridControl1
            // 
            gridControl1.Dock = DockStyle.Fill;
            gridControl1.Location = new System.Drawing.Point(0, 0);
            gridControl1.MainView = gridView1;
            gridControl1.MenuManager = barManager;
            gridControl1.Name = "gridControl1";
            gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemCheckEdit1 });
            gridControl1.Size = new System.Drawing.Size(410, 313);
            gridControl1.TabIndex = 0;
            gridControl1.ViewCollection.AddRange(new BaseView[] { gridView1 });
            // 
            // gridView1
            // 
            gridView1.Columns.AddRange(new GridColumn[] { colIsReworkWorkpiece, colDetailName, colCnt });
            gridView1.GridControl = gridControl1;
            gridView1.Name = "gridView1";
            gridView1.OptionsSelection.CheckBoxSelectorField = "IsReworkWorkpiece";
            gridView1.OptionsSelection.MultiSelect = true;
            gridView1.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.RowCellStyle += new RowCellStyleEventHandler(gridView1_RowCellStyle);
            gridView1.SelectionChanged += new SelectionChangedEventHandler(gridView1_SelectionChanged);
            gridView1.CellValueChanged += new CellValueChangedEventHandler(gridView1_CellValueChanged);
            // 
            // colIsReworkWorkpiece
            // 
            colIsReworkWorkpiece.Caption = " ";
            colIsReworkWorkpiece.ColumnEdit = repositoryItemCheckEdit1;
            colIsReworkWorkpiece.FieldName = "IsReworkWorkpiece";
            colIsReworkWorkpiece.Name = "colIsReworkWorkpiece";
            colIsReworkWorkpiece.OptionsColumn.ReadOnly = true;
            colIsReworkWorkpiece.Visible = true;
            colIsReworkWorkpiece.VisibleIndex = 1;
            colIsReworkWorkpiece.Width = 50;
            // 
            // repositoryItemCheckEdit1
            // 
            repositoryItemCheckEdit1.AutoHeight = false;
            repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // colDetailName
            // 
            colDetailName.Caption = "DetailName";
            colDetailName.FieldName = "DetailName";
            colDetailName.Name = "colDetailName";
            colDetailName.OptionsColumn.ReadOnly = true;
            colDetailName.Visible = true;
            colDetailName.VisibleIndex = 2;
            colDetailName.Width = 127;
            // 
            // colCnt
            // 
            colCnt.Caption = "Cnt";
            colCnt.FieldName = "Cnt";
            colCnt.Name = "colCnt";
            colCnt.Visible = true;
            colCnt.VisibleIndex = 3;
            colCnt.Width = 133;
            // 
            // barManager
            // 
            barManager.DockControls.Add(barDockControlTop);
            barManager.DockControls.Add(barDockControlBottom);
            barManager.DockControls.Add(barDockControlLeft);
            barManager.DockControls.Add(barDockControlRight);
            barManager.Form = this;
            barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] { btnCancelPart, btnRestorePart, btnExpand, btnCollapse });
            barManager.MaxItemId = 4;
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = DockStyle.Top;
            barDockControlTop.Location = new System.Drawing.Point(0, 0);
            barDockControlTop.Manager = barManager;
            barDockControlTop.Size = new System.Drawing.Size(749, 0);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = DockStyle.Bottom;
            barDockControlBottom.Location = new System.Drawing.Point(0, 472);
            barDockControlBottom.Manager = barManager;
            barDockControlBottom.Size = new System.Drawing.Size(749, 0);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = DockStyle.Left;
            barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            barDockControlLeft.Manager = barManager;
            barDockControlLeft.Size = new System.Drawing.Size(0, 472);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = DockStyle.Right;
            barDockControlRight.Location = new System.Drawing.Point(749, 0);
            barDockControlRight.Manager = barManager;
            barDockControlRight.Size = new System.Drawing.Size(0, 472);
            // 
            // btnCancelPart
            // 
            btnCancelPart.Caption = "取消部件";
            btnCancelPart.Id = 0;
            btnCancelPart.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnCancelPart.ImageOptions.Image");
            btnCancelPart.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnCancelPart.ImageOptions.LargeImage");
            btnCancelPart.Name = "btnCancelPart";
            // 
            // btnRestorePart
            // 
            btnRestorePart.Caption = "恢复部件";
            btnRestorePart.Id = 1;
            btnRestorePart.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btnRestorePart.ImageOptions.Image");
            btnRestorePart.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("btnRestorePart.ImageOptions.LargeImage");
            btnRestorePart.Name = "btnRestorePart";
            // 
            // btnExpand
            // 
            btnExpand.Caption = "全部展开";
            btnExpand.Id = 2;
            btnExpand.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnExpand.ImageOptions.SvgImage");
            btnExpand.Name = "btnExpand";
            // 
            // btnCollapse
            // 
            btnCollapse.Caption = "全部折叠";
            btnCollapse.Id = 3;
            btnCollapse.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnCollapse.ImageOptions.SvgImage");
            btnCollapse.Name = "btnCollapse";
            // 
            // toolTipController1
            // 
            toolTipController1.AutoPopDelay = 30000;
            toolTipController1.InitialDelay = 3;
            toolTipController1.GetActiveObjectInfo += new ToolTipControllerGetActiveObjectInfoEventHandler(toolTipController1_GetActiveObjectInfo);
            // 
            // radialMenu
            // 
            radialMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(btnCancelPart),
                new DevExpress.XtraBars.LinkPersistInfo(btnRestorePart),
                new DevExpress.XtraBars.LinkPersistInfo(btnExpand),
                new DevExpress.XtraBars.LinkPersistInfo(btnCollapse)});
            radialMenu.Manager = barManager;
            radialMenu.Name = "radialMenu";
            // 
            // contextMenuStrip1
            // 
            contextMenuStrip1.Items.AddRange(new ToolStripItem[] { tsmi_AllSelect, tsmi_CancelSelect, tsmi_InvertSelect });
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.Size = new System.Drawing.Size(181, 92);
            // 
            // tsmi_AllSelect
            // 
            tsmi_AllSelect.Name = "tsmi_AllSelect";
            tsmi_AllSelect.Size = new System.Drawing.Size(180, 22);
            tsmi_AllSelect.Text = "全选";
            tsmi_AllSelect.Click += new EventHandler(tsmi_AllSelect_Click);
            // 
            // tsmi_CancelSelect
            // 
            tsmi_CancelSelect.Name = "tsmi_CancelSelect";
            tsmi_CancelSelect.Size = new System.Drawing.Size(180, 22);
            tsmi_CancelSelect.Text = "取消全选";
            tsmi_CancelSelect.Click += new EventHandler(tsmi_CancelSelect_Click);
            // 
            // tsmi_InvertSelect
            // 
            tsmi_InvertSelect.Name = "tsmi_InvertSelect";
            tsmi_InvertSelect.Size = new System.Drawing.Size(180, 22);
            tsmi_InvertSelect.Text = "反选";
            tsmi_InvertSelect.Click += new EventHandler(tsmi_InvertSelect_Click);
            // 
            // OrderAuditingGridControl
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(popupContainerControl1);
            Controls.Add(gridControl);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Name = "OrderAuditingGridControl";
            Size = new System.Drawing.Size(749, 472);
            ((ISupportInitialize)gridControl).EndInit();
            ((ISupportInitialize)gridView).EndInit();
            ((ISupportInitialize)hypertextLabel).EndInit();
            ((ISupportInitialize)assHardwareEdit).EndInit();
            ((ISupportInitialize)popupContainerControl1).EndInit();
            popupContainerControl1.ResumeLayout(false);
            ((ISupportInitialize)gridControl1).EndInit();
            ((ISupportInitialize)gridView1).EndInit();
            ((ISupportInitialize)repositoryItemCheckEdit1).EndInit();
            ((ISupportInitialize)barManager).EndInit();
            ((ISupportInitialize)radialMenu).EndInit();
            contextMenuStrip1.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
