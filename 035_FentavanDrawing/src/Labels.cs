namespace Fentavan.Drawing
{
    /// <summary>
    /// Messages of the part loaders; {0} is the part's barcode or the inner error.
    /// </summary>
    internal static class Labels
    {
        internal const string Err_Parts_Has_No_Contour = "Part {0} has no contour.";
        internal const string Err_Parts_Matching_Failed = "The part could not be read: {0}";
    }
}
