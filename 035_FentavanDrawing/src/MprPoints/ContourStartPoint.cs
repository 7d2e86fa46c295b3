using ScRmf4gOveZrDJrVAxj;

namespace MprPoints
{
    /// <summary>
    /// Point that marks a contour start, tagged with the KP point type.
    /// </summary>
    internal class ContourStartPoint : WyuNZJgj4eEmYaheQY0
    {
        public ContourStartPoint()
        {
            this.WMRhY5cnW6 = Fentavan.Drawing.Application.MPRCoordinateConvert.Constant.Pointinfo.PointType.KP;
        }
        /// <summary>
        /// The base constructor runs first, then the type is set here, so the KP tag overrides
        /// whatever the base assigns.
        /// </summary>
        public ContourStartPoint(int number)
            : base()
        {
            this.WMRhY5cnW6 = Fentavan.Drawing.Application.MPRCoordinateConvert.Constant.Pointinfo.PointType.KP;
            this.l73q1fgxRa = number;
        }
    }
}
