using Fentavan.StandardOrder.StandardProductProcessDataDrawings;
using System;
using System.Collections.Generic;

namespace Fentavan.iShare.Client.Forms.StandardOrder.StandardProductProcessDatas.ViewModels
{
    /// <summary>
    /// A drawing of a standard product's process data, as the drawing screen lists it.
    /// </summary>
    public class StandardProductProcessDataDrawingViewModel
    {
        public Guid Id { get; set; }
        public string DRAWINGTYPE { get; set; }
        public string DRAWINGFileToken { get; set; }
        public string FileExtension { get; set; }
    }
}
