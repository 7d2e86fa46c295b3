using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.Dictionary.PageConfigurations
{
    /// <summary>
    /// 页面设置
    /// </summary>
    public interface IPageConfigurationAppService : IApplicationService
    {
        /// <summary>
        /// Page layout settings are keyed by RouteKey string as well as by id.
        /// </summary>
        Task<PagedResultDto<PageConfigurationDto>> GetListAsync(GetPageConfigurationInput input);

        Task<PageConfigurationDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<PageConfigurationDto> CreateAsync(PageConfigurationCreateOrUpdateDto input);

        Task<PageConfigurationDto> UpdateAsync(Guid id, PageConfigurationCreateOrUpdateDto input);

        /// <summary>
        ///获取页面配置 
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        Task<PageConfigurationDto> GetPageConfigAsync(string key);

        /// <summary>
        /// 保存页面配置设置
        /// </summary>
        /// <param name="dto"></param>
        /// <returns></returns>
        Task<PageConfigurationDto> SavePageConfigAsync(PageConfigurationCreateOrUpdateDto dto);

        /// <summary>
        /// Removes the saved configuration for a route key.
        /// </summary>
        Task DeletePageConfigAsync(string key);
        /// <summary>
        ///获取当前租户页面配置
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        Task<PageConfigurationDto> GetPageConfigByTenantAsync(string key);

        /// <summary>
        ///保存当前租户页面配置
        /// </summary>
        /// <param name="dto"></param>
        /// <returns></returns>
        Task<PageConfigurationDto> SavePageConfigByTenantAsync(PageConfigurationCreateOrUpdateDto dto);
        /// <summary>
        ///清除页面配置
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        Task DeletePageConfigByTenantAsync(string key);
    }
}
