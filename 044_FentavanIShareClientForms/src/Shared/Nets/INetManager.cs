using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.Shared.Nets
{
    /// <summary>
    /// 网络管理器
    /// </summary>
    public interface INetManager : ITransientDependency
    {
        /// <summary>
        /// 获取当前软件运用的计算机的SID
        /// </summary>
        /// <returns></returns>
        string GetComputerSID();
    }
}
