/*
 * Supplies length limits for the drawing type, file token and extension, and a default sort
 * clause, for StandardProductProcessDataDrawing data.
 */
namespace Fentavan.StandardOrder.StandardProductProcessDataDrawings
{
    public static class StandardProductProcessDataDrawingConsts
    {
        private const string DefaultSorting = "{0}DRAWINGTYPE asc";
    
        public const int DRAWINGTYPEMaxLength = 100;
        public const int DRAWINGFileTokenMaxLength = 100;
        public const int FileExtensionMaxLength = 100;
        

        public static string GetDefaultSorting(bool withEntityName)
        {
            // True yields "StandardProductProcessDataDrawing.DRAWINGTYPE asc"; false yields
            // "DRAWINGTYPE asc".
            return string.Format(DefaultSorting, withEntityName ? "StandardProductProcessDataDrawing." : string.Empty);
        }
    }
}
