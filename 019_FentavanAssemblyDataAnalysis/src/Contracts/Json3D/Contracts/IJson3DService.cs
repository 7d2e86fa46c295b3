using System.Threading.Tasks;
using Fentavan.AssemblyDataAnalysis.Models;
using Fentavan.AssemblyDataAnalysis.Views;
using Newtonsoft.Json.Linq;
using Volo.Abp.DependencyInjection;

namespace Fentavan.AssemblyDataAnalysis.Contracts.Json3D.Contracts
{
    /// <summary>
    /// Registered through ITransientDependency, so each resolution gets a new instance.
    /// Implementations should not keep per-order state between calls. Both methods default to
    /// checking manufacturing rules and skipping the PXM-B stream. Pass isGetPXM_B as true only
    /// when the machine file is wanted in the returned OrderView.
    /// </summary>
    public interface IJson3DService : ITransientDependency
    {

        /// <summary>
        /// Json3d上传处理
        /// </summary>
        /// <param name="input">测试请求信息</param>
        /// <param name="pageConfig">3d图表示</param>
        /// <param name="rules">2d规则</param>
        /// <param name="isCheckRule">是否检查稿件是否符合制造规则</param>
        /// <param name="isGetPXM_B">是否获取pxmB文件流</param>
        Task<OrderView> AuditJson3DAsync(JsonUploadInputDto input, PageConfig pageConfig,JArray rules,bool isCheckRule = true,bool isGetPXM_B = false);

        /// <summary>
        /// Json3d制造接口
        /// </summary>
        /// <param name="model">稿件信息</param>
        /// <param name="pageConfig">Json图表示法</param>
        /// <param name="rules">2d规则</param>
        /// <param name="isCheckRule">是否检查稿件是否符合制造规则</param>
        /// <param name="isGetPXM_B">是否获取pxmB文件流</param>
        /// <returns>稿件校验处理结果</returns>
        Task<OrderView> AuditJson3DRequest(JsonCheckRequestDto model,PageConfig pageConfig,JArray rules,bool isCheckRule = true,bool isGetPXM_B = false);
    }
}
