/*
 * Computes the area enclosed by a part's contour. Arcs are sampled into points, lines contribute
 * their end points, and the shoelace formula gives the area of the resulting polygon. For an
 * FxmEntity the contour items are walked here; for a pxmPart the points come from
 * MprTranformParam, built from the stored FileParameter. The class also maps arc direction and
 * size, or a bulge value, to the DS code strings used in the arc calculations.
 */
using Fentavan.Drawing.Domain.Models;
using Fentavan.Drawing.ViewModels;
using Fentavan.Drawing.Uility;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Xml.Serialization;
using Fentavan.Drawing.Core.Extensions;
using System;
using SkiaSharp;
using Svg;
using Fentavan.Drawing.Domain.Enums;

namespace Fentavan.Drawing.Core.Helpers
{
    public class MPRXmlPartModelHelper
    {
        /// <summary>
        /// Used only by the pxmPart overload, which passes it to MprTranformParam.
        /// </summary>
        private FileParameter _fileParameter;

        public MPRXmlPartModelHelper(FileParameter _fileParameter)
        {
            this._fileParameter = _fileParameter;
        }

        /// <summary>
        /// Item start points are never added; each is taken to equal the previous item's end, so
        /// the last end closes back to the first start.
        /// </summary>
        public float CalculateAreaFromFXMPart(FxmEntity fxmPart, double stepNumber = 100)
        {
            var Contours = fxmPart.Part.CONTOUR;
            var length = Contours.Items.Length;
            var points = new List<double[]>();
            foreach (var item in Contours.Items)
            {
                #region COntour Arc
                if (item is PARTCONTOURARC)
                {
                    var ArcItem = item as PARTCONTOURARC;

                    var START_X = (float)ArcItem.START_PT.X;
                    var START_Y = (float)ArcItem.START_PT.Y;
                    var start = new GeometryUtils.ContourPoint(START_X, START_Y);

                    var END_X = (float)ArcItem.END_PT.X;
                    var END_Y = (float)ArcItem.END_PT.Y;
                    var end = new GeometryUtils.ContourPoint(END_X, END_Y);

                    var CENTRE_X = (float)ArcItem.CENTRE.X;
                    var CENTRE_Y = (float)ArcItem.CENTRE.Y;
                    var center = new GeometryUtils.ContourPoint(CENTRE_X, CENTRE_Y);

                    var DIR = ArcItem.DIR;
                    var arcSize = (int)ArcItem.ArcSize;
                    // The DS code derived from direction and size is passed to CalculateNewBulge
                    // together with the three points.
                    string DS = GetDSFromDIRSize(DIR, arcSize);

                    var r = ArcItem.GetRadius();
                    double bulge = GeometryUtils.CalculateNewBulge(start, end, center, DS);
                    // L is the arc length; with stepNumber 100, sample i lies i·L/100 along the
                    // arc from its start.
                    double L = MprContourUtils.CalculateArcLength(r, bulge);

                    // The arc is split into stepNumber steps. Its start is the previous item's end,
                    // so sampling starts at i = 1, and its end point is added after the samples.
                    for (int i = 1; i < stepNumber; i++)
                    {
                        var pointTransform = GeometryUtils.ExtendArcCutCirc(start, end, r, bulge, i * (L / stepNumber));
                        points.Add(new double[] { pointTransform.X, pointTransform.Y });
                    }
                    points.Add(new double[] { END_X, END_Y });
                }
                #endregion

                #region COntour Line
                else
                {
                    // Every item that is not a PARTCONTOURARC is read as a PARTCONTOURLINE.
                    var Line = item as PARTCONTOURLINE;
                    var START_X = (float)Line.START_PT.X;
                    var START_Y = (float)Line.START_PT.Y;

                    var END_X = (float)Line.END_PT.X;
                    var END_Y = (float)Line.END_PT.Y;

                    points.Add(new double[] { END_X, END_Y });
                }
                #endregion

            }
            double area = CalculatePolygonArea(points);
            // Passing the value through float text narrows it to float precision before it is
            // returned.
            area = (float.Parse(area.ToString()));
            return (float)area;
        }
        public float CalculateAreaFromFXMPart(pxmPart pxmPart, double stepNumber = 100)
        {
            var mprTranformParam = new MprTranformParam(_fileParameter);
            var points = mprTranformParam.TransMPRContourPoints(pxmPart, stepNumber);
            double area = CalculatePolygonArea(points);

            area = float.Parse(area.ToString());
            return (float)area;
        }
        /// <summary>
        /// Shoelace formula; j wraps to 0 so the last point joins the first, and Math.Abs makes the
        /// winding direction irrelevant. Example: (0,0),(2,0),(2,2),(0,2) gives terms 0+4+4+0=8, so
        /// the area is 4. An empty list gives 0.
        /// </summary>
        public static double CalculatePolygonArea(List<double[]> points)
        {
            double area = 0.0;
            int n = points.Count;

            for (int i = 0; i < n; i++)
            {
                int j = (i + 1) % n;
                area += points[i][0] * points[j][1];
                area -= points[j][0] * points[i][1];
            }

            return Math.Abs(area) / 2.0;
        }
        /// <summary>
        /// Only arcSize 0 or 1 combined with DIR "X" or "Y" are matched; any other pair keeps the
        /// default, the same as (0,"Y").
        /// </summary>
        public static string GetDSFromDIRSize(string DIR, int arcSize)
        {
            string DS = "TBDSArc.tif";
            if (arcSize == 0 && DIR == "X")
            {
                DS = "TBDSArc-;X";
            }
            if (arcSize == 1 && DIR == "X")
            {
                DS = "TBDSArc+;X";
            }
            if (arcSize == 1 && DIR == "Y")
            {
                DS = "TBDSArc+;Y";
            }
            if (arcSize == 0 && DIR == "Y")
            {
                DS = "TBDSArc.tif";
            }
            return DS;
        }


        /// <summary>
        /// The included angle of an arc is 4·atan(|bulge|); an angle above π marks the larger arc.
        /// Example: bulge 1 gives exactly π, so it takes the smaller-arc code; bulge 2 gives about
        /// 4.43 and takes the larger-arc code. The sign picks the X or Y pair, matching the codes
        /// that GetDSFromDIRSize returns for sizes 0 and 1.
        /// </summary>
        public string GetDS(double bulge)
        {
            double Theta = Math.Atan(Math.Abs(bulge)) * 4;
            string DS = "TBDSArc.tif";
            if (bulge > 0)
            {
                if (Math.Abs(Theta) > Math.PI)
                {
                    DS = "TBDSArc+;X";
                }
                else
                {
                    DS = "TBDSArc-;X";
                }
            }
            else
            {
                if (Math.Abs(Theta) > Math.PI)
                {
                    DS = "TBDSArc+;Y";
                }
                else
                {
                    DS = "TBDSArc.tif";
                }
            }
            return DS;
        }
    }
}
