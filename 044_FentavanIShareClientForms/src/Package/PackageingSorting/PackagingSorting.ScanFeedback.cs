/*
 * Gives scan feedback in the packaging sorting control and handles its toolbar buttons.
 * ShowPlayResult can play a sound, shows a modal result dialog, then refreshes the package grids,
 * counters, a rendered layout image and a 3D view for the scanned UPI. GetOrderStatisticsData
 * loads an order's package details into packageDetailAllOrder and fills the order-wide counters;
 * ShowPlayResult later reads that list for its unscanned count. InitDisplay rebuilds the 3D part
 * models and the _upiPair map and is run through WpfRuntime.Run. The toolbar handlers sign people
 * in or out, print the missing-parts list, reset all scan state and open the order query dialog.
 */
using DevExpress.XtraBars;
using HelixToolkit.Wpf;
using Fentavan.iShare.Client.Forms.Package.PackageingSorting.Managers;
using Fentavan.iShare.Client.Forms.Package.PackageScan.Enums;
using Fentavan.iShare.Client.Forms.Package.PackageScan.Extensions;
using Fentavan.iShare.Client.Forms.Package.PackageScan.ViewModels;
using Fentavan.Package.OptimizationPackageDetails;
using Fentavan.Package.PackageDetails;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.Package.PackageingSorting
{
    public partial class PackagingSorting : DevExpress.XtraEditors.XtraUserControl, ITransientDependency
    {
        /// <summary>
        /// ShowDialog blocks until the operator closes the result dialog, so the refresh comes
        /// after that. Grids and counters refresh only when packageDetailData has rows. The scan
        /// box is cleared and refocused at the end, except when the early return for an unchanged
        /// optimization package is taken.
        /// </summary>
        private async void ShowPlayResult(string upi, bool isPlay, bool isSuccess)
        {
            if (isPlay)
            {
                string successVoicePath = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "Voice", "扫描成功.wav");
                string errorVoicePath = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "Voice", "扫描失败.wav");
                System.Media.SoundPlayer Voice = new System.Media.SoundPlayer();
                // When isSuccess is false, or it is true but the success file is missing, the
                // error sound plays if its file exists.
                if (isSuccess && System.IO.File.Exists(successVoicePath))
                {
                    Voice.SoundLocation = successVoicePath;
                    Voice.Load();
                    // SoundPlayer.Play plays on another thread, so the result dialog opens while
                    // the sound is still playing.
                    Voice.Play();
                }
                else if (System.IO.File.Exists(errorVoicePath))
                {
                    Voice.SoundLocation = errorVoicePath;
                    Voice.Load();
                    Voice.Play();
                }
            }
            var form = new Fentavan.iShare.Client.Forms.Shared.Helpers.Warning();
            form.result = isSuccess;
            form.ShowDialog();
            if (packageDetailData != null && packageDetailData.Count > 0)
            {
                PackageDetailGrid.DataSource = packageDetailData;
                PackageParentGird.DataSource = packageData;
                //UPI存在
                if (packageDetailData.Where(t => t.Upi.ToUpper() == upi.Trim().Replace("\r", "").Replace("\n", "").ToUpper()).Count() > 0)
                {
                    var detailModel = packageDetailData.Where(t => t.Upi.ToUpper() == upi.Trim().Replace("\r", "").Replace("\n", "").ToUpper()).FirstOrDefault();
                    var area = 0f;

                    List<string> orderAccomplish = new List<string>();//已完成
                    List<string> orderNoAccomplish = new List<string>();//未完成
                    // Packages are split by IsRecheckCompleted into finished and unfinished code
                    // lists; only the list counts are displayed.
                    packageData
                        .Where(x => x.IsRecheckCompleted == true)
                        .ToList()
                        .ForEach(c =>
                        {
                            orderAccomplish.Add(c.PackageCode);
                        });
                    packageData
                        .Where(x => x.IsRecheckCompleted == false)
                        .ToList()
                        .ForEach(c =>
                        {
                            orderNoAccomplish.Add(c.PackageCode);
                        });
                    // Area is the sum of PackageArea over every package, rounded to three decimals
                    // for display. For example, 1.25 + 0.5004 shows as 1.75.
                    packageData.ForEach(x => area += x.PackageArea);
                    PackageDetailGrid.DataSource = packageDetailData;
                    // This relies on GetOrderStatisticsData having filled packageDetailAllOrder.
                    // Unscanned rows of the other packages in the order come from that snapshot,
                    // while the current package is counted from packageDetailData instead. For
                    // example, 3 unscanned elsewhere plus 2 here shows 5.
                    var packageDetailAlItems = packageDetailAllOrder.Where(t => t.PackageId != packageDetailData.FirstOrDefault().PackageId.Value).ToList();
                    LabUnScanCount.Text = string.Format(L["Package::LabUnScanCount"], (packageDetailAlItems.Where(x => x.IsScanComplete == false).Count() + packageDetailData.Where(t => t.IsScanComplete == false).Count()));

                    simpleLabelOrderId.Text = string.Format(L["Package::OrderIdText"], CurrScanOrderId);
                    Areas.Text = Math.Round(area, 3).ToString();
                    OrderAccomplish.Text = orderAccomplish.Count.ToString();
                    OrderNoAccomplish.Text = orderNoAccomplish.Count.ToString();
                    TotalCnt.Text = packageData.Count.ToString();
                    // With no unfinished package the sequence label is blanked. Otherwise it shows
                    // the SequenceNo of the package that owns the first loaded detail.
                    if (orderNoAccomplish.Count.ToString() == "0")
                    {
                        currSeqTxt.Text = " ";
                    }
                    else
                    {
                        currSeqTxt.Text = string.Format(L["Package::CurrSequenceNo"], packageData.Where(x => x.Id == packageDetailData.FirstOrDefault().PackageId)?.FirstOrDefault().SequenceNo.ToString());
                    }
                    // The catch swallows every exception from drawing, the remote lookup and the
                    // 3D refresh. A failure there keeps the grid and counter updates and still
                    // lets the method clear the scan box.
                    try
                    {
                        PackageManager packageManager = new PackageManager();
                        var pModel = packageData.Where(x => x.Id == packageDetailData.FirstOrDefault().PackageId)?.FirstOrDefault();
                        // SvgDraw receives the package's loaded details, the scanned detail's
                        // YCenter (0 when null), its package's box length and width, and the
                        // detail's Id, Sequence and Shelf. The returned bytes are decoded into the
                        // displayed image.
                        System.Drawing.Image image = System.Drawing.Image.FromStream(
                            new System.IO.MemoryStream(packageManager.SvgDraw(packageDetailData, detailModel.YCenter.GetValueOrDefault(), Convert.ToDecimal(pModel.BoxLength), Convert.ToDecimal(pModel.BoxWidth), detailModel.Id, detailModel.Sequence, detailModel.Shelf, L))
                        );
                        pictureEdit1.Image = image;
                        pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
                        pictureEdit1.Properties.ZoomPercent = 100;

                        // These lookups normalise the scanned text the same way as the first UPI
                        // check, ignoring line breaks, surrounding spaces and letter case.
                        var getPackageDetail = await _optimizationPackageDetailsAppService.GetListAsync(
                        new GetOptimizationPackageDetailsInput { OrderId = CurrScanOrderId });
                        if (getPackageDetail.Items.Select(x => x.OptimizationPackageDetail).Where(x => x.Upi.ToUpper() == upi.Trim().Replace("\r", "").Replace("\n", "").ToUpper()).Count() > 0)
                        {
                            // OptimizationPackageId holds the optimization package shown in 3D,
                            // and Guid.Empty means none yet. A scan from the same optimization
                            // package returns at once: the 3D view is not rebuilt and the scan box
                            // is not cleared. A different optimization package replaces the stored
                            // id.
                            if (OptimizationPackageId != Guid.Empty)
                            {
                                var optimizationPackage = getPackageDetail.Items.Select(x => x.OptimizationPackageDetail).Where(x => x.Upi.ToUpper() == upi.Trim().Replace("\r", "").Replace("\n", "").ToUpper()).FirstOrDefault();


                                if (OptimizationPackageId == optimizationPackage.OptimizationPackageId.Value)
                                {
                                    return;
                                }
                                else
                                {
                                    OptimizationPackageId = optimizationPackage.OptimizationPackageId.Value;
                                }
                                //继续往下走
                            }
                            else
                            {
                                OptimizationPackageId = getPackageDetail.Items.Select(x => x.OptimizationPackageDetail).Where(x => x.Upi.ToUpper() == upi.Trim().Replace("\r", "").Replace("\n", "").ToUpper()).FirstOrDefault().OptimizationPackageId.Value;
                            }

                            // Every detail of the chosen optimization package is drawn, not only
                            // the scanned one. The call goes through WpfRuntime.Run because
                            // InitDisplay changes WPF 3D models.
                            var optimizationpackageDetail = getPackageDetail.Items.Select(x => x.OptimizationPackageDetail).Where(x => x.OptimizationPackageId == OptimizationPackageId).ToList();
                            Fentavan.GraphicDisplay.Core.WpfRuntime.Run(() => InitDisplay(optimizationpackageDetail));
                        }
                    }
                    catch
                    {
                    }
                }
            }
            ScanValue.Text = string.Empty;
            ScanValue.Focus();
        }

        /// <summary>
        /// 获取订单汇总信息
        /// </summary>
        /// <param name="orderId"></param>
        /// <returns></returns>
        private async Task GetOrderStatisticsData(string orderId)
        {
            if (!string.IsNullOrEmpty(orderId))
            {
                // MaxResultCount of 9999999 asks for the whole order in one page.
                var result = await _packageDetailAppService.GetPackageDetailListAsync(new GetPackageDetailsInput { OrderId = orderId, MaxResultCount = 9999999 });
                // Rows are sorted newest ScanDate first, and Distinct keeps the first row of each
                // set that UpiComparer treats as equal. With this order the most recently scanned
                // row survives.
                var orderDetailData = _objectMapper.Map<List<PackageDetailDto>, List<PackageDetailModel>>(result)
                               .OrderByDescending(t => t.ScanDate).Distinct(new UpiComparer())
                               .ToList();
                packageDetailAllOrder = orderDetailData;
                UnScanCount.Text = orderDetailData.Where(t => !t.IsScanComplete).Count().ToString().ToString();
                AllOrderCount.Text = orderDetailData.Count().ToString();
            }

            else
            {
                // Without an order id the labels are blanked, and packageDetailAllOrder keeps its
                // earlier contents.
                UnScanCount.Text = " ";
                AllOrderCount.Text = " ";
            }
        }

        /// <summary>
        /// Clears PartModels and _upiPair, then adds one coloured, labelled box per detail and
        /// records each box under the detail's Id in _upiPair.
        /// </summary>
        private void InitDisplay(List<OptimizationPackageDetailDto> packageDetailDto)
        {
            PartModels.Children.Clear();
            _upiPair.Clear();
            packageDetailDto.ForEach(fe =>
            {
                System.Drawing.Color drawColor = new System.Drawing.Color();
                // Colours cycle through BroadColor by Sequence. With 8 entries, Sequence 10 uses
                // entry 2 and Sequence 3 uses entry 3.
                if (fe.Sequence >= BroadColor.Count())
                {
                    drawColor = System.Drawing.ColorTranslator.FromHtml(BroadColor[fe.Sequence % BroadColor.Count()]);
                }
                else
                {
                    drawColor = System.Drawing.ColorTranslator.FromHtml(BroadColor[fe.Sequence]);
                }
                MeshBuilder meshBuilder = new MeshBuilder(false, true, false);
                // Missing coordinates become 0, and Y is raised by Shelf * 20 so layers stack; for
                // example, YCenter 100 on shelf 2 gives 140. A Rotation of exactly 90 swaps Length
                // and Width between the X and Z sizes, and Thk is the Y size.
                meshBuilder.AddBox
                               (new System.Windows.Media.Media3D.Rect3D
                                    (
                                       fe.XCenter == null ? 0 : fe.XCenter.Value, // x
                                       fe.YCenter == null ? 0 : fe.YCenter.Value + fe.Shelf * 20, //ycenter +  x层*20
                                       fe.ZCenter == null ? 0 : fe.ZCenter.Value,// zcenter
                                       fe.Rotation == 90 ? fe.Length : fe.Width,  //长度 x
                                       fe.Thk,//厚度 y
                                       fe.Rotation == 90 ? fe.Width : fe.Length //宽度 z
                                  )
                                , BoxFaces.All);
                var mesh = meshBuilder.ToMesh(true);

                var diffusematerial = new System.Windows.Media.Media3D.DiffuseMaterial();
                // Each face shows the UPI as text on the box colour; the text block is sized at
                // one fifth of the box's X and Z sizes.
                diffusematerial.Brush = new System.Windows.Media.VisualBrush(
                 new System.Windows.Controls.TextBlock
                 {
                     Text = fe.Upi,
                     Width = (fe.Rotation == 90 ? fe.Length : fe.Width) / 5,
                     Height = (fe.Rotation == 90 ? fe.Width : fe.Length) / 5,
                     Background = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromRgb(drawColor.R, drawColor.G, drawColor.B))
                 });

                var geometryModel3D = new System.Windows.Media.Media3D.GeometryModel3D()
                {
                    Geometry = mesh,
                    Material = diffusematerial
                };
                PartModels.Children.Add(geometryModel3D);
                _upiPair.Add(fe.Id, geometryModel3D);
            });
            // After the rebuild the camera is reset to the isometric view.
            packageView1.ISOView();
        }

        /// <summary>
        /// 人员进入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void btnSignIn_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Sign-in only goes ahead when CheckAsync(false) passes; the scan box then gets focus
            // back for the next scan.
            if (!await CheckAsync(false))
            {
                return;
            }
            await UserSignInOrOut("SIGN");
            ScanValue.Focus();
        }

        /// <summary>
        /// 人员离开
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void btnSignOut_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Sign-out uses the same check as sign-in before sending "SIGNOUT".
            if (!await CheckAsync(false))
            {
                return;
            }
            await UserSignInOrOut("SIGNOUT");

            ScanValue.Focus();
        }

        /// <summary>
        /// 打印缺件表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void barPrintMissingList_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Current details are saved before printing; any failure is swallowed so the print
                // step still runs.
                await UpdatePackageDetailDataAsync(packageDetailData, false, false);
            }
            catch
            {
            }
            // Without a current order a message is shown through Loading and nothing is printed.
            if (CurrScanOrderId == null || string.IsNullOrEmpty(CurrScanOrderId ?? ""))
            {
                Loading(false, L["Package::OMSClient:NotPrinterDetailed"], 0);
                return;
            }
            await PrinterReport(PrinterReportType.MissingPartsListReport, null, null, CurrScanOrderId, false);
        }

        /// <summary>
        /// 重置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void btnReset_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Reset clears the order and package ids, both grids and all summary labels. OrderId
            // becomes "0000" while CurrScanOrderId becomes null.
            OrderId = "0000";
            CurrScanOrderId = null;
            CurrScanPackageId = null;
            packageData = null;
            PackageParentGird.DataSource = packageData;
            packageDetailData = null;
            PackageDetailGrid.DataSource = packageDetailData;
            ScanValue.Text = "";
            LabUnScanCount.Text = string.Format(L["Package::LabUnScanCount"], " ");
            LabAllOrderCount.Text = string.Format(L["Package::LabAllOrderCount"], " ");
            simpleLabelOrderId.Text = string.Format(L["Package::OrderIdText"], " ");
            simpleLabelAreas.Text = string.Format(L["Package::AreasOrderId"], " ");

            simpleLabelOrderAccomplish.Text = string.Format(L["Package::OrderAccomplish"], " ");
            simpleLabelOrderNoAccomplish.Text = string.Format(L["Package::OrderNoAccomplish"], " ");
            simpleLabelTotalCnt.Text = string.Format(L["Package::OrderTotalCnt"], " ");
            currSeqTxt.Text = string.Format(L["Package::CurrSequenceNo"], " ");
            ScanValue.Focus();
            // Clearing OptimizationPackageId makes the next scan rebuild the 3D view, even if it
            // comes from the same optimization package as before.
            OptimizationPackageId = Guid.Empty;
            // The 3D models are cleared on the WPF runtime, as InitDisplay builds them there.
            Fentavan.GraphicDisplay.Core.WpfRuntime.Run(() =>
            {
                PartModels.Children.Clear();
                _upiPair.Clear();
            });
            pictureEdit1.Image = null;
        }

        /// <summary>
        /// 按订单查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQuery_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens _dialog3 modally for the query by order.
            _dialog3.ShowDialog();
        }
    }
}
