namespace pelvoVan.Application.Services.Extensions
{
    /// <summary>
    /// The KJL converter's parameter names: a string table whose texts are not in the first commit and
    /// are not recovered here, so reading an entry throws and the KJL conversion stops.
    /// </summary>
    public static class PVListConstString
    {
        public static string Key_MaterialNo => throw new System.NotSupportedException("Hidden string 'PVListConstString.Key_MaterialNo' of the order converter is not in the first commit.");
        public static string Key_P70THICK => throw new System.NotSupportedException("Hidden string 'PVListConstString.Key_P70THICK' of the order converter is not in the first commit.");
        public static string Param_ChangeBackEdgeColor => throw new System.NotSupportedException("Hidden string 'PVListConstString.Param_ChangeBackEdgeColor' of the order converter is not in the first commit.");
    }
}
