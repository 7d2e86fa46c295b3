/*
 * Builds a closed SkiaSharp path from a contour XML node. The node's x and y attributes give the
 * start point, and each child gives the next end point. A child is joined by a straight line, or
 * by an arc when it has a bulge attribute. GetRadius turns that child's chord and bulge into the
 * arc's radius and centre.
 */
using Fentavan.iShare.Client.Forms.SplitOrder.Audit.Contracts;
using SkiaSharp;
using System;
using System.Xml;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.SplitOrder.Audit.Services
{
    public partial class PxmParsingService : IPxmParsingService, ITransientDependency
    {
        /// <summary>Radians in one degree: the machinings' rotations (orx, ory, orz) are in degrees.</summary>
        private const float radPerAng = (float)(Math.PI / 180);

        /// <summary>The collision world of the part being parsed, into which its machinings' shapes are added.</summary>
        private BulletSharp.CollisionWorld world;

        public double GetRadius(double x1, double y1, double x2, double y2, double bulge, out double cx, out double cy)
        {
            // Example: chord (0,0) to (2,0) with bulge 1 gives length 2, half-chord 1, radius
            // 2·2/4 = 1, offset 1−1 = 0 and centre (1,0), which is a half circle.
            var fAlpha = Math.Abs(bulge);
            var fLength = Math.Sqrt((x2 - x1) * (x2 - x1) + (y2 - y1) * (y2 - y1));
            var fij = fLength / 2;
            var fRad = fLength * (1 + fAlpha * fAlpha) / (4 * fAlpha);
            var fah = fij * fAlpha;
            var fhr = fRad - fah;
            double vcnx = (x2 - x1) / fLength, vcny = (y2 - y1) / fLength;
            double vclmx = 0, vclmy = 0;
            // A positive bulge takes the left normal of the chord direction and a negative one the
            // right, so the centre lies on the side the sign picks.
            if (bulge > 0)
            {
                vclmx = -vcny;
                vclmy = vcnx;
            }
            else
            {
                vclmx = vcny;
                vclmy = -vcnx;
            }

            cx = x1 + vcnx * fij + vclmx * fhr;
            cy = y1 + vcny * fij + vclmy * fhr;
            return fRad;
        }

        public SKPath ParsingContour(XmlNode node)
        {
            var path = new SKPath();
            var startSKPoint = new SKPoint(float.Parse(node.Attributes["x"].Value), float.Parse(node.Attributes["y"].Value));
            path.MoveTo(startSKPoint);
            foreach (XmlNode itemNode in node.ChildNodes)
            {
                var endSKPoint = new SKPoint(float.Parse(itemNode.Attributes["x"].Value), float.Parse(itemNode.Attributes["y"].Value));

                //绘制直线
                if (itemNode.Attributes["bulge"] == null)
                {
                    path.LineTo(endSKPoint);
                }
                else
                {
                    var bulge = float.Parse(itemNode.Attributes["bulge"].Value);
                    var radius = GetRadius(startSKPoint.X, startSKPoint.Y, endSKPoint.X, endSKPoint.Y, bulge, out var compensationDiameterX, out var compensationDiameterY);
                    // A bulge magnitude above 1 sweeps more than a half circle, hence the large
                    // arc, and the sign of the bulge sets the turn direction.
                    path.ArcTo((float)radius, (float)radius, 0, Math.Abs(bulge) > 1 ? SKPathArcSize.Large : SKPathArcSize.Small, bulge > 0 ? SKPathDirection.Clockwise : SKPathDirection.CounterClockwise, endSKPoint.X, endSKPoint.Y);
                }

                // Carrying the end point forward makes each child's segment start where the
                // previous one ended.
                startSKPoint = endSKPoint;
            }

            // Closing adds the segment from the last child's point back to the start point.
            path.Close();
            return path;
        }
    }
}
