namespace Fentavan.CustomMenu.LicenseVersions
{
    using System;
    using Volo.Abp.Application.Dtos;

    /// <summary>
    /// This Dto class is used to return licenseVersions information.
    /// </summary>
    public class LicenseVersionDto : EntityDto<Guid>
    {
        /// <summary>
        /// Gets or sets MachineCode.
        /// </summary>
        public string MachineCode { get; set; }

        /// <summary>
        /// Gets or sets LicenseFile.
        /// </summary>
        public string LicenseFile { get; set; }
    }
}
