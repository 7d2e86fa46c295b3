namespace Fentavan.iShare.Client.Forms.Package.ScanForAutoOptimizationPackaging
{
    /// <summary>
    /// The kinds of message the scan screen's message line shows (its Loading's msgType), as the
    /// package scan screen numbers them: green, orange and black text.
    /// </summary>
    public enum InfoType
    {
        Secondary = -1,
        Warning = 0,
        Danger = 1
    }
}
