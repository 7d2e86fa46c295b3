/*
 * Contract for checking assembly data: a JsonCheckRequestDto goes in and a ResponseModel comes
 * back.
 */
using Fentavan.AssemblyDataAnalysis.Models;
using Fentavan.SalesOrder.JsonCheck;
using System.Threading.Tasks;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.SplitOrder.Audit.Contracts
{
    /// <summary>
    /// Transient, so each resolution yields a new instance.
    /// </summary>
    public interface ILocalJsonCheckAppService : ITransientDependency
    {
        /// <summary>
        /// 装配数据验证
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        Task<ResponseModel> CheckAsync(Fentavan.SalesOrder.JsonCheck.JsonCheckRequestDto param);
    }

}
