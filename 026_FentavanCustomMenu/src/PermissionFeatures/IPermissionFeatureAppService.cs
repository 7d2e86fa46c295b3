namespace Fentavan.CustomMenu.PermissionFeatures
{
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using Volo.Abp.Application.Services;
    using Volo.Abp.PermissionManagement;

    /// <summary>
    /// IPermissionFeatureAppService
    /// </summary>
    public interface IPermissionFeatureAppService : IApplicationService
    {
        /// <summary>
        /// 复制权限功能（切换账户）
        /// </summary>
        /// <returns>permission-features</returns>
        Task<List<PermissionGrantInfoDto>> GetPermissionGrantInfoDtoAsync();

        /// <summary>
        /// 返回所有权限组的标题
        /// </summary>
        /// <returns>Task</returns>
        Task<List<PermissionGroupDto>> GetPermissionGrantHeadInfoDtoAsync();

        /// <summary>
        /// 导出独立角色的权限
        /// </summary>
        /// <param name="providerName">providerName</param>
        /// <param name="providerKey">providerKey</param>
        /// <returns>Task</returns>
        Task<GetPermissionListResultDto> GetPermissionListResultDtoAsync(string providerName, string providerKey);

        /// <summary>
        /// 更新权限
        /// </summary>
        /// <param name="providerName">providerName</param>
        /// <param name="providerKey">providerKey</param>
        /// <param name="updatePermissionsDto">更新权限dto</param>
        /// <returns>Task</returns>
        Task UpdatePermissionResultAsync(string providerName, string providerKey, UpdatePermissionsDto updatePermissionsDto);

        /// <summary>
        /// 导出独立角色的权限Name列表
        /// </summary>
        /// <param name="providerName">providerName</param>
        /// <param name="providerKey">providerKey</param>
        /// <returns>Task</returns>
        Task<GetPermissionListResultDto> GetPermissionNameListResultDtoAsync(string providerName, string providerKey);

        /// <summary>
        /// 是否检查策略
        /// </summary>
        /// <param name="policyName">policyName </param>
        /// <returns>Task </returns>
        Task<bool> IsCheckPolicyAsync(string policyName);
    }
}
