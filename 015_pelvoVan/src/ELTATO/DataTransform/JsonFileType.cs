namespace ELTATO.DataTransform
{
    /// <summary>
    /// The two kinds of JSON order file: KJL design data or CAXA BOM.
    /// </summary>
    public enum JsonFileType
    {
        KJL,
        CAXA
    }
}
