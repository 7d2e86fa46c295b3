namespace Fentavan.CustomMenu.LicenseVersions
{
    using System;
    using System.Threading.Tasks;
    using Volo.Abp.Application.Dtos;
    using Volo.Abp.Application.Services;

    /// <summary>
    /// License versions service.
    /// </summary>
    public interface ILicenseVersionsAppService : IApplicationService
    {
        /// <summary>
        /// Get paged list of license versions.
        /// </summary>
        /// <param name="input">input.</param>
        /// <returns>PagedResultDto.</returns>
        Task<PagedResultDto<LicenseVersionDto>> GetListAsync(GetLicenseVersionsInput input);

        /// <summary>
        /// Get a license version.
        /// </summary>
        /// <param name="id">id.</param>
        /// <returns>LicenseVersionDto.</returns>
        Task<LicenseVersionDto> GetAsync(Guid id);

        /// <summary>
        /// Delete a license version.
        /// </summary>
        /// <param name="id">id.</param>
        /// <returns>Task.</returns>
        Task DeleteAsync(Guid id);

        /// <summary>
        /// Create a license version.
        /// </summary>
        /// <param name="input">input.</param>
        /// <returns>LicenseVersionDto.</returns>
        Task<LicenseVersionDto> CreateAsync(LicenseVersionCreateDto input);

        /// <summary>
        /// Update a license version.
        /// </summary>
        /// <param name="id">id.</param>
        /// <param name="input">input.</param>
        /// <returns>LicenseVersionDto.</returns>
        Task<LicenseVersionDto> UpdateAsync(Guid id, LicenseVersionUpdateDto input);

        /// <summary>
        /// Check License Permission.
        /// </summary>
        /// <param name="permissionKey">permission Key.</param>
        /// <returns>bool.</returns>
        Task<bool> CheckLicenseAsync(string permissionKey);

        /// <summary>
        /// Get the License due time.
        /// </summary>
        /// <returns>DateTime.</returns>
        Task<DateTime> GetLicenseDueTimeAsync();
    }
}
