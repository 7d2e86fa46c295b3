namespace Fentavan.EngineeringOrder.Settings
{
    /// <summary>
    /// Defaults of the engineering-order import settings.
    /// </summary>
    public static class ImportOrderSettingConsts
    {
        /// <summary>
        /// The source column that holds a row's id.
        /// </summary>
        public const string DefaultRowIdField = "BZDM";

        /// <summary>
        /// Digits of a generated UPI, 14 by default.
        /// </summary>
        public const int UPISerialNumberDigits = 14;
    }
}
