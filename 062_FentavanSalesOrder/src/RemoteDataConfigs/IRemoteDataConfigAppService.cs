using Fentavan.SalesOrder.RemoteDataConfigs.Dtos;
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SalesOrder.RemoteDataConfigs
{
    /// <summary>
    /// CRUD contract for remote data configs, plus copy.
    /// </summary>
    public interface IRemoteDataConfigAppService : IApplicationService
    {
        /// <summary>
        /// 获取远程数据配置列表
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task<PagedResultDto<RemoteDataConfigDto>> GetListAsync(GetRemoteDataConfigsInput input);

        /// <summary>
        /// 获取远程数据配置
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        Task<RemoteDataConfigDto> GetAsync(Guid id);

        /// <summary>
        /// 删除远程数据配置
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        Task DeleteAsync(Guid id);

        /// <summary>
        /// 创建远程数据配置
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task<RemoteDataConfigDto> CreateAsync(RemoteDataConfigCreateDto input);

        /// <summary>
        /// 更新远程数据配置
        /// </summary>
        /// <param name="id"></param>
        /// <param name="input"></param>
        /// <returns></returns>
        Task<RemoteDataConfigDto> UpdateAsync(Guid id, RemoteDataConfigUpdateDto input);

        /// <summary>
        /// 复制远程配置
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task<RemoteDataConfigDto> CopyRemoteConfigAsync(Guid id);
    }
}
