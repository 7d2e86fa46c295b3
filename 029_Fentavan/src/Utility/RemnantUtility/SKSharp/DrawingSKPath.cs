/*
 * Turns lists of ContourInfo line segments into SkiaSharp paths in two ways: the static method
 * builds one path from one contour list, and the constructor builds one shared path that holds
 * every header outline. Both first check that each segment's end point equals the start point of
 * some segment in the same list, and throw NestingException if any does not. They then draw a
 * polyline from the first start point through each end point in list order, with coordinates
 * rounded to three decimals.
 */
using Svg;
using SkiaSharp;


using SVGMUI = Svg;
using Utility.NestingError;
using NestingLibPort.Model;
using System.Collections.Generic;
using System.Linq;
using System;

namespace Utility.RemnantUtility.SKSharp
{
    public class DrawingSKPath
    {
        private float _Width;

        private float _Height;

        /// <summary>
        /// Shared path that DrawingHeader appends to; it stays null until init runs, so init must
        /// come before any header is drawn.
        /// </summary>
        private SKPath _SKPath;

        public SKPath GetSKPath
        {
            get { return _SKPath; }
        }

        /// <summary>
        /// Drawing CounterSkPath
        /// </summary>
        /// <param name="ContourList"></param>
        /// <returns></returns>
        public static SKPath DrawingCounterSKPath(List<ContourInfo> ContourList)
        {
            SKPath CounterPath = new SKPath();
            bool IsSuccess = true;

            foreach (var contour in ContourList)
            {
                // Only the match of each end to some start is tested, not the list order, so
                // connected segments given out of order pass the check yet are still drawn in the
                // order given.
                if (
                    ContourList.Where(a => (a.PointStart_X == contour.PointEnd_X) && (a.PointStart_Y == contour.PointEnd_Y)) == null ||
                    ContourList.Where(a => (a.PointStart_X == contour.PointEnd_X) && (a.PointStart_Y == contour.PointEnd_Y)).Count() == 0)
                {
                    IsSuccess = false;
                    throw new Utility.NestingError.NestingException("归属板不规则异常");
                }
            }
            if (IsSuccess)
            {
                SKPath linePath = new SKPath();

                int ii = 0;

                foreach (var contour in ContourList)
                {
                    if (ii == 0)
                    {
                        // The rounding goes through a string: 12.34567 formats as "12.346", which
                        // parses back as 12.346f.
                        linePath.MoveTo(float.Parse(contour.PointStart_X.ToString("0.000")), float.Parse(contour.PointStart_Y.ToString("0.000")));
                    }

                    // Each segment adds only its end point, because in a chained list its start
                    // equals the previous end; an empty list draws nothing and returns an empty
                    // path.
                    linePath.LineTo(new SKPoint(float.Parse(contour.PointEnd_X.ToString("0.000")), float.Parse(contour.PointEnd_Y.ToString("0.000"))));

                    ii++;
                }

                CounterPath.AddPath(linePath);
            }

            return CounterPath;
        }

        /// <summary>
        /// Init
        /// </summary>
        public DrawingSKPath(System.Collections.Generic.List<CuttingHeaderInfo> HeaderList, float _Width, float _Height)
        {
            this._Width = _Width;

            this._Height = _Height;

            init();

            int k = 0;

            // Each header becomes its own subpath inside _SKPath, so all outlines end up in one
            // path object.
            foreach (var header in HeaderList)
            {
                DrawingHeader(header);

                k++;
            }
        }


        /// <summary>
        /// Drawing Basic Header
        /// </summary>
        /// <param name="header"></param>
        private void DrawingHeader(CuttingHeaderInfo header)
        {
            List<ContourInfo> outline_HeaderCrotour = header.ContourList;

            bool IsSuccess = true;

            foreach (var contour in outline_HeaderCrotour)
            {
                if (
                    outline_HeaderCrotour.Where(a => (a.PointStart_X == contour.PointEnd_X) && (a.PointStart_Y == contour.PointEnd_Y)) == null ||
                    outline_HeaderCrotour.Where(a => (a.PointStart_X == contour.PointEnd_X) && (a.PointStart_Y == contour.PointEnd_Y)).Count() == 0)
                {
                    IsSuccess = false;
                    // The message carries the header's order name and bar code so the failing
                    // piece can be found.
                    throw new Utility.NestingError.NestingException("Header " + header.OrderName + " UPI " + header.BarCode + "归属板不规则异常");
                }
            }

            if (IsSuccess)
            {
                SKPath linePath = new SKPath();

                int ii = 0;

                foreach (var contour in outline_HeaderCrotour)
                {
                    if (ii == 0)
                    {
                        linePath.MoveTo(float.Parse(contour.PointStart_X.ToString("0.000")), float.Parse(contour.PointStart_Y.ToString("0.000")));
                    }

                    linePath.LineTo(new SKPoint(float.Parse(contour.PointEnd_X.ToString("0.000")), float.Parse(contour.PointEnd_Y.ToString("0.000"))));

                    ii++;
                }

                _SKPath.AddPath(linePath);
            }

        }

        private void init()
        {
            _SKPath = new SKPath();
        }
    }
}
