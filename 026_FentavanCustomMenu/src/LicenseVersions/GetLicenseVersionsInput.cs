namespace Fentavan.CustomMenu.LicenseVersions
{
    using Volo.Abp.Application.Dtos;

    /// <summary>
    /// This class is used to get paged list of <see cref="LicenseVersionDto"/>.
    /// </summary>
    public class GetLicenseVersionsInput : PagedAndSortedResultRequestDto
    {
        /// <summary>
        /// Gets or sets filterText.
        /// </summary>
        public string FilterText { get; set; }

        /// <summary>
        /// Gets or sets machineCode.
        /// </summary>
        public string MachineCode { get; set; }

        /// <summary>
        /// Gets or sets licenseFile.
        /// </summary>
        public string LicenseFile { get; set; }
    }
}
