namespace Fentavan.CustomMenu.LicenseVersions
{
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// This class is used to create/update license versions.
    /// </summary>
    public class LicenseVersionUpdateDto
    {
        /// <summary>
        /// Gets or sets MachineCode.
        /// </summary>
        [Required]
        [StringLength(100)]
        public string MachineCode { get; set; }

        /// <summary>
        /// Gets or sets LicenseFile.
        /// </summary>
        [Required]
        public string LicenseFile { get; set; }
    }
}
