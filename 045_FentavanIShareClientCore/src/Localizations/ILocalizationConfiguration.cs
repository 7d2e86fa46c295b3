using Microsoft.Extensions.Localization;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Core.Localizations
{
    /// <summary>
    /// 本地化配置接口
    /// </summary>
    public interface ILocalizationConfiguration : ISingletonDependency
    {
        /// <summary>
        /// 定位器
        /// </summary>
        LocalizedString this[string name] { get; }
    }
}
