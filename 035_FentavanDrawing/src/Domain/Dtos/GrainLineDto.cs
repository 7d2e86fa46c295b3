using System.Drawing;

namespace Fentavan.Drawing.Domain.Dtos
{
    /// <summary>
    /// An area of the part the preview keeps free of remark labels: its centre, and its extent
    /// along X (width) and Y (height).
    /// </summary>
    public class GrainLineDto
    {
        public PointF Center { get; set; }

        public float SizeX { get; set; }

        public float SizeY { get; set; }
    }
}
