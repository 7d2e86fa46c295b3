using Fentavan.SplitOrder.IXChecks;
using System.Threading.Tasks;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.SplitOrder.Audit.Contracts
{
    /// <summary>
    /// 本地IXChecksAppService合同
    /// </summary>
    public interface ILocalIXChecksAppService : ITransientDependency
    {
        /// <summary>
        /// 检查是否已存在IX/PVC报文文档
        /// </summary>
        /// <param name="orderId"></param>
        /// <returns></returns>
        Task<IXCheckViewDto> CheckAsync(string orderId);
    }
}
