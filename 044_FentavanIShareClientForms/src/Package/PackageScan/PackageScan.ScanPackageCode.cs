/*
 * Checks a scanned package against the server, refreshes the package and detail grids, and fires
 * completion triggers once the order's packages are done. A timer separately flushes package
 * detail entries saved to a local JSON file. ScanPackageCode fetches the order's packages and
 * filters them by the scan rules. It then decides packaging and order completion, loads the
 * scanned package's details and statistics, and records that package in the currPackage,
 * CurrScanOrderId and CurrScanPackageId fields. timer2_Tick creates the file holding an empty list
 * when it is missing, and otherwise hands its entries to UpdatePackageDetailDataAsync.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Fentavan.iShare.Client.Core;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Package.PackageScan.ViewModels;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.Package.Packages;
using Fentavan.Package.PackageDetails;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Json;
using Volo.Abp.ObjectMapping;
using DevExpress.XtraSplashScreen;
using static DevExpress.Utils.Taskbar.Native.TaskbarNatives;
using Newtonsoft.Json;
using static System.Net.Mime.MediaTypeNames;
using System.Media;
using Fentavan.Utility.IO;
namespace Fentavan.iShare.Client.Forms.Package.PackageScan
{
    public partial class PackageScan : DevExpress.XtraEditors.XtraUserControl, ITransientDependency
    {  
        /// <summary>
        /// Returns true when the check and refresh succeed. Any exception has its message shown
        /// through Loading and returns false, and the overlay form is closed in every case.
        /// </summary>
        private async Task<bool> ScanPackageCode(PackageDto package)
        {
            var splashScreenManager = SplashScreenManager.ShowOverlayForm(this);
            try
            {
                // PersonValue loses leading and trailing commas before it is sent, so ",a,b,"
                // becomes "a,b".
                var result=await _packageAppService.CheckPackageAsync(package.PackageCode,package.OrderId,PersonValue.Trim(','));
                // Rows with LevelType SubDelete are always dropped. When scanRules has entries,
                // only rows whose PACategory is listed are also kept.
                if (scanRules!=null&&scanRules.Count>0)
                {
                    packageData = _objectMapper.Map<IReadOnlyList<PackageDto>, List<PackageModel>>(result.Where(x=>x.LevelType!=Fentavan.Package.Packages.PackageType.SubDelete&scanRules.Contains(x.PACategory)).ToList());
                }
                else
                {
                    packageData = _objectMapper.Map<IReadOnlyList<PackageDto>, List<PackageModel>>(result.Where(x => x.LevelType != Fentavan.Package.Packages.PackageType.SubDelete).ToList());
                }
                
                var model = package;
                // Packaging of this TypeName counts as complete when none of its codes contains
                // prePageAgeCode and every optimization package of that type is rechecked. With no
                // optimization packages both counts are 0, so the second test holds.
                if (packageData.Where(x => x.PackageCode.Contains(prePageAgeCode)&&x.TypeName== model.TypeName).Count()<=0&&
                   packageData.Where(x => x.IsOptimizationPackage && x.IsRecheckCompleted && x.TypeName == model.TypeName).Count()== packageData.Where(x => x.IsOptimizationPackage && x.TypeName == model.TypeName).Count())
                {
                    // Errors from the packaging trigger are swallowed so the scan still goes on to
                    // refresh the screen.
                    try
                    {
                        await _packageAppService.TriggerPackagingCompletionAsync(model);
                    }
                    catch {}
                }
                // Order completion looks at all filtered rows, whatever their type. The loop stops
                // at the first code containing prePageAgeCode or the first optimization package
                // not yet rechecked.
                var isSuccess=true;
                foreach (var item in packageData.Select(t=>t.PackageCode).ToList())
                {
                    if (item.Contains(prePageAgeCode))
                    {
                        isSuccess = false;
                        break;
                    }
                    // When codes repeat, only the first row with that code is tested.
                    if (packageData.Where(x=>x.PackageCode== item).FirstOrDefault().IsOptimizationPackage &&
                        !packageData.Where(x => x.PackageCode == item).FirstOrDefault().IsRecheckCompleted)
                    { 
                        isSuccess = false;
                        break;
                    }
                }
                // On success the completion sound plays, isPlay is cleared and the success message
                // is shown before the order trigger is called.
                if (isSuccess)
                {
                    Fentavan.iShare.Client.Forms.Shared.Helpers.SoundPlayerHelper.SoundPlayer("订单完成包装");
                    isPlay = false;
                    Loading(false, L["Package::PackageIsSuccesfully"], -1);
                    // Errors from the order completion trigger are ignored, so the grids below
                    // still refresh.
                    try
                    {
                       await _packageAppService.TriggerOrderIdCompletionAsync(packageData?.FirstOrDefault().OrderId);
                    }
                    catch {}
                }   
                
                // The grid and the count both reflect the filtered list, not the raw server
                // result.
                PackageParentGird.DataSource =packageData;
                CurrPackageCount.Text = packageData.Count.ToString();

                currPackage = package;
                CurrScanOrderId = package.OrderId;
                CurrScanPackageId = package.Id;

               
                // Details are fetched only for the scanned package. When none come back, the
                // detail grid keeps its previous data source.
                var packageDetailList = await _packageDetailAppService.GetPackageDetailListAsync(new Fentavan.Package.PackageDetails.GetPackageDetailsInput
                {
                     PackageId=package.Id
                });
                if (packageDetailList?.Count>0)
                {
                    packageDetailData = _objectMapper.Map<List<PackageDetailDto>, List<PackageDetailModel>>(packageDetailList);
                    PackageDetailGrid.DataSource =packageDetailData;                 
                }
                await GetOrderStatisticsData(CurrScanOrderId);
                // OrderId is set to "0000" only after the statistics for CurrScanOrderId have
                // loaded.
                OrderId = "0000";
                Loading(false, L["Package::PackageCheckIsSuccesfully"], -1);                
                return true;
            }
            catch (Exception ex)
            {
                Loading(false,ex.Message,0);
                return false;
            }
            finally
            {
                SplashScreenManager.CloseOverlayForm(splashScreenManager);
            }
            
        }
        /// <summary>
        /// Runs on each tick of the timer, making sure the folder and file exist before any read.
        /// </summary>
        private async void timer2_Tick(object sender, EventArgs e)
        {
            if (!Directory.Exists(baseDir))
            {
                Directory.CreateDirectory(baseDir);
            }
            if (!File.Exists(filePath))
            {
                // The handle from File.Create is closed so CreateText can open the same path; the
                // new file then holds a serialized empty list.
                File.Create(filePath).Close();
                List<PackageDetailModel> aa = new List<PackageDetailModel>();
                using (StreamWriter ss = File.CreateText(filePath))
                {
                    JsonSerializer jsonSerializer = new JsonSerializer();

                    jsonSerializer.Serialize(ss, aa);
                }
            }
            else
            {
                var tt = FileHelper.ReadFile(filePath);
                if (!string.IsNullOrEmpty(tt))
                {
                    // A null result from deserializing counts as an empty list, so nothing is
                    // sent.
                    var aa = _jsonSerializer.Deserialize<List<PackageDetailModel>>(tt);
                    if ((aa ?? new List<PackageDetailModel>()).Count() > 0)
                    {
                        // The file is reset to an empty list only after the update finishes. If
                        // the update throws, the file keeps its entries for the next tick; if scans
                        // were written to it during the update, it is left for the next tick too.
                        await UpdatePackageDetailDataAsync(aa, false);
                        if (FileHelper.ReadFile(filePath) == tt)
                            FileHelper.WriteFile(_jsonSerializer.Serialize(new List<PackageDetailModel>()), filePath);
                    }
                }
            }
        }

        /// <summary>
        /// Disposes the designer components container when one exists, then the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
