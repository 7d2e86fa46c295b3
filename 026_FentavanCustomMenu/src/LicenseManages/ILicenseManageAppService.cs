namespace Fentavan.CustomMenu.LicenseManages
{
    using System.Threading.Tasks;
    using Volo.Abp.Application.Services;

    /// <summary>
    /// 许可证管理接口类
    /// </summary>
    public interface ILicenseManageAppService : IApplicationService
    {
        /// <summary>
        /// 获取注册窗口详情
        /// </summary>
        /// <returns>Task</returns>
        Task<LicenseManageDto> GetLicenseManageAsync();
    }
}
