namespace Fentavan.Optimization.ImportFileSettings
{
    /// <summary>
    /// Csv is 0 and is the default; values follow declaration order.
    /// </summary>
    public enum ImportFileType
    {
        Csv,
        Xls,
        Xlsx,
        /// <summary>
        /// Columns of a fixed number of characters (the engine's import settings).
        /// </summary>
        FixedCharacterCount,
        /// <summary>
        /// An optimiser import-parameter setting (the engine allocation offers these).
        /// </summary>
        OptimizeImportParameterSetting
    }
}
