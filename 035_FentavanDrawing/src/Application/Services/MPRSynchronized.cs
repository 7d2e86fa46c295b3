using Fentavan.Drawing.Application.MPRCoordinateConvert.ObjectModel;

namespace Fentavan.Drawing.Application.Services
{
    /// <summary>
    /// Turns one MPR program into the drawing's coordinate system: when its longest straight
    /// contour line lies along X the program is turned a quarter clockwise about the panel centre
    /// and written back (a copy of the original is kept beside it).
    /// </summary>
    internal class MPRSynchronized
    {
        /// <summary>Leave programs with holes unchanged.</summary>
        public bool IsFilter { get; set; }

        /// <summary>
        /// Converts the file in place. Returns an empty text on success, else the reason.
        /// </summary>
        public string SynchronizedProcess(string mprFile)
        {
            var convertInfo = new MPRCoordinateConvertInfo { IgnoreFilesWithHoles = IsFilter };
            return convertInfo.ConvertByLongestLine(mprFile);
        }
    }
}
