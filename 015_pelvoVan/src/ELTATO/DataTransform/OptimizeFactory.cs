/*
 * Runs an optimisation with optional retries, repairs a file by path, and builds panels through an
 * auto executor, with each call creating its own service. The optimisation overload runs once,
 * then retries up to TryCount more times with a one-second pause before each retry, stopping at
 * the first Success. Fix and the APS overload forward their arguments once and add no logic of
 * their own.
 */
using ELTATO.DataTransform.Interfaces;
using ELTATO.DataTransform.Optimize;
using ELTATO.DataTransform.Services;
using ELTATO.DataTransform.ViewModels;
using pelvoVan.Application.Optimize.Contracts;
using pelvoVan.Application.Optimize.Services;
using pelvoVan.Application.ViewModels;
using System;
using System.Threading;

namespace ELTATO.DataTransform
{
    /// <summary>
    /// Optimize工厂
    /// </summary>
    [Serializable]
    public class OptimizeFactory
    {
        /// <summary>
        /// 执行优化操作
        /// </summary>
        /// <param name="optimizeParameterViewModel"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public static OptimizeResult Create(OptimizeParameterViewModel optimizeParameterViewModel)
        {
            IOptimizeFileContract optimizeFileContract = new OptimizeFileService();
            var result = optimizeFileContract.OptimizeExecute(optimizeParameterViewModel);
            // With TryCount 0 the first result is returned as is, whatever its ResultType; a passing
            // first result is returned as is too.
            if (optimizeParameterViewModel.TryCount == 0 || result.ResultType == OptimizeResultType.Success)
                return result;
            // The loop counts down from TryCount to 1, so TryCount 3 gives at most four runs in
            // total and up to three seconds of waiting. A negative TryCount skips the loop and
            // returns the first result.
            for (int i = optimizeParameterViewModel.TryCount; i > 0; i--)
            { 
                // Sleep blocks the calling thread for each pause, so a caller on a UI thread stays
                // unresponsive while retries run.
                Thread.Sleep(1000);
                result = optimizeFileContract.OptimizeExecute(optimizeParameterViewModel);
                if (result.ResultType == OptimizeResultType.Success)
                    break;
            }
            // When every retry fails, the result of the last attempt is returned, not the first.
            return result;
        }
        /// <summary>
        /// Fix修复
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public static void Fix(string path, bool isSaveBak=false)
        {
            IOptimizeFileContract optimizeFileContract = new OptimizeFileService();
            // The path and isSaveBak flag are forwarded unchanged, and no result comes back to the
            // caller.
            optimizeFileContract.Fix(path,isSaveBak);
        }
        /// <summary>
        /// 自动创建苏打原板
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public static Fentavan.Utility.Data.OperationResult Create(APSOptimizeParameterViewModel optimizeParameterViewModel)
        {
            IAutoPanelSizerExecute execute = new AutoPanelSizerExecute();
            // The OperationResult from BuildUp is returned as is. This overload is chosen only by
            // its APSOptimizeParameterViewModel argument type.
            return execute.BuildUp(optimizeParameterViewModel);
        }
    }
}
