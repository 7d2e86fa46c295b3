namespace pelvoVan.Application.Enums
{
    /// <summary>
    /// Result of the hardware key check, or of the licence file that the key version reads.
    /// </summary>
    public enum LicenseKeyStatus
    {
        LoginSucceed,
        LoginFailed,
        DueTime,
        Error,
        Expired,
        Unauthorized,
        Unqualified,
        MissingAuthorizeFile,
        NoSupportAuthorizeFile,
        InvalidAuthorizeFile
    }
}
