using ELTATO.DataTransform.Optimize;
using ELTATO.DataTransform.ViewModels;

namespace ELTATO.DataTransform.Interfaces
{
    /// <summary>
    /// 优化文件服务: one optimisation run through the optimizer's batch programs.
    /// </summary>
    public interface IOptimizeFileContract
    {
        OptimizeResult OptimizeExecute(OptimizeParameterViewModel optimizeParameterViewModel);

        void Fix(string path, bool isSaveBak);
    }
}
