namespace pelvoVan.Application.Enums
{
    /// <summary>
    /// Result of the hardware key check.
    /// </summary>
    public enum LicenseKeyStatus
    {
        LoginSucceed,
        LoginFailed,
        DueTime,
        Error
    }
}
