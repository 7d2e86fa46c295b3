using System.Threading.Tasks;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.BasicSetup.CustomizeActionMounts.Local
{
    /// <summary>
    /// iShare本地客户化的处理接口
    /// </summary>
    public interface ICustomizeActionHandler : ITransientDependency
    {
        /// <summary>
        /// 处理iShare提醒事件
        /// </summary>
        Task HandleEventAsync(Fentavan.IShare.Client.Core.CustomizeActions.CustomizeActionModel model);
    }
}
