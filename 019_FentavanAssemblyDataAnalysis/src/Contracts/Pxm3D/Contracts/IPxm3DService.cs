/*
 * Defines one asynchronous call that takes a PxmUploadInputDto and returns an OrderView.
 */
using System.Threading.Tasks;
using Fentavan.AssemblyDataAnalysis.Models;
using Fentavan.AssemblyDataAnalysis.Views;
using Volo.Abp.DependencyInjection;

namespace Fentavan.AssemblyDataAnalysis.Contracts.Pxm3D.Contracts
{
    /// <summary>
    /// Because it derives from ABP's ITransientDependency, its implementation is registered
    /// automatically and a new instance is created each time it is resolved.
    /// </summary>
    public interface IPxm3DService : ITransientDependency
    {
        /// <summary>
        /// 进入3d制造
        /// </summary>
        /// <param name="input">pxm3d的待制造稿件</param>
        /// <returns>制造结果</returns>
        Task<OrderView> CreatePxm3DAsync(PxmUploadInputDto input);
    }
}
