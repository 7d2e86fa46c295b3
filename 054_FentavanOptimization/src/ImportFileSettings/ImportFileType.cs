namespace Fentavan.Optimization.ImportFileSettings
{
    /// <summary>
    /// Csv is 0 and is the default; values follow declaration order.
    /// </summary>
    public enum ImportFileType
    {
        Csv,
        Xls,
        Xlsx
    }
}
