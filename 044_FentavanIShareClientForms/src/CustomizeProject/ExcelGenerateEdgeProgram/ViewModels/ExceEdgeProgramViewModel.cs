using System;

namespace Fentavan.iShare.Client.Forms.CustomizeProject.ExcelGenerateEdgeProgram
{
    /// <summary>
    /// One edge-banding program file that the Excel import wrote: its row number in the list, its
    /// path and when it was written.
    /// </summary>
    public class ExceEdgeProgramViewModel
    {
        public int Id { get; set; }

        public string Path { get; set; }

        public DateTime CreationTime { get; set; }
    }
}
