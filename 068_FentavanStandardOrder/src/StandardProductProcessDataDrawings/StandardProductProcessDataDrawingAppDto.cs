/*
 * Flat summary of a drawing keyed by item code, reporting through HasFile whether a file exists
 * instead of carrying the file token.
 */
namespace Fentavan.StandardOrder.StandardProductProcessDataDrawings
{
    public class StandardProductProcessDataDrawingAppDto
    {
        public string ItemCode { get; set; }
        public string DrawingType { get; set; }
        public bool HasFile { get; set; }
        public string FileExtension { get; set; }
    }
}
