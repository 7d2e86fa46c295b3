/*
 * Gives feedback on a package scan and keeps a second display window in step with it.
 * ShowPlayResultAsync runs after each scan. It plays a success or failure sound, shows a modal
 * result dialog when needed and refreshes the detail grid and the scan counters. It also saves the
 * completed rows to a JSON file. For a matching row it builds a HoleViewModel and passes it to
 * ShowHoleBitmapAsync. That method reuses or recreates either the Hole form or the
 * distribution-diagram form, depending on packageSetting, and places it on the other screen.
 * Loading and timer1_Tick share timer1 and MsgLable, so each status message clears itself 3.5
 * seconds after the latest call.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using Fentavan.iShare.Client.Forms.Package.PackageingSorting.Managers;
using Fentavan.iShare.Client.Forms.Package.PackageScan.ViewModels;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.Optimization;
using Fentavan.SplitOrder;
using Fentavan.SplitOrder.ItemDetailEdges;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Media;
using System.Threading.Tasks;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.Package.PackageScan
{
    /// <summary>
    /// 打包扫描
    /// </summary>

    public partial class PackageScan : XtraUserControl, ITransientDependency
    {

        #region 私有方法

        /// <summary>
        /// 扫描结果提示并刷新界面
        /// </summary>
        private async Task ShowPlayResultAsync(string upi, bool isPlay, bool isSuccess, List<PackageModel> packageData = null)
        {

            // Sound is optional and depends only on isPlay, so a caller can report a result
            // silently while the dialog and refresh still follow.
            if (isPlay)
            {
                if (isSuccess)
                {
                    SoundPlayerHelper.SoundPlayer("扫描成功");
                }
                else
                {
                    SoundPlayerHelper.SoundPlayer("扫描失败");
                }
            }
            // The modal dialog appears on every failure, but on success only when continuous
            // scanning is off. ShowDialog blocks, so the grid and counters below refresh only
            // after the operator closes it.
            if (!isSuccess || !ContinuousScanning.Checked)
            {
                var Dialog = new Warning()
                {
                    result = isSuccess,
                    IsDisplayCabinetNumber = packageSetting.IsDisplayCabinetNumber,
                };
                // Barcodes are compared after trimming, removing CR and LF and upper-casing both
                // sides, so a scanned " ab12\r\n" matches a row whose Upi is "AB12". The same
                // normalisation is repeated at each lookup below.
                if (packageDetailData.Where(t => t.Upi.ToUpper() == upi.Trim().Replace("\r", "").Replace("\n", "").ToUpper()).Count() > 0)
                {
                    var temp = packageDetailData.Where(t => t.Upi.ToUpper() == upi.Trim().Replace("\r", "").Replace("\n", "").ToUpper())?.FirstOrDefault();
                    // The cabinet number is filled only when the scanned code matches a row;
                    // otherwise the dialog opens without one.
                    Dialog.CabinetNumberStr = temp.ContainerNumber;
                }
                Dialog.ShowDialog();
            }
            // Nothing is refreshed unless both the current package rows and the whole-order rows
            // are loaded. An empty current list also skips the refresh, but the input is still
            // cleared below.
            if (packageDetailData != null && packageDetailAllOrder != null)
            {
                if (packageDetailData.Count > 0)
                {
                    this.PackageDetailGrid.DataSource = packageDetailData;
                    //更新扫描完成的UPI
                    saveWorkOrderDetail = packageDetailData.Where(x => x.IsScanComplete).ToList();
                    // Only rows marked IsScanComplete are serialized to filePath, and this happens
                    // on every refresh, so the file follows scan progress.
                    Fentavan.Utility.IO.FileHelper.WriteFile(_jsonSerializer.Serialize(saveWorkOrderDetail, true, false), filePath);

                    //当前单未扫描数量
                    this.OrderNotScanCount.Text = (packageDetailAllOrder.Where(t => t.PackageId != packageDetailData.FirstOrDefault().PackageId.Value).Where(x => !x.IsScanComplete).Count() + packageDetailData.Where(t => !t.IsScanComplete).Count()).ToString();
                    // The order-wide unscanned count just above takes unscanned rows in
                    // packageDetailAllOrder outside the current package, identified by the first
                    // row's PackageId. It then adds the unscanned rows of the fresh
                    // packageDetailData, for example 5 elsewhere + 3 here = 8.
                    this.NotScanCount.Text = packageDetailData.Where(t => !t.IsScanComplete).Count().ToString();
                    // The scanned count is the board total minus the unscanned count. A label of
                    // "0" falls back to the row count: with 40 order rows and 8 unscanned this
                    // gives 32, and with a label of 50 it gives 42.
                    this.OrderScanCount.Text = ((int.Parse(OrderBoardCount.Text == "0" ? packageDetailAllOrder.Count().ToString() : OrderBoardCount.Text)) - int.Parse(this.OrderNotScanCount.Text)).ToString();
                    // Same rule for the current package: BoardCount "0" falls back to
                    // packageDetailData.Count before subtracting the unscanned rows.
                    this.ScanCount.Text = ((int.Parse(BoardCount.Text == "0" ? packageDetailData.Count().ToString() : BoardCount.Text)) - int.Parse(this.NotScanCount.Text)).ToString();

                    //当前条码包总数量
                    this.CurrPackageCount.Text = packageData.Count.ToString();
                    //汇总数量信息
                    if (packageDetailData.Where(t => t.Upi.ToUpper() == upi.Trim().Replace("\r", "").Replace("\n", "").ToUpper()).Count() > 0)
                    {
                        var dt = packageDetailData.Where(t => t.Upi.ToUpper() == upi.Trim().Replace("\r", "").Replace("\n", "").ToUpper())?.FirstOrDefault();
                        // The chart model is built only when the scanned row has a CncBarcode1
                        // value, or when the hole bitmap is off and the allocation chart is on.
                        if (!string.IsNullOrEmpty(dt.CncBarcode1) || (!packageSetting.IsHolebitmap && packageSetting.IsShowAllocationChart))
                        {
                            var currScan = packageDetailData.Where(t => t.Upi.ToUpper() == upi.Trim().Replace("\r", "").Replace("\n", "").ToUpper())?.FirstOrDefault();
                            var holes = new ItemDetailEdgeDto();
                            // Edge data is looked up only for a real, non-empty detail id.
                            // Otherwise holes stays an empty ItemDetailEdgeDto, and FirstOrDefault
                            // may also set it to null, which is why the initializer reads it with
                            // ?.
                            if (currScan.OrderItemDetailId != null && currScan.OrderItemDetailId.HasValue && currScan.OrderItemDetailId != Guid.Empty)
                            {
                                if ((Edges ?? new List<ItemDetailEdgeDto>()).Count > 0)
                                {
                                    holes = Edges.Where(x => x.OrderItemDetailId == currScan.OrderItemDetailId)?.FirstOrDefault();
                                }
                            }
                            // area sums PackageArea over every package passed in.
                            float area = 0;
                            // Package codes are split by IsRecheckCompleted into two lists, which
                            // later become comma-joined strings and counts for the chart.
                            List<string> orderAccomplish = new List<string>();
                            List<string> orderNoAccomplish = new List<string>();
                            packageData.Where(x => x.IsRecheckCompleted)?.ToList()?.ForEach(c =>
                            {
                                orderAccomplish.Add(c.PackageCode);
                            });

                            packageData.Where(x => !x.IsRecheckCompleted)?.ToList()?.ForEach(c =>
                            {
                                orderNoAccomplish.Add(c.PackageCode);
                            });

                            packageData.ForEach(x =>
                            {
                                area += x.PackageArea;
                            });
                            // The package record that owns the scanned row supplies the box width
                            // and length for the SVG.
                            var TcurrScan = packageData.Where(x => x.Id == currScan.PackageId)?.FirstOrDefault();
                            // 绘制条码包分布图SVG
                            var packageManager = new PackageManager();
                            // The SVG is drawn only from rows on the same shelf as the scanned
                            // row, with a null YCenter taken as 0. CurrSequenceNo comes from the
                            // package of the first current row, or 0 if none is found.
                            HoleViewModel holeViewModel = new HoleViewModel
                            {
                                cncBarcode1URL = currScan.CncBarcode1,
                                orderId = CurrScanOrderId,
                                upi = upi?.Trim().ToUpper(),
                                DetailName = currScan.DetailName,
                                Matname = currScan.Matname,
                                Size = currScan.Length.ToString() + "*" + currScan.Width.ToString() + "*" + currScan.Thk.ToString(),
                                Prfid1 = holes?.Prfname1,
                                Prfid2 = holes?.Prfname2,
                                Prfid3 = holes?.Prfname3,
                                Prfid4 = holes?.Prfname4,
                                PlanNo = " ",
                                SpecialProcess = currScan.SpecialProcess,
                                OrderArea = area,
                                PackageTotalCnt = packageData.Count(),
                                PackagePicture = packageManager.SvgDraw(packageDetailData.Where(x => x.Shelf == currScan.Shelf).ToList(), currScan.YCenter.GetValueOrDefault(), Convert.ToDecimal(TcurrScan.BoxWidth), Convert.ToDecimal(TcurrScan.BoxLength), currScan.Id, currScan.Sequence, currScan.Shelf, L),
                                OrderAccomplish = string.Join(",", orderAccomplish),
                                OrderNoAccomplish = string.Join(",", orderNoAccomplish),
                                AccomplishCount = orderAccomplish.Count,
                                NoAccomplishCount = orderNoAccomplish.Count,
                                CurrSequenceNo = packageData.Where(x => x.Id == packageDetailData.FirstOrDefault().PackageId)?.FirstOrDefault().SequenceNo ?? default,
                                Matgrid = currScan.Matgrid,
                                Length = currScan.Length,
                                Width = currScan.Width

                            };
                            // ShowHoleBitmapAsync then decides which window, if any, shows this
                            // model.
                            await ShowHoleBitmapAsync(holeViewModel);
                        }
                    }
                }
            }
            // Clearing and refocusing the input readies it for the next scan on every path,
            // including failures.
            this.ScanValue.Text = string.Empty;
            this.ScanValue.Focus();

        }
        /// <summary>
        /// 监控窗体显示
        /// </summary>
        private async Task ShowHoleBitmapAsync(HoleViewModel holeViewModel)
        {
            // Without an order id nothing is shown. When both settings are on, IsHolebitmap wins
            // over IsShowAllocationChart.
            if (!string.IsNullOrEmpty(holeViewModel.orderId))
            {
                //中间坐标系变量
                int xpoint = 0, ypoint = 0;
                // xpoint and ypoint stay at (0,0), the primary screen's origin, unless a second
                // screen exists and is the primary one. In that case the window goes to the first
                // screen's top-left corner.
                if (packageSetting.IsHolebitmap)
                {
                    //监控窗体显示
                    Hole.orderId = holeViewModel.orderId;
                    // Hole.orderId and Hole.pic1Url are set on the Hole type itself before any
                    // instance is created or refreshed. An empty string replaces a missing barcode
                    // URL so an old picture URL is not kept.
                    if (!string.IsNullOrEmpty(holeViewModel.cncBarcode1URL))
                    {
                        Hole.pic1Url = holeViewModel.cncBarcode1URL;//cncBarcode1 时使用;
                    }
                    else
                    {
                        Hole.pic1Url = string.Empty;// cncBarcode3 时使用;
                    }
                    // An open Hole form is reused and only given the new model. A disposed one,
                    // for example after the user closes it, is replaced by a new form built with
                    // the injected services.
                    if (_form != null)
                    {
                        if (_form.IsDisposed)
                        {
                            if (Screen.AllScreens.Length >= 2)
                            {
                                //优选左边的屏否则右边屏的坐标
                                if (Screen.AllScreens[1].Primary)
                                {
                                    xpoint = Screen.AllScreens[0].Bounds.X;
                                    ypoint = Screen.AllScreens[0].Bounds.Y;
                                }
                            }
                            else
                            {
                                // With a single screen this shows a status message with msgType 0
                                // but still opens the form at (0,0).
                                Loading(false, L["Package::NoScreens"], 0);
                            }

                            _form = new Hole(L, _jsonSerializer, _applicationConfigurationProvider, _packageSettingAppService);
                            _form.ChangeUrl(holeViewModel);
                            _form.StartPosition = FormStartPosition.Manual;
                            _form.Location = new System.Drawing.Point(xpoint, ypoint);
                            _form.Show();
                        }
                        else
                        {
                            _form.ChangeUrl(holeViewModel);
                        }
                    }
                    else
                    {

                        if (Screen.AllScreens.Length >= 2 && Screen.AllScreens[1].Primary)
                        {
                            xpoint = Screen.AllScreens[0].Bounds.X;
                            ypoint = Screen.AllScreens[0].Bounds.Y;
                        }

                        _form = new Hole(L, _jsonSerializer, _applicationConfigurationProvider, _packageSettingAppService);
                        _form.ChangeUrl(holeViewModel);
                        _form.StartPosition = FormStartPosition.Manual;
                        _form.Location = new System.Drawing.Point(xpoint, ypoint);
                        _form.Show();
                    }
                    // Activate runs on every path so the window comes to the front after each
                    // scan.
                    _form.Activate();
                }
                else if (packageSetting.IsShowAllocationChart)
                {
                    // The diagram values are assigned as static members before the dialog is
                    // created or ChangeDiagramAsync is awaited. The numbers are passed as strings.
                    ShowPackagingDistributionDiagramDialog.upi = holeViewModel.upi;
                    ShowPackagingDistributionDiagramDialog.orderId = holeViewModel.orderId;
                    ShowPackagingDistributionDiagramDialog.totalArea = holeViewModel.OrderArea.ToString();
                    ShowPackagingDistributionDiagramDialog.totalCnt = holeViewModel.PackageTotalCnt.ToString();
                    ShowPackagingDistributionDiagramDialog.OrderAccomplish = holeViewModel.OrderAccomplish;
                    ShowPackagingDistributionDiagramDialog.OrderNoAccomplish = holeViewModel.OrderNoAccomplish;
                    ShowPackagingDistributionDiagramDialog.PackagePicture = holeViewModel.PackagePicture;
                    ShowPackagingDistributionDiagramDialog.AccomplishCount = holeViewModel.AccomplishCount.ToString();
                    ShowPackagingDistributionDiagramDialog.NoAccomplishCount = holeViewModel.NoAccomplishCount.ToString();
                    ShowPackagingDistributionDiagramDialog.CurrSequenceNo = holeViewModel.CurrSequenceNo.ToString();


                    // Same reuse-or-recreate rule as the Hole form, but the refresh is the awaited
                    // ChangeDiagramAsync instead of ChangeUrl.
                    if (_packagingDistributionform != null)
                    {
                        if (_packagingDistributionform.IsDisposed)
                        {
                            if (Screen.AllScreens.Length >= 2)
                            {
                                //优选左边的屏否则右边屏的坐标
                                if (Screen.AllScreens[1].Primary)
                                {
                                    xpoint = Screen.AllScreens[0].Bounds.X;
                                    ypoint = Screen.AllScreens[0].Bounds.Y;
                                }
                            }
                            else
                            {
                                Loading(false, L["Package::NoScreens"], 0);
                            }

                            // The new diagram dialog is refreshed before it is positioned and
                            // shown.
                            _packagingDistributionform = new ShowPackagingDistributionDiagramDialog(L, _optimizationPackageDetailsAppService);
                            await _packagingDistributionform.ChangeDiagramAsync();
                            _packagingDistributionform.StartPosition = FormStartPosition.Manual;
                            _packagingDistributionform.Location = new System.Drawing.Point(xpoint, ypoint);
                            _packagingDistributionform.Show();
                        }
                        else
                        {
                            await _packagingDistributionform.ChangeDiagramAsync();
                        }
                    }
                    else
                    {

                        if (Screen.AllScreens.Length >= 2 && Screen.AllScreens[1].Primary)
                        {
                            xpoint = Screen.AllScreens[0].Bounds.X;
                            ypoint = Screen.AllScreens[0].Bounds.Y;
                        }

                        _packagingDistributionform = new ShowPackagingDistributionDiagramDialog(L, _optimizationPackageDetailsAppService);
                        await _packagingDistributionform.ChangeDiagramAsync();
                        _packagingDistributionform.StartPosition = FormStartPosition.Manual;
                        _packagingDistributionform.Location = new System.Drawing.Point(xpoint, ypoint);
                        _packagingDistributionform.Show();
                    }
                    // The diagram window is brought forward after every refresh, like the Hole
                    // form.
                    _packagingDistributionform.Activate();
                }

            }

        }

        #endregion
        #region Private Methods 基础


        /// <summary>
        /// 公告信息
        /// </summary>
        private void Loading(bool isShow = true, string msg = null, int msgType = -1)
        {
            // Restarting the timer on each call means the label clears 3500 ms after the latest
            // message, not the first one.
            timer1.Stop();

            timer1.Interval = 3500;
            timer1.Start();
            // isShow resets the label to a blank caption with a transparent background and green
            // text. A message passed in the same call then overrides this.
            if (isShow)
            {
                MsgLable.Text = " ";
                MsgLable.PaintAppearanceItemCaption.BackColor = System.Drawing.Color.Transparent;
                MsgLable.PaintAppearanceItemCaption.ForeColor = Color.Green;
            }
            // A null or whitespace msg leaves the text as it was. Only msgType -1, 0 and 1 change
            // the colours, so any other value updates the text but keeps the previous colours.
            if (!string.IsNullOrWhiteSpace(msg))
            {
                MsgLable.Text = msg;
                if (msgType == -1)
                {
                    MsgLable.PaintAppearanceItemCaption.BackColor = ColorTranslator.FromHtml("#FFF1E6");
                    MsgLable.PaintAppearanceItemCaption.ForeColor = Color.Green;
                }
                else if (msgType == 0)
                {
                    MsgLable.PaintAppearanceItemCaption.BackColor = ColorTranslator.FromHtml("#FFF1E6");
                    // msgType 0 is used for the single-screen notice above and gets the #FF8E32
                    // foreground.
                    MsgLable.PaintAppearanceItemCaption.ForeColor = ColorTranslator.FromHtml("#FF8E32");
                }
                else if (msgType == 1)
                {
                    MsgLable.PaintAppearanceItemCaption.BackColor = ColorTranslator.FromHtml("#FFF1E6");
                    MsgLable.PaintAppearanceItemCaption.ForeColor = Color.Black;
                }
            }
        }



        /// <summary>
        /// One-shot handler: it stops timer1 and puts the label back into the same blank state that
        /// Loading(isShow: true) sets.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Stop();
            MsgLable.Text = " ";
            MsgLable.PaintAppearanceItemCaption.BackColor = System.Drawing.Color.Transparent;
            MsgLable.PaintAppearanceItemCaption.ForeColor = Color.Green;
        }

        #endregion
    }
}
