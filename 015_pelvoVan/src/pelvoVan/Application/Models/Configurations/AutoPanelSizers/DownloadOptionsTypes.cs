namespace pelvoVan.Application.Models.Configurations.AutoPanelSizers
{
    /// <summary>
    /// Keys of the rotation angles a download may use.
    /// </summary>
    public static class DownloadOptionsTypes
    {
        public const string RotationAngleValue90 = "RotationAngle_Value_90";
        public const string RotationAngleValue180 = "RotationAngle_Value_180";
        public const string RotationAngleValue270 = "RotationAngle_Value_270";
        public const string RotationAngleValue360 = "RotationAngle_Value_360";
    }
}
