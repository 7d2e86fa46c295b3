using System;
using System.Drawing;
using System.Linq;
using Fentavan.DataCutritePartner.Model;

namespace Fentavan.DataCutritePartner.Util
{
    /// <summary>
    /// Turning a part's label data (its contour and its place) by an angle in degrees, as the SVG
    /// rotate transform does: positive angles turn from the X axis towards the Y axis (clockwise
    /// on screen, where Y points down).
    /// </summary>
    public static class RotateSvg
    {
        /// <summary>
        /// The top-left corner of the box that holds rect after it is turned by angle about center.
        /// For a quarter turn of a 200 x 100 rect at (0, 0) about its centre (100, 50) the box is
        /// 100 x 200 and its corner is (50, -50).
        /// </summary>
        public static PointF OffesetPointNew(float angle, RectangleF rect, PointF center)
        {
            PointF[] corners =
            {
                Turn(new PointF(rect.Left, rect.Top), angle, center),
                Turn(new PointF(rect.Right, rect.Top), angle, center),
                Turn(new PointF(rect.Right, rect.Bottom), angle, center),
                Turn(new PointF(rect.Left, rect.Bottom), angle, center)
            };
            return new PointF(corners.Min(p => p.X), corners.Min(p => p.Y));
        }

        /// <summary>
        /// Turns the header's contour by angle about center and adds angle to its rotation; on an
        /// odd number of quarter turns its width and height change places. The contour may then
        /// reach below zero (its users allow for that). Returns the same header.
        /// </summary>
        public static CuttingHeaderInfo TranRotateHeaderInfo(this CuttingHeaderInfo header, float angle, PointF center)
        {
            TurnContour(header, angle, center);
            SwapSizeOnQuarterTurn(header, angle);
            header.rotate = Normalize(header.rotate + angle);
            return header;
        }

        /// <summary>
        /// Moves the header's place (X, Y) to the corner of its box turned by angle about point, so
        /// that the part turned in place keeps its centre when point is that centre. The contour is
        /// left as it is. Returns the same header.
        /// </summary>
        public static CuttingHeaderInfo TranRotateSvg(CuttingHeaderInfo header, float angle, PointF point)
        {
            PointF corner = OffesetPointNew(angle, new RectangleF(header.X, header.Y, header.W, header.H), point);
            header.X = corner.X;
            header.Y = corner.Y;
            return header;
        }

        /// <summary>
        /// Turns the header's contour by angle about origin and then shifts it so that it starts at
        /// (0, 0) again (its lowest X and Y become 0); the size and rotation follow the turn as in
        /// TranRotateHeaderInfo. Returns the same header.
        /// </summary>
        public static CuttingHeaderInfo TranRotatInitHeaderInfo(CuttingHeaderInfo header, float angle, PointF origin)
        {
            TurnContour(header, angle, origin);
            if (header.ContourList != null && header.ContourList.Count > 0)
            {
                float minX = header.ContourList.Min(c => Math.Min(c.PointStart_X, c.PointEnd_X));
                float minY = header.ContourList.Min(c => Math.Min(c.PointStart_Y, c.PointEnd_Y));
                foreach (ContourInfo contour in header.ContourList)
                {
                    contour.PointStart_X -= minX;
                    contour.PointEnd_X -= minX;
                    contour.PointStart_Y -= minY;
                    contour.PointEnd_Y -= minY;
                }
            }
            SwapSizeOnQuarterTurn(header, angle);
            header.rotate = Normalize(header.rotate + angle);
            return header;
        }

        private static void TurnContour(CuttingHeaderInfo header, float angle, PointF center)
        {
            if (header.ContourList == null)
            {
                return;
            }
            foreach (ContourInfo contour in header.ContourList)
            {
                PointF start = Turn(new PointF(contour.PointStart_X, contour.PointStart_Y), angle, center);
                PointF end = Turn(new PointF(contour.PointEnd_X, contour.PointEnd_Y), angle, center);
                contour.PointStart_X = start.X;
                contour.PointStart_Y = start.Y;
                contour.PointEnd_X = end.X;
                contour.PointEnd_Y = end.Y;
            }
        }

        private static void SwapSizeOnQuarterTurn(CuttingHeaderInfo header, float angle)
        {
            int quarters = (int)Math.Round(Normalize(angle) / 90f);
            if (quarters % 2 == 1 && Math.Abs(Normalize(angle) - quarters * 90f) < 0.001f)
            {
                float width = header.W;
                header.W = header.H;
                header.H = width;
            }
        }

        /// <summary>
        /// point turned by angle degrees about center; quarter turns are exact.
        /// </summary>
        private static PointF Turn(PointF point, float angle, PointF center)
        {
            double radians = Normalize(angle) * Math.PI / 180.0;
            double cos = Math.Round(Math.Cos(radians), 12);
            double sin = Math.Round(Math.Sin(radians), 12);
            double dx = point.X - center.X;
            double dy = point.Y - center.Y;
            return new PointF((float)(center.X + dx * cos - dy * sin), (float)(center.Y + dx * sin + dy * cos));
        }

        private static float Normalize(float angle)
        {
            float result = angle % 360f;
            return result < 0 ? result + 360f : result;
        }
    }
}
