namespace Fentavan.Drawing.Core.Enums
{
    /// <summary>
    /// Direction code of a contour element as the XML loader writes it into DIR (as its number):
    /// a line, an arc turning clockwise, an arc turning anticlockwise. The arc codes are the "1"
    /// and "2" of <see cref="Domain.Models.PARTCONTOURARCDIR"/>.
    /// </summary>
    public enum DIR
    {
        DXFL = 0,
        XALC = 1,
        XAAC = 2,
    }
}
