using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Services;

namespace Fentavan.CustomMenu.CustomizeMenus
{
    /// <summary>
    /// 自定义菜单
    /// </summary>
    public interface ICustomizeMenuAppService : IApplicationService
    {
        /// <summary>
        /// 获取列表(all)
        /// </summary>
        /// <returns>CustomizeMenuDto</returns>
        Task<List<CustomizeMenuDto>> GetListAsync(GetCustomizeMenuInput input);

        /// <summary>
        /// 获取详情
        /// </summary>
        /// <param name="id">id</param>
        /// <returns>CustomizeMenuDto</returns>
        Task<CustomizeMenuDto> GetAsync(Guid id);

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="id">id</param>
        /// <returns>Task</returns>
        Task DeleteAsync(Guid id);

        /// <summary>
        /// 创建
        /// </summary>
        /// <param name="input">input</param>
        /// <returns>CustomizeMenuDto</returns>
        Task<CustomizeMenuDto> CreateAsync(CustomizeMenuCreateDto input);

        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="id">Id</param>
        /// <param name="input">input</param>
        /// <returns>CustomizeMenuDto</returns>
        Task<CustomizeMenuDto> UpdateAsync(Guid id, CustomizeMenuUpdateDto input);

        /// <summary>
        /// 删除所有自定义菜单
        /// </summary>
        /// <returns>Task</returns>
        Task ClearAsync();

        /// <summary>
        /// 初始化菜单数据
        /// </summary>
        /// <returns>Task</returns>
        Task InitDataAsync();

        /// <summary>
        /// 自定义化菜单列表
        /// Tags系统类型， 需要根据面料 工艺  系统 lang type 来判断
        /// </summary>
        /// <param name="input">input</param>
        /// <returns>list</returns>
        Task<List<CustomizeMenuDto>> GetCustomizeMenuListAsync(GetCustomizeMenuInput input);

        /// <summary>
        /// 获取App菜单列表
        /// </summary>
        /// <param name="input">input</param>
        /// <returns>CustomizeMenuDto</returns>
        Task<List<CustomizeMenuDto>> GetAppMenuListAsync(GetCustomizeMenuInput input);

        /// <summary>
        /// 获取Web菜单
        /// </summary>
        /// <param name="input">input</param>
        /// <returns>CustomizeMenuDto</returns>
        Task<List<CustomizeMenuDto>> GetWebMenuListAsync(GetCustomizeMenuInput input);

        /// <summary>
        /// 获取win界面平台菜单
        /// </summary>
        /// <param name="input">input</param>
        /// <returns>CustomizeMenuDto</returns>
        Task<List<CustomizeMenuDto>> GetWinMenuListAsync(GetCustomizeMenuInput input);
    }
}
