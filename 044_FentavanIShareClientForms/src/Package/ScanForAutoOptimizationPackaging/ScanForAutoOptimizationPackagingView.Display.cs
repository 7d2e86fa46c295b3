/*
 * Handles the display side of package scanning. Scanned detail rows and package rows are split
 * into separate bindable lists for the grids. Scan rule values are read from a dictionary lookup.
 * A status label is cleared by a timer. After each scan, a sound plays, a result dialog shows, the
 * grids are rebound, completed details are saved to a file, and a hole bitmap view may be shown.
 * ShowPlayResultAsync drives this by calling BindDetailData and BindPicData, writing the file,
 * then building a HoleViewModel from the scanned row, its edge data and package totals. State is
 * shared through fields such as packageDetail_VMList, package_VMList, Edges, packageSetting and
 * filePath.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout;
using Fentavan.Utility.IO;
using Fentavan.Dictionary.DataDictionaries;
using Fentavan.Dictionary.DataDictionaryDetails;
using Fentavan.iShare.Client.Core;
using Fentavan.iShare.Client.Forms.Package.PackageScan;
using Fentavan.iShare.Client.Forms.Package.PackageScan.ViewModels;
using Fentavan.iShare.Client.Forms.Package.ScanForAutoOptimizationPackaging.ViewModels;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.iShare.Client.Forms.WorkShop.ViewModels;
using Fentavan.Package;
using Fentavan.Package.PackageDetails;
using Fentavan.Package.Packages;
using Fentavan.Package.Settings;
using Fentavan.Report.Reports;
using Fentavan.SalesOrder;
using Fentavan.SplitOrder.ItemDetailEdges;
using Fentavan.StandardOrder;
using Polly;
using Polly.Retry;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Json;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.Package.ScanForAutoOptimizationPackaging
{
    public partial class ScanForAutoOptimizationPackagingView : XtraUserControl, ITransientDependency
    {
        //绑定扫描数据
        private void BindDetailData(List<PackageDetailViewModel> tempPackageDetails)
        {
            // Each call replaces both list wrappers with new empty BindingLists, so the grids are
            // always rebound to fresh instances rather than having rows appended to the old ones.
            taskPackageDetailCompleteList = new TaskPackageDetailList();
            taskPackageDetailInCompleteList = new TaskPackageDetailList();
            taskPackageDetailCompleteList.tempPackageDeatilList = new BindingList<PackageDetailViewModel>();
            taskPackageDetailInCompleteList.tempPackageDeatilList = new BindingList<PackageDetailViewModel>();
            // A null list gives a null Count, which compares as false, so null and empty input
            // both take the else branch and bind the two empty lists.
            if (tempPackageDetails?.Count > 0)
            {
                // If splitting or binding throws, the exception is swallowed and the grids keep
                // whatever data sources they had before this call.
                try
                {
                    // Rows are split by IsScanComplete: completed rows go to gridControl4 and the
                    // rest to gridControl3. For example, 5 details with 2 complete give 2 rows in
                    // gridControl4 and 3 in gridControl3.
                    List<PackageDetailViewModel> packageDetails_Success = tempPackageDetails.Where(x => x.IsScanComplete).ToList();
                    List<PackageDetailViewModel> packageDetails_Fail = tempPackageDetails.Where(x => x.IsScanComplete == false).ToList();
                    packageDetails_Success.ForEach(x =>
                    {
                        taskPackageDetailCompleteList.tempPackageDeatilList.Add(x);
                    });
                    packageDetails_Fail.ForEach(x =>
                    {
                        taskPackageDetailInCompleteList.tempPackageDeatilList.Add(x);
                    });
                    gridControl4.DataSource = taskPackageDetailCompleteList.tempPackageDeatilList;
                    gridControl3.DataSource = taskPackageDetailInCompleteList.tempPackageDeatilList;
                }
                catch (Exception ex)
                {
                }

            }
            else
            {
                gridControl4.DataSource = taskPackageDetailCompleteList.tempPackageDeatilList;
                gridControl3.DataSource = taskPackageDetailInCompleteList.tempPackageDeatilList;
            }

        }
        /// <summary>
        /// Unlike BindDetailData, this reads Count directly, so tempPackage must not be null. With
        /// zero packages nothing is rebound and gridControl1 and gridControl5 keep their previous
        /// lists.
        /// </summary>
        private void BindData(List<PackageViewModel> tempPackage)
        {
            if (tempPackage.Count > 0)
            {
                try
                {
                    taskPackageList = new TaskPackageList();
                    taskOriginalPackageList = new TaskPackageList();
                    taskPackageList.tempPackageList = new BindingList<PackageViewModel>();
                    taskOriginalPackageList.tempPackageList = new BindingList<PackageViewModel>();
                    // Packages are split by whether PackageCode contains prePageAgeCode. Codes
                    // without it go to gridControl1 and codes containing it go to gridControl5,
                    // whatever the Success/Fail variable names suggest.
                    List<PackageViewModel> packageDetails_Success = tempPackage.Where(x => x.PackageCode.Contains(prePageAgeCode) == false).ToList();
                    List<PackageViewModel> packageDetails_Fail = tempPackage.Where(x => x.PackageCode.Contains(prePageAgeCode) == true).ToList();
                    packageDetails_Success.ForEach(x =>
                    {
                        taskPackageList.tempPackageList.Add(x);
                    });
                    packageDetails_Fail.ForEach(x =>
                    {
                        taskOriginalPackageList.tempPackageList.Add(x);
                    });
                    gridControl1.DataSource = taskPackageList.tempPackageList;
                    gridControl5.DataSource = taskOriginalPackageList.tempPackageList;
                }
                catch (Exception ex)
                {
                }
            }
        }
        /// <summary>
        /// 获取扫描规则集
        /// </summary>
        public async Task<List<string>> GetScanRule()
        {
            // Returns an empty list when packageSetting is null or its ProductionSolutionConfig is
            // empty.
            List<string> ruleValues = new List<string>();
            if (packageSetting != null)
            {
                string productionSolutionConfig = packageSetting.ProductionSolutionConfig;
                if (!string.IsNullOrEmpty(productionSolutionConfig))
                {
                    // The config is a comma-separated list of ids. Empty entries, such as those
                    // from "a,,b" or a trailing comma, are skipped below.
                    string[] ruleListConfigs = productionSolutionConfig.Split(',');
                    List<DataDictionaryDetailDto> dataDictionarys1 = new List<DataDictionaryDetailDto>();
                    // The PACategory dictionary details are fetched once and mapped to models,
                    // then each configured id is looked up by Id among them.
                    dataDictionarys1 = await _dataDictionaryAppService.GetDataDictionaryDetailAsync("PACategory");
                    List<DataDictionaryModel> dataDictionarys = _objectMapper.Map<IReadOnlyList<DataDictionaryDetailDto>, List<DataDictionaryModel>>(dataDictionarys1);
                    foreach (var item in ruleListConfigs)
                    {
                        if (!string.IsNullOrEmpty(item))
                        {
                            // Guid.Parse has no try here, so a malformed entry raises
                            // FormatException to the caller. Ids with no matching dictionary entry
                            // are skipped, and results keep the config order.
                            DataDictionaryModel dataDictionaryDetailDto = dataDictionarys.FirstOrDefault(t => t.Id == Guid.Parse(item));
                            if (dataDictionaryDetailDto != null)
                            {
                                ruleValues.Add(dataDictionaryDetailDto.Value);
                            }
                        }
                    }
                }
            }
            return ruleValues;
        }
        /// <summary>
        /// Restarting the timer on every call means the label is cleared 3.5 seconds after the most
        /// recent message, not the first.
        /// </summary>
        private void Loading(bool isShow = true, string msg = null, int msgType = -1)
        {
            timer1.Stop();
            timer1.Interval = 3500;
            timer1.Start();
            // With isShow set, the label is first reset to the blank transparent/green state that
            // timer1_Tick also uses.
            if (isShow == true)
            {
                MsgLable.Text = " ";
                MsgLable.PaintAppearanceItemCaption.BackColor = System.Drawing.Color.Transparent;
                MsgLable.PaintAppearanceItemCaption.ForeColor = System.Drawing.Color.Green;
            }
            // A msgType that matches none of the three InfoType values still sets the text but
            // leaves the colours as they were; this includes the default of -1.
            if (!string.IsNullOrWhiteSpace(msg))
            {
                MsgLable.Text = msg;
                // Secondary keeps green text on a light background, Warning uses orange text, and
                // Danger uses black text on the same background.
                if (msgType == (int)InfoType.Secondary)
                {
                    MsgLable.PaintAppearanceItemCaption.BackColor = System.Drawing.ColorTranslator.FromHtml("#FFF1E6");
                    MsgLable.PaintAppearanceItemCaption.ForeColor = System.Drawing.Color.Green;
                }
                else if (msgType == (int)InfoType.Warning)
                {
                    MsgLable.PaintAppearanceItemCaption.BackColor = System.Drawing.ColorTranslator.FromHtml("#FFF1E6");
                    MsgLable.PaintAppearanceItemCaption.ForeColor = System.Drawing.ColorTranslator.FromHtml("#FF8E32");
                }
                else if (msgType == (int)InfoType.Danger)
                {
                    MsgLable.PaintAppearanceItemCaption.BackColor = System.Drawing.ColorTranslator.FromHtml("#FFF1E6");
                    MsgLable.PaintAppearanceItemCaption.ForeColor = System.Drawing.Color.Black;
                }
            }
        }
        /// <summary>
        /// Acts as a one-shot timer: it stops itself, then restores the blank label state.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Stop();
            MsgLable.Text = " ";
            MsgLable.PaintAppearanceItemCaption.BackColor = System.Drawing.Color.Transparent;
            MsgLable.PaintAppearanceItemCaption.ForeColor = System.Drawing.Color.Green;
        }
        private async Task ShowPlayResultAsync(string upi, bool isPlay, bool isSuccess)
        {
            // Sound is optional. The success file plays only when isSuccess is true and it exists;
            // otherwise the failure file plays if present.
            if (isPlay == true)
            {
                string sucessPath1 = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Voice", "扫描成功.wav");
                string errPath1 = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Voice", "扫描失败.wav");
                System.Media.SoundPlayer sp = new System.Media.SoundPlayer();
                if (isSuccess == true && File.Exists(sucessPath1) == true)
                {
                    sp.SoundLocation = sucessPath1;
                    sp.Load();
                    // SoundPlayer.Play returns immediately while the sound plays, so the dialog
                    // below opens during playback.
                    sp.Play();
                }
                else if (File.Exists(errPath1) == true)
                {
                    sp.SoundLocation = errPath1;
                    sp.Load();
                    sp.Play();
                }
            }
            Warning warning = new Warning();
            warning.result = isSuccess;
            // ShowDialog blocks until the Warning form is closed, so rebinding and the hole view
            // happen only after the user dismisses it.
            warning.ShowDialog();
            // Both the detail list and packageDetailAllOrder must be set. Otherwise the method
            // only clears and refocuses the input.
            if (packageDetail_VMList != null && packageDetailAllOrder != null)
            {
                if (packageDetail_VMList.Count > 0)
                {
                    BindDetailData(packageDetail_VMList);
                    // Only completed details are serialized to JSON and passed with filePath to
                    // FileHelper.WriteFile.
                    saveWorkOrderDetail = packageDetail_VMList.Where(x => x.IsScanComplete).ToList();
                    FileHelper.WriteFile(_jsonSerializer.Serialize(saveWorkOrderDetail), filePath);
                    BindPicData(packageDetail_VMList);
                    // The scanned UPI is trimmed, stripped of CR and LF, and upper-cased before
                    // comparing with each upper-cased Upi; for example " ab12\r\n" matches "AB12".
                    // The count only serves as an existence check.
                    int currSequenceNo = packageDetail_VMList.Where(t => t.Upi.ToUpper() == upi.Trim().Replace("\r", "").Replace("\n", "").ToUpper()).Count();//当前订单扫描件数
                    if (currSequenceNo > 0)
                    {
                        var currScan = packageDetail_VMList.Where(t => t.Upi.ToUpper() == upi.Trim().Replace("\r", "").Replace("\n", "").ToUpper()).FirstOrDefault();
                        // currScan is non-null here because a match was counted. The hole view is
                        // built when the row has CncBarcode1, or when settings turn the hole
                        // bitmap off but the allocation chart on.
                        if (!string.IsNullOrEmpty(currScan?.CncBarcode1) || (packageSetting.IsHolebitmap == false && packageSetting.IsShowAllocationChart == true))
                        {
                            // Starts as an empty edge object. It is replaced only when the row has
                            // a non-empty OrderItemDetailId and Edges has items; that lookup may
                            // return null, hence the ?. on the Prfname fields below.
                            ItemDetailEdgeDto itemDetailEdge = new ItemDetailEdgeDto();
                            var currScanId = currScan.OrderItemDetailId;
                            if (currScanId != null)
                            {
                                if (currScanId != Guid.Empty)
                                {
                                    if ((Edges ?? new List<ItemDetailEdgeDto>()).Count > 0)
                                    {
                                        itemDetailEdge = Edges.Where(x => x.OrderItemDetailId == currScan.OrderItemDetailId)?.FirstOrDefault();
                                    }
                                }
                            }
                            //订单贴面饰面面积和订单完成数
                            float area = 0; List<string> orderAccomplish = new List<string>();
                            // Package codes are split by IsRecheckCompleted and PackageArea is
                            // summed over all packages. For example, A (done, 1.2) and B (not
                            // done, 0.8) give OrderAccomplish "A", OrderNoAccomplish "B", counts 1
                            // and 1, and area 2.0.
                            List<string> orderNoAccomplish = new List<string>();
                            package_VMList.Where(x => x.IsRecheckCompleted == true).ToList().ForEach(c =>
                            {
                                orderAccomplish.Add(c.PackageCode);
                            });
                            package_VMList.Where(x => x.IsRecheckCompleted == false).ToList().ForEach(c =>
                            {
                                orderNoAccomplish.Add(c.PackageCode);
                            });
                            package_VMList.ForEach(x =>
                            {
                                area += x.PackageArea;
                            });
                            // Size joins the dimensions with "*", so 600, 400 and 18 give
                            // "600*400*18". CurrSequenceNo comes from the package matching the
                            // PackageId of the first detail in the list, not of the scanned row.
                            var hole_VM = new HoleViewModel
                            {
                                cncBarcode1URL = currScan.CncBarcode1,
                                orderId = CurrScanOrderId,
                                upi = upi?.Trim().ToUpper(),
                                DetailName = currScan.DetailName,
                                Matname = currScan.Matname,
                                Size = currScan.Length.ToString() + "*" + currScan.Width.ToString() + "*" + currScan.Thk.ToString(),
                                Prfid1 = itemDetailEdge?.Prfname1,
                                Prfid2 = itemDetailEdge?.Prfname2,
                                Prfid3 = itemDetailEdge?.Prfname3,
                                Prfid4 = itemDetailEdge?.Prfname4,
                                PlanNo = " ",
                                SpecialProcess = currScan.SpecialProcess,
                                OrderArea = area,
                                PackageTotalCnt = package_VMList.Count,
                                PackagePicture = currScan.PackagePicture,
                                OrderAccomplish = String.Join(",", orderAccomplish),
                                OrderNoAccomplish = String.Join(",", orderNoAccomplish),
                                AccomplishCount = orderAccomplish.Count,
                                NoAccomplishCount = orderNoAccomplish.Count,
                                CurrSequenceNo =
                                package_VMList.Where(x => x.Id == packageDetail_VMList.FirstOrDefault()?.PackageId).FirstOrDefault().SequenceNo
                            };
                            // Material grid and the two numeric dimensions are set after the
                            // initializer; the hole view is then awaited before the input is
                            // reset.
                            hole_VM.Matgrid = currScan.Matgrid;
                            hole_VM.Length = currScan.Length;
                            hole_VM.Width = currScan.Width;
                            await this.ShowHoleBitmapAsync(hole_VM);
                        }

                    }
                }
            }
            // Runs on every path, clearing and focusing the UPI box for the next scan.
            txtUpi.Text = string.Empty;
            txtUpi.Focus();
        }

    }
}
