/*
 * Turns one part's contour from its pxm data into a list of x, y, z points. The contour is chosen
 * by the file's processing size type. For the default type, the raw contour is first shifted
 * sideways, vertex by vertex, by the offsets stored on the part's described edges. The shifting
 * works on a JSON deep copy, so the part's own contour is left unchanged. Arcs, given as bulge
 * values, are sampled into a fixed number of steps, and straight segments contribute only their
 * end point. Coordinates written back into the copy are formatted with
 * MprContourUtils.DecimalPlaces.
 */
using Fentavan.Drawing.ViewModels;
using Newtonsoft.Json;
using Svg.Pathing;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Fentavan.Drawing.Uility
{
    public class MprTranformParam
    {
        /// <summary>
        /// Settings shared by every call; only processingSizeType is read here, and it decides
        /// which contour TransMPRContourPoints uses.
        /// </summary>
        private FileParameter fileParameters;

        public MprTranformParam(FileParameter fileParameter)
        {
            this.fileParameters = fileParameter;
        }


        /// <summary>
        /// MPR轮廓 点位转换，每个点为 x, y, z 坐标
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<double[]> TransMPRContourPoints(pxmPart pxmPart, double stepNumber)
        {
            // Declared dynamic because the switch can assign either the raw or the finished
            // contour type, and x, y, z and segment are resolved at run time.
            dynamic pxmRawContour;

            // Any failure while choosing or offsetting the contour is rethrown as one exception
            // carrying the part's barcode and the inner message.
            try
            {
                switch (fileParameters.processingSizeType)
                {
                    case ProcessingSizeType.contour_cutNoSize:
                        pxmRawContour = pxmPart.manufacturing.contour_raw;
                        break;
                    case ProcessingSizeType.contour_fin:
                        pxmRawContour = pxmPart.manufacturing.contour_fin;
                        break;
                    default:
                        // Every size type other than the two above uses the raw contour moved
                        // outward or inward by the per-edge offsets.
                        pxmRawContour = MatrixFoirmulaContourSegment(pxmPart.manufacturing.contour_raw, pxmPart.description.edges);
                        break;
                }
            }
            catch (Exception e)
            {
                throw new Exception("轮廓缺失，请检查pxm文件,barcode:" + pxmPart.barcode + ",Message:" + e.Message);
            }

            if (pxmRawContour == null)
            {
                throw new Exception("轮廓缺失，请检查pxm文件,barcode:" + pxmPart.barcode + ",是否存在硕亚标签");
            }

            //轮廓x,y,z坐标
            float startX = 0, startY = 0, startZ = 0;
            // A coordinate that is missing or does not parse stays 0, because TryParse writes 0
            // when it fails.
            float.TryParse(pxmRawContour.x, out startX);
            float.TryParse(pxmRawContour.y, out startY);
            float.TryParse(pxmRawContour.z, out startZ);

            // p1 tracks the previous vertex and starts at the contour's start point. That start
            // point itself is never added to the list; the first entry is the first segment's end.
            double[] p1 = new double[] { startX, startY, startZ }, p2;

            List<double[]> lineList = new List<double[]>();

            // Each non-null segment ends at its own x, y. A null segment is skipped and does not
            // move p1.
            foreach (var line in pxmRawContour.segment)
            {
                if (line != null)
                {
                    float lineX = 0, lineY = 0;
                    float.TryParse(line.x, out lineX);
                    float.TryParse(line.y, out lineY);

                    //拐角凸出
                    float bulge = 0;
                    if (line.bulge != null)
                    {
                        float.TryParse(line.bulge, out bulge);
                    }

                    // Every point takes the contour's start z, so the output lies in one flat
                    // plane.
                    p2 = new double[] { ObjectExtensions.CastTo<double>(lineX), ObjectExtensions.CastTo<double>(lineY), ObjectExtensions.CastTo<double>(startZ) };

                    if (bulge == 0)
                    {
                        lineList.Add(p2);
                    }
                    else
                    {
                        float tmpX = ObjectExtensions.CastTo<float>(p1[0]);
                        float tmpY = ObjectExtensions.CastTo<float>(p1[1]);

                        double radius = MprContourUtils.CalBulgeRadius(new PointF(tmpX, tmpY), new PointF((float)p2[0], (float)p2[1]), bulge);

                        // Arc length is measured from the chord endpoints' radius and the bulge.
                        // Each sample is placed at an equal share of that length along the arc.
                        double bulgeLength = MprContourUtils.CalculateArcLength(radius, bulge);
                        GeometryUtils.ContourPoint p0 = new GeometryUtils.ContourPoint(p1[0], p1[1]);
                        GeometryUtils.ContourPoint p3 = new GeometryUtils.ContourPoint(p2[0], p2[1]);

                        // The arc is split into stepNumber steps. Sampling starts at i = 1, since
                        // the arc's start point was already emitted, and the end point p2 is
                        // always added after the intermediate points.
                        for (int i = 1; i < stepNumber; i++)
                        {
                            // Example: with stepNumber 4 the samples lie at 1/4, 2/4 and 3/4 of
                            // the arc length, and then p2 is added, giving 4 points. With
                            // stepNumber 1 or less, only p2 is added.
                            GeometryUtils.ContourPoint ve = GeometryUtils.ExtendArcCutCirc(p0, p3, radius, bulge, i * (bulgeLength / stepNumber));

                            lineList.Add(new double[] { ve.X, ve.Y, p2[2] });
                        }
                        lineList.Add(p2);
                    }

                    // The next segment starts from this end point, which becomes its arc start.
                    p1 = p2;
                }
            }
            return lineList;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public pxmPartManufacturingContour_raw MatrixFoirmulaContourSegment(
           pxmPartManufacturingContour_raw originContour,
           pxmPartDescriptionEdge[] pxmPartDescriptionEdges)
        {
            // The serialize and deserialize round trip gives an independent copy, so the caller's
            // contour segments are not modified.
            pxmPartManufacturingContour_raw contourRaw = JsonConvert.DeserializeObject<pxmPartManufacturingContour_raw>(JsonConvert.SerializeObject(originContour));

            double.TryParse(contourRaw.x, out double startX);
            double.TryParse(contourRaw.y, out double startY);
            double.TryParse(contourRaw.z, out double startZ);

            // The winding direction picks which side the perpendiculars point to, so every edge is
            // offset to the same side of the outline.
            var clockWise = MprContourUtils.IsClockWise(contourRaw);
            var contentEndX = contourRaw.x;
            var contentEndY = contourRaw.y;
            var contourCount = contourRaw.segment.Count();

            foreach (var segment in contourRaw.segment)
            {
                if (segment != null)
                {
                    double.TryParse(segment.x, out double segmentX);
                    double.TryParse(segment.y, out double segmentY);

                    // Vertices are rounded to 2 decimals before offsetting. These rounded,
                    // unshifted values also become the next segment's start, so each offset is
                    // computed from the original geometry.
                    segmentX = Math.Round(segmentX, 2);
                    segmentY = Math.Round(segmentY, 2);

                    //-----------计算当前点法向量----------
                    double offsetStart = 0;

                    //凸度
                    double bulgeStart = 0;
                    if (segment.bulge != null)
                    {
                        double.TryParse(segment.bulge, out bulgeStart);
                    }

                    int.TryParse(segment.cid, out int index);

                    // The cid of the segment ending at this vertex gives the offset of the
                    // incoming edge. If the cid does not parse, index is 0.
                    if (pxmPartDescriptionEdges.Any(a => a.cid == index))
                    {
                        offsetStart = ObjectExtensions.CastTo<double>(pxmPartDescriptionEdges.Where(a => a.cid == index).First().offset.ToString());
                    }

                    GeometryUtils.ContourPoint cornerIntersectionEndStart = new GeometryUtils.ContourPoint(0, 0);
                    if (offsetStart != 0)
                    {
                        var currentPoint = new GeometryUtils.ContourPoint(startX, startY);
                        var nextPoint = new GeometryUtils.ContourPoint(segmentX, segmentY);
                        if (bulgeStart == 0)
                        {
                            // For a straight incoming edge, the shift direction is perpendicular
                            // to its chord. For an arc, ExtendLateralDirctionArc gives the
                            // sideways direction at the arc's end.
                            cornerIntersectionEndStart = GeometryUtils.Perpendicular(currentPoint - nextPoint, !clockWise);
                        }
                        else
                        {
                            //-----------如果是弧，则要计算弧的当前点的轨迹----------

                            var bulgeRadius = GeometryUtils.CalBulgeRadius(startX, startY, segmentX, segmentY, bulgeStart, MprContourUtils.DecimalPlaces);

                            cornerIntersectionEndStart = GeometryUtils.ExtendLateralDirctionArc(currentPoint, nextPoint, bulgeRadius, bulgeStart, clockWise);
                        }
                    }

                    // 计算下一个点的法向量
                    int i = (contourRaw.segment.ToList().IndexOf(segment) + 1 + contourCount) % contourCount;

                    double.TryParse(contourRaw.segment[i].x, out double nextX);
                    double.TryParse(contourRaw.segment[i].y, out double nextY);
                    double bulgeEnd = 0;

                    if (contourRaw.segment[i].bulge != null)
                    {
                        double.TryParse(contourRaw.segment[i].bulge, out bulgeEnd);
                    }

                    int.TryParse(contourRaw.segment[i].cid, out index);

                    //-----------计算下一个点的法向量----------
                    double offsetEnd = 0;
                    GeometryUtils.ContourPoint cornerIntersectionEnd = new GeometryUtils.ContourPoint(0, 0);

                    if (pxmPartDescriptionEdges.Any(a => a.cid == index))
                    {
                        offsetEnd = ObjectExtensions.CastTo<double>(pxmPartDescriptionEdges.Where(a => a.cid == index).First().offset.ToString());
                    }

                    if (offsetEnd != 0)
                    {
                        var currentPoint = new GeometryUtils.ContourPoint(segmentX, segmentY);
                        var nextPoint = new GeometryUtils.ContourPoint(nextX, nextY);
                        if (bulgeEnd == 0)
                        {
                            cornerIntersectionEnd = GeometryUtils.Perpendicular(currentPoint - nextPoint, !clockWise);
                        }
                        else
                        {
                            var bulgeRadius = GeometryUtils.CalBulgeRadius(segmentX, segmentY, nextX, nextY, bulgeEnd, MprContourUtils.DecimalPlaces);

                            cornerIntersectionEnd = GeometryUtils.ExtendLateralDirctionArc(currentPoint, nextPoint, bulgeRadius, bulgeEnd, clockWise);
                        }
                    }

                    //--------修改对应轮廓点坐标，只需要修改当前点，和下个点的法向量相加-------
                    var segmentCur = new GeometryUtils.ContourPoint(segmentX, segmentY);

                    if (offsetStart != 0)
                    {
                        // Example: for a straight edge from (0,0) to (10,0) with offset 2, the
                        // vertex (10,0) moves 2 units along the unit perpendicular, to (10,2) or
                        // (10,-2) depending on the winding.
                        segmentCur += GeometryUtils.Normalize(cornerIntersectionEndStart) * offsetStart;
                    }

                    // The outgoing edge's offset is added only when both neighbouring edges are
                    // straight. A straight corner therefore gets the sum of both perpendicular
                    // shifts, while a corner touching an arc gets only the incoming one.
                    if (bulgeEnd == 0 && bulgeStart == 0 && offsetEnd != 0)
                    {
                        segmentCur += GeometryUtils.Normalize(cornerIntersectionEnd) * offsetEnd;
                    }

                    segment.x = FormatDecimal(segmentCur.X).ToString();
                    segment.y = FormatDecimal(segmentCur.Y).ToString();

                    // The last shifted vertex processed becomes the contour's start point, so the
                    // closed outline begins where it ends.
                    contentEndX = FormatDecimal(segmentCur.X).ToString();
                    contentEndY = FormatDecimal(segmentCur.Y).ToString();

                    startX = segmentX;
                    startY = segmentY;
                }
            }
            contourRaw.x = contentEndX;
            contourRaw.y = contentEndY;
            return contourRaw;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string FormatDecimal(double number)
        {
            int decimalPlaces = MprContourUtils.DecimalPlaces;
            return number.ToString($"F{decimalPlaces}");
        }
    }
}
