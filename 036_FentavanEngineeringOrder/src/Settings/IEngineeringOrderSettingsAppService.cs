/*
 * Declares reading and writing of the engineering-order parameter settings as one
 * EngineeringOrderSettingDto.
 */
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.EngineeringOrder.Settings
{
    /// <summary>
    /// 参数设置
    /// </summary>
    public interface IEngineeringOrderSettingsAppService : IApplicationService
    {
        /// <summary>
        /// 获取参数设置
        /// </summary>
        Task<EngineeringOrderSettingDto> GetAsync();
        /// <summary>
        /// Takes the same DTO type that GetAsync returns and returns nothing, so the whole settings
        /// object is sent back on each write.
        /// </summary>
        Task UpdateAsync(EngineeringOrderSettingDto input);
    }
}
