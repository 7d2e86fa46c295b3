namespace Fentavan.iShare.Client.Forms.CustomizeProject.ExcelGenerateEdgeProgram
{
    /// <summary>
    /// The edge-program import's setting as the screen saves it: the folder it reads the Excel files
    /// from, the interval of its timer and the sheet column that holds the batch number.
    /// </summary>
    public class ExcelGenerateEdgeProgramViewModel
    {
        public string Path { get; set; }

        public int Time { get; set; }

        public int BatchColumnNo { get; set; }
    }
}
