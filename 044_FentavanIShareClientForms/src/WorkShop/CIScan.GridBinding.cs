/*
 * Prepares the scanning control's grids and startup state and handles its grid events. InitBind
 * localizes captions, shows buttons and layout items by granted policy, applies saved grid
 * layouts, signs out anyone still recorded on the machine, picks the batch or order tab from the
 * configured mode, and sends any locally cached work-order details to the server. The two
 * work-order views share the same rules: gridView2 serves the batch tab and gridView4 the order
 * tab. Status is localized, scan dates are parsed, scan type "CI" is shown as "SO", and the
 * picture column becomes a download button. The field tab decides which view a download reads its
 * row from.
 */
using Fentavan.Utility.IO;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Fentavan.Dictionary.PageConfigurations;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.WorkShop.Enums;
using Fentavan.iShare.Client.Forms.WorkShop.ViewModels;
using Fentavan.ProductionScheduling.WorkOrderDetails;
using Fentavan.SplitOrder.ItemDetailInformations;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using Volo.Abp.Content;
using Volo.FileManagement.Files;

namespace Fentavan.iShare.Client.Forms.WorkShop
{
    public partial class CIScan : DevExpress.XtraEditors.XtraUserControl, Volo.Abp.DependencyInjection.ITransientDependency
    {
        /// <summary>
        /// Runs as async void, so callers cannot await it. Captions and policy-based visibility are
        /// set before Loading(true). Everything from the grid setup on sits inside the try, whose
        /// catch passes the error message to Loading.
        /// </summary>
        private async void InitBind()
        {
            #region 初始化变量
            btnSignIn.Caption = L["Package::OMSClient:Sign"];
            btnSignOut.Caption = L["Package::OMSClient:SignOut"];
            btnLayout.Caption = L["iShare::Permission:Layout"];
            btnLayoutRestore.Caption = L["iShare::Permission:LayoutRestore"];
            xtraTabBatchSortscan.Text = L["Package::OMSClient:BatchSortscanText"];
            xtraTabOrderSortscan.Text = L["Package::OMSClient:OrderSortscanText"];
            BatchQuery.Text = L["Package::OMSClient:Query"];
            BatchReset.Text = L["Package::OMSClient:Reset"];
            btnBatchScan.Text = L["Package::OMSClient:ScanText"];
            btnBatchConfirm.Text = L["Package::Confirm"];
            btnRevokeBacth.Text = L["Package::DataScan:RevokeWonoText"];
            LabelBatchNotScanCount.Text = L["Package::OMSClient:NotScanCount"];
            LabelBatchScanCount.Text = L["Package::OMSClient:ScanCount"];
            LabelBatchBoardCount.Text = L["Package::OMSClient:BoardCount"];
            LabelBatchSignPersonnel.Text = L["Package::OMSClient:SignPersonnel"];
            OrderQuery.Text = L["Package::OMSClient:Query"];
            OrderReset.Text = L["Package::OMSClient:Reset"];
            btnOrderScan.Text = L["Package::OMSClient:ScanText"];
            btnOrderConfirm.Text = L["Package::Confirm"];
            btnRevokeOrder.Text = L["Package::DataScan:RevokeWonoText"];
            LabelOrderNotScanCount.Text = L["Package::OMSClient:NotScanCount"];
            LabelOrderScanCount.Text = L["Package::OMSClient:ScanCount"];
            LabelOrderBoardCount.Text = L["Package::OMSClient:BoardCount"];
            LabelAllOrderNotScanCount.Text = L["Package::OMSClient:AllOrderNotScanCount"];
            LabelAllOrderScanCount.Text = L["Package::OMSClient:AllOrderScanCount"];
            LabelAllOrderBoardCount.Text = L["Package::OMSClient:AllOrderBoardCount"];
            LabelOrderSignPersonnel.Text = L["Package::OMSClient:SignPersonnel"];
            sacnToolStripMenuItem.Text = L["Package::OMSClient:ScanText"];
            revocationScanToolStripMenuItem.Text = L["Package::OMSClient:RevocationScanText"];
            patchingplatelabelToolStripMenuItem.Text = L["Package::DataScan:Patchingplatelabel"];
            printplatelistToolStripMenuItem.Text = L["Package::DataScan:Printplatelist"];

            // Uses the same resource keys as the captions assigned just above, together with the
            // localizer.
            btnSignIn.InitImageAndLanguage("Package::OMSClient:Sign", L);
            btnSignOut.InitImageAndLanguage("Package::OMSClient:SignOut", L);
            btnLayout.InitImageAndLanguage("iShare::Permission:Layout", L);
            btnLayoutRestore.InitImageAndLanguage("iShare::Permission:LayoutRestore", L);

            // Awaited before the permission checks, so the ribbon page gets its added buttons
            // before the fixed buttons' visibility is decided.
            await _addDynamicButtonService.AddDynamicCustomizeButtonAsync(this.ribbonPage1);

            // Each ribbon button is shown (Always) only when its policy is granted and hidden
            // (Never) otherwise. Each check is a separate awaited call.
            btnLayoutRestore.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("WorkShop.CIScan.LayoutStore") ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;//布局保存
            btnLayout.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("WorkShop.CIScan.Layout") ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            btnSignIn.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("WorkShop.CIScan.Signin") ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            btnSignOut.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("WorkShop.CIScan.Signout") ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;

            // On the batch tab the layout items are hidden rather than the controls themselves,
            // each by the batch policy named in its own check.
            layoutControlItem10.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("WorkShop.CIScan.BatchQuery") ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem14.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("WorkShop.CIScan.BatchReset") ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem8.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("WorkShop.CIScan.BatchScan") ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem15.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("WorkShop.CIScan.BatchConfirm") ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem18.Visibility = await _applicationConfigurationProvider.IsGrantedPolicyAsync("WorkShop.CIScan.CancelBatch") ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // Both print menu items depend on the same Print policy, so they always appear or
            // disappear together.
            patchingplatelabelToolStripMenuItem.Visible = await _applicationConfigurationProvider.IsGrantedPolicyAsync("WorkShop.CIScan.Print");
            printplatelistToolStripMenuItem.Visible = await _applicationConfigurationProvider.IsGrantedPolicyAsync("WorkShop.CIScan.Print");
            #endregion
            // Records the name of the tab page selected at startup. The download handler compares
            // it with tabArr[0] to choose between gridView2 and gridView4.
            tab = this.xtraTabControl1.SelectedTabPage.Name;
            // Starts the busy state that the Loading(false) call after the try block ends.
            Loading(true);
            try
            {
                #region 重绘列头
                // Binds both work-order grids to empty lists, so they have a data source before
                // the saved layouts and the column loops below are applied.
                this.gridBatchWorkOrderList.DataSource = new List<WorkOrderListModel>();
                this.gridOrderWorkOrderList.DataSource = new List<WorkOrderListModel>();
                // Fetches the same page configuration key once per entry of tabArr. The first
                // entry loads the layout into gridView2 and any other entry into gridView4, so
                // both views receive the same layout string. A null config or null Config leaves a
                // view unchanged.
                foreach (var page in tabArr)
                {
                    PageConfigurationDto config = await _pageConfigurationAppService.GetPageConfigAsync("WorkShop.CIScan");
                    if (config?.Config != null)
                    {
                        if (tabArr[0].Equals(page))
                        {
                            this.gridView2.LoadLayoutString(config.Config);
                        }
                        else
                        {
                            this.gridView4.LoadLayoutString(config.Config);
                        }
                    }
                }
                // Each caption is looked up by field name under the ProductionScheduling prefix; a
                // column with field "Status", for example, uses the key
                // "ProductionScheduling::Status".
                foreach (var item in this.gridView2.Columns.ToList())
                {
                    item.Caption = L[$"ProductionScheduling::{item.FieldName}"];
                    if (item.FieldName == "IsUploadPictures")
                    {
                        // Turns the picture column into a glyph button labelled Download. Text
                        // editing is disabled, so only the button is usable. AllowEdit must be
                        // true for the click to reach RepositoryItemButtonEdit_ButtonClick, and
                        // ShowAlways draws the button in every row, not only the focused one.
                        RepositoryItemButtonEdit text2 = new RepositoryItemButtonEdit();
                        //取消编辑框
                        text2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
                        text2.ButtonClick += RepositoryItemButtonEdit_ButtonClick;
                        text2.Buttons[0].Caption = L["ProductionScheduling::Download"];
                        text2.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
                        text2.Buttons[0].ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
                        item.OptionsColumn.AllowEdit = true;
                        item.ColumnEdit = text2;
                        item.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
                    }
                    // Hides the customer, sales order and five order-extension columns. This
                    // happens after the layout above has been applied.
                    if (item.FieldName == "Customer" || item.FieldName == "SalesOrderNo" || item.FieldName == "OrderExtendInfo1" || item.FieldName == "OrderExtendInfo2" || item.FieldName == "OrderExtendInfo3" || item.FieldName == "OrderExtendInfo4" || item.FieldName == "OrderExtendInfo5")
                    {
                        item.Visible = false;
                    }
                }
                // Gives gridView4 on the order tab the same captions, download button and hidden
                // columns as gridView2.
                foreach (var item in this.gridView4.Columns.ToList())
                {
                    item.Caption = L[$"ProductionScheduling::{item.FieldName}"];
                    if (item.FieldName == "IsUploadPictures")
                    {
                        RepositoryItemButtonEdit text2 = new RepositoryItemButtonEdit();
                        //取消编辑框
                        text2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
                        text2.ButtonClick += RepositoryItemButtonEdit_ButtonClick;
                        text2.Buttons[0].Caption = L["ProductionScheduling::Download"];
                        text2.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
                        text2.Buttons[0].ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
                        item.OptionsColumn.AllowEdit = true;
                        item.ColumnEdit = text2;
                        item.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
                    }
                    if (item.FieldName == "Customer" || item.FieldName == "SalesOrderNo" || item.FieldName == "OrderExtendInfo1" || item.FieldName == "OrderExtendInfo2" || item.FieldName == "OrderExtendInfo3" || item.FieldName == "OrderExtendInfo4" || item.FieldName == "OrderExtendInfo5")
                    {
                        item.Visible = false;
                    }
                }
                #endregion

                // When CheckAsync returns false, the method returns from here. The remaining
                // startup steps, the Loading(false) call and the focus step after the try do not
                // run.
                var checkRes = await CheckAsync();
                if (!checkRes) { return; }
                // An empty OperatePeople becomes a single space. Otherwise leading and trailing
                // commas are trimmed, so ",A,B," becomes "A,B".
                personValue = string.IsNullOrEmpty(machineDto.OperatePeople) ? " " : machineDto.OperatePeople.Trim(',');
                #region 加载布局
                // Applies the saved layouts again, the same way as above, once the check has
                // passed.
                foreach (var page in tabArr)
                {
                    PageConfigurationDto config = await _pageConfigurationAppService.GetPageConfigAsync("WorkShop.CIScan");
                    if (config?.Config != null)
                    {
                        if (tabArr[0].Equals(page))
                        {
                            this.gridView2.LoadLayoutString(config.Config);
                        }
                        else
                        {
                            this.gridView4.LoadLayoutString(config.Config);
                        }
                    }
                }
                #endregion
                //如果操作人不为空
                if (!string.IsNullOrEmpty(machineDto.OperatePeople))
                {
                    try
                    {
                        // Splits the trimmed list on commas, so "A,B" becomes ["A","B"].
                        List<string> operatePeople = personValue.Split(',').ToList();
                        var signOutResult = await _machineAppService.UpdateMachineProcedureBatchSignOutAsync(machineId, workGroupId, operatePeople);
                        if (signOutResult == null)
                        {
                            XtraMessageBox.Show(L["Package::DataScan:SignOutfail"]);
                        }
                        else
                        {
                            personValue = " ";
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show(ex.Message.ToString());
                    }
                }
                else
                {
                    personValue = " ";
                }

                // Both tabs' labels show the same value, which is a single space rather than an
                // empty string when nobody is signed in.
                LabelBatchSignPersonnelValue.Text = personValue;
                LabelOrderSignPersonnelValue.Text = personValue;

                // Enum.Parse is case-sensitive and throws for a name that is not in CIModeType,
                // which sends control to the outer catch and skips the remaining startup. Batch
                // mode hides the order tab and order mode hides the batch tab. In each mode the
                // scan and revoke menu items follow that mode's scan policy, and any other value
                // leaves both tabs visible.
                if (!string.IsNullOrEmpty(productionSchedulingSettingDto.CISettingDto.CIMode))
                {
                    switch ((Enums.CIModeType)Enum.Parse(typeof(Enums.CIModeType), productionSchedulingSettingDto.CISettingDto.CIMode))
                    {
                        case Enums.CIModeType.CIBatchMode:
                            this.xtraTabOrderSortscan.PageVisible = false;
                            sacnToolStripMenuItem.Visible = await _applicationConfigurationProvider.IsGrantedPolicyAsync("WorkShop.CIScan.BatchScan");
                            revocationScanToolStripMenuItem.Visible = await _applicationConfigurationProvider.IsGrantedPolicyAsync("WorkShop.CIScan.BatchScan");
                            break;
                        case Enums.CIModeType.CIOrderMode:
                            this.xtraTabBatchSortscan.PageVisible = false;
                            sacnToolStripMenuItem.Visible = await _applicationConfigurationProvider.IsGrantedPolicyAsync("WorkShop.CIScan.OrderScan");
                            revocationScanToolStripMenuItem.Visible = await _applicationConfigurationProvider.IsGrantedPolicyAsync("WorkShop.CIScan.OrderScan");
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    // With no mode configured, the order tab is hidden as in batch mode. The scan
                    // menu item follows the BatchScan policy through Enabled and the revoke item
                    // through Visible.
                    this.xtraTabOrderSortscan.PageVisible = false;
                    sacnToolStripMenuItem.Enabled = await _applicationConfigurationProvider.IsGrantedPolicyAsync("WorkShop.CIScan.BatchScan");
                    revocationScanToolStripMenuItem.Visible = await _applicationConfigurationProvider.IsGrantedPolicyAsync("WorkShop.CIScan.BatchScan");
                }

                await UserSignInOrOut("SIGN");
                // Makes sure baseDir exists before the cache file at filePath is checked or
                // created.
                if (!Directory.Exists(baseDir))
                {
                    Directory.CreateDirectory(baseDir);
                }
                // A missing cache file is created and filled with an empty JSON array "[]".
                // Closing the stream returned by File.Create releases the file before CreateText
                // opens it again.
                if (!File.Exists(filePath))
                {
                    File.Create(filePath).Close();
                    List<WorkOrderDetailModel> workOrderDetailModels = new List<WorkOrderDetailModel>();
                    using (StreamWriter w = File.CreateText(filePath))
                    {
                        var serializer = new JsonSerializer();
                        serializer.Serialize(w, workOrderDetailModels);
                    }
                }
                else
                {
                    // A non-empty cache is deserialized. If it holds at least one entry, the
                    // entries are sent with machineDto to UpdateWorkOrderDetailDataAsync, and then
                    // the file is overwritten with an empty list. The file is cleared only after
                    // the awaited update returns; if the update throws, the entries stay in the
                    // file.
                    var s = FileHelper.ReadFile(filePath);
                    if (!string.IsNullOrEmpty(s))
                    {
                        var serializer = _jsonSerializer;
                        var json = serializer.Deserialize<List<WorkOrderDetailModel>>(s);
                        // A null result from deserialization, such as from a file holding "null",
                        // counts as an empty list.
                        if ((json ?? new List<WorkOrderDetailModel>()).Count() > 0)
                        {
                            await _scanCommon.UpdateWorkOrderDetailDataAsync(json, machineDto);
                            FileHelper.WriteFile(serializer.Serialize(new List<WorkOrderDetailModel>()), filePath);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Reports the failure through Loading. The plain Loading(false) call after the try
                // still runs afterwards.
                Loading(false, ex.Message);
            }
            Loading(false);
            // Puts focus on the batch input when the order tab is hidden, otherwise on the order
            // input.
            if (xtraTabOrderSortscan.PageVisible == false)
            {
                BatchEdit.Focus();
            }
            else
            {
                OrderEdit.Focus();
            }
        }

        /// <summary>
        /// Downloads the drawing attached to the focused work-order row. The first item-detail
        /// information record's DrawPic is parsed as a file descriptor id; the handler fetches a
        /// download token for that id, downloads the file with it, and writes it into a folder the
        /// user picks. When no information record is found, nothing happens.
        /// </summary>
        private async void RepositoryItemButtonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // This instance is always replaced by one of the two branches. The as-cast yields null
            // when the focused row is not a WorkOrderDetailModel.
            WorkOrderDetailModel dr = new WorkOrderDetailModel();
            if (tabArr[0].Equals(tab))
            {
                dr = gridView2.GetFocusedRow() as WorkOrderDetailModel;
            }
            else
            {
                dr = gridView4.GetFocusedRow() as WorkOrderDetailModel;
            }
            Guid itemDetailId = dr.ItemDetailId;
            var information = await _itemDetailInformationAppService.GetListAsync(new GetItemDetailInformationsInput
            {
                OrderItemDetailId = itemDetailId
            });
            if (information.Items.Count > 0)
            {
                if (!string.IsNullOrEmpty(information.Items.FirstOrDefault().ItemDetailInformation.DrawPic))
                {
                    // DrawPic must parse as a Guid. The same id is used first to get the token and
                    // then for the download that needs it.
                    DownloadTokenResultDto tokenDto = await _fileDescriptorAppService.GetDownloadTokenAsync(Guid.Parse(information.Items.FirstOrDefault().ItemDetailInformation.DrawPic));
                    IRemoteStreamContent file = await _iShareFileDescriptorAppService.DownloadAsync(Guid.Parse(information.Items.FirstOrDefault().ItemDetailInformation.DrawPic), tokenDto.Token);
                    // The download is awaited before the folder dialog opens, so cancelling the
                    // dialog writes nothing.
                    FolderBrowserDialog dialog = new FolderBrowserDialog();
                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        // The name is URL-decoded and then stripped to its last path part, so
                        // "dir%2Fplan.pdf" becomes "dir/plan.pdf" and then "plan.pdf".
                        string fileName = Path.GetFileName(WebUtility.UrlDecode(file.FileName));
                        string strPath = Path.Combine(dialog.SelectedPath, fileName);
                        // FileMode.Create truncates an existing file, so no old bytes remain
                        // at the end.
                        FileStream fs = new FileStream(strPath, FileMode.Create);
                        await file.GetStream().CopyToAsync(fs);
                        fs.Close();
                        file.Dispose();
                        Loading(false, L["Package::DataScan:DownloadSuccessful"], 1);
                    }
                }
                else
                {
                    // Shown when the first information record has an empty DrawPic.
                    Loading(false, L["Package::DataScan:NoAttachmentContent"]);
                }
            }
        }
        /// <summary>
        /// 批次查询列表-初始化数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridBatchData_Load(object sender, EventArgs e)
        {
            // Binds an empty BatchModel list and localizes gridView1's captions by field name.
            gridBatchData.DataSource = new List<BatchModel>();
            foreach (var item in this.gridView1.Columns.ToList())
            {
                item.Caption = L[$"ProductionScheduling::{item.FieldName}"];
            }
        }

        private void gridOrderData_Load(object sender, EventArgs e)
        {
            // Binds an empty OrderModel list and localizes the captions; the OrderId column also
            // gets a fixed width of 200.
            gridOrderData.DataSource = new List<OrderModel>();
            foreach (var item in this.gridView3.Columns.ToList())
            {
                item.Caption = L[$"ProductionScheduling::{item.FieldName}"];
                if (item.FieldName == "OrderId")
                {
                    item.Width = 200;
                }
            }
        }

        private void gridOrderClassification_Load(object sender, EventArgs e)
        {
            // Binds an empty OrderClassification list and localizes gridView5's captions.
            gridOrderClassification.DataSource = new List<OrderClassification>();
            foreach (var item in this.gridView5.Columns.ToList())
            {
                item.Caption = L[$"ProductionScheduling::{item.FieldName}"];
            }
        }

        private void gridOrderClassification_DataSourceChanged(object sender, EventArgs e)
        {
            // Resizes gridView5's columns to their content each time its data source changes.
            gridView5.BestFitColumns();
        }

        private void gridBatchWorkOrderList_DataSourceChanged(object sender, EventArgs e)
        {
            gridView2.BestFitColumns();
        }

        private void gridOrderWorkOrderList_DataSourceChanged(object sender, EventArgs e)
        {
            gridView4.BestFitColumns();
        }

        /// <summary>
        /// 批量列表显示特殊字段
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView2_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Shows Status through an enum resource key built from the field name and value; a
            // value X is looked up as "Package::Enum:Status:X".
            if (e.Column.FieldName == "Status")
            {
                e.DisplayText = L[$"Package::Enum:{e.Column.FieldName}:{e.Value.ToString()}"];
            }

            // A scanning date that parses to DateTime.MinValue gets a null display text, and a
            // valid date is shown in the default format. A value that fails to parse keeps its
            // text.
            if (e.Column.FieldName == "ScanningDate" && e.Value != null)
            {
                DateTime date = DateTime.MinValue;
                bool isDate = DateTime.TryParse(e.Value?.ToString(), out date);
                if (isDate)
                {
                    e.DisplayText = isDate && date != DateTime.MinValue ? date.ToString() : null;
                }
            }
            // Shows scan type "CI" as "SO" and leaves other types unchanged.
            if (e.Column.FieldName == "ScanType" && e.Value.ToString() == "CI")
            {
                e.DisplayText = "SO";
            }
        }
        private void gridView4_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName == "Status")
            {
                e.DisplayText = L[$"Package::Enum:{e.Column.FieldName}:{e.Value.ToString()}"];
            }

            // There is no null check here, but a null value gives TryParse null, which fails, so
            // the text is left as it is.
            if (e.Column.FieldName == "ScanningDate")
            {
                DateTime date = DateTime.MinValue;
                bool isDate = DateTime.TryParse(e.Value?.ToString(), out date);
                if (isDate)
                {
                    e.DisplayText = isDate && date != DateTime.MinValue ? date.ToString() : null;
                }
            }
            if (e.Column.FieldName == "ScanType" && e.Value.ToString() == "CI")
            {
                e.DisplayText = "SO";
            }
        }

        private void gridView2_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Compares the value case-insensitively by upper-casing both sides, so "false" and
            // "False" both match "FALSE". A false cell is drawn white on white so its text cannot
            // be seen, and every other value gets a green background.
            if (e.Column.FieldName == "IsUploadPictures" && e.CellValue.ToString().ToUpper() == bool.FalseString.ToUpper())
            {
                e.Appearance.BackColor = Color.White;
                e.Appearance.ForeColor = Color.White;
                return;
            }
            if (e.Column.FieldName == "IsUploadPictures")
            {
                e.Appearance.BackColor = Color.Green;
            }
        }
        private void gridView4_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.Column.FieldName == "IsUploadPictures" && e.CellValue.ToString().ToUpper() == bool.FalseString.ToUpper())
            {
                e.Appearance.BackColor = Color.White;
                e.Appearance.ForeColor = Color.White;
                return;
            }
            if (e.Column.FieldName == "IsUploadPictures")
            {
                e.Appearance.BackColor = Color.Green;
            }
        }
        /// <summary>
        /// 批量查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void BatchQuery_Click(object sender, EventArgs e)
        {
            // Awaits SaveData(false) and then calls SetDetailData before binding the dialog's
            // batch list. The order query below skips the save.
            await SaveData(false);
            SetDetailData();
            gridBatchData.DataSource = _dialogBatchSortscanQuery.GetBatchModelList();
        }

        private async void OrderQuery_Click(object sender, EventArgs e)
        {
            SetDetailData();

            // Loads the operation once and keeps it in operationDto. Nullable.Value throws
            // InvalidOperationException when machineDto.OperationId is null.
            if (operationDto == null)
            {
                var operation = await _operationAppService.GetAsync(machineDto.OperationId.Value);
                operationDto = operation;
            }
            // The type name is set before GetOrderModelList is called. OrderModelList is then
            // taken from the query's orderTempData, while the grid shows the returned OrderModel
            // list.
            OrderSortscanQuery.TypeName = operationDto.TypeName;
            List<OrderModel> orderModels = _dialogOrderSortscanQuery.GetOrderModelList();
            OrderModelList = new List<OrderPickingDto>();
            OrderModelList = OrderSortscanQuery.orderTempData;
            gridOrderData.DataSource = orderModels;
        }
    }
}
