/*
 * Contract for a service that runs an optimization for one CSV file under an OptimizeSettingDto.
 * It takes a saw file and a required minute timeout.
 */
using DevExpress.XtraSplashScreen;
using Fentavan.Utility.Data;
using Fentavan.ProductionScheduling.OptimizeSettings;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.Optimization.Contracts
{
    /// <summary>
    /// ICSVOptimizationService declares an OptimizeCreateAsync with the same parameters, so the two
    /// can be changed together.
    /// </summary>
    public interface IOptimizationService : ITransientDependency
    {
        /// <summary>
        /// 优化脚本
        /// </summary>
        /// <param name="newcsvFile_Path"></param>
        /// <param name="optimizeSettingDto"></param>
        /// <returns></returns>
        Task<OperationResult> OptimizeCreateAsync(string newcsvFile_Path, OptimizeSettingDto optimizeSettingDto, string sawFile, int minuteTimeOut, bool isBatchOptimize = false, string planNo = "", List<string> generateCsvPath = null);
    }
}
