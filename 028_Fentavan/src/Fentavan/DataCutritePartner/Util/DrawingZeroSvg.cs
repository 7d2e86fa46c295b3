/*
 * Builds SVG polygons for cutting parts, tagging each with part metadata and a rotation flag, and
 * appends them to the shared svgDoc. AddRectContour records the port configuration and delegates
 * to AddContour, which decides whether to turn the outline 90 degrees. The outline is rotated only
 * for grain-free, non-remnant parts in the first half of a run of identical parts, and only when a
 * suitable board can hold them. svgDoc must already hold a document before any contour is added,
 * since every polygon is appended to its Children.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using Fentavan.DataCutritePartner.Enums;
using Fentavan.DataCutritePartner.Model;
using Helpers;
using Svg;

namespace Fentavan.DataCutritePartner.Util
{
    public class DrawingZeroSvg
    {
        /// <summary>
        /// Receives one polygon per AddContour call and accumulates them across calls.
        /// </summary>
        public SvgDocument svgDoc;
        private SvgPath path;
        private SvgPolygon polygon;
        private SvgRectangle rectangle;
        private SvgGroup group;
        private NestingLibPortConfig portConfig;

        /// <summary>
        /// A null config keeps the previously stored one, so the first call must pass a config;
        /// AddContour reads portConfig.MUTATION_RATE and fails on a null portConfig.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AddRectContour(CuttingHeaderInfo CutHeader,List<BoardEntity> CanBoardInfos,NestingLibPortConfig config = null, int SameHICount = 1, int Index = 1)
        {
            if (config != null)
            {
                this.portConfig = config;
            }
            this.AddContour(CutHeader, CanBoardInfos,SameHICount, Index);
        }

        /// <summary>
        /// Replaces the document and the path, polygon, rectangle and group fields with fresh empty
        /// objects, discarding any polygons already added.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeSvg()
        {
            this.svgDoc = new SvgDocument();
            this.path = new SvgPath();
            this.polygon = new SvgPolygon();
            this.rectangle = new SvgRectangle();
            this.group = new SvgGroup();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AddContour(CuttingHeaderInfo header, List<BoardEntity> boards, int sameCount = 1, int index = 1)
        {
            List<ContourInfo> contourList = header.ContourList;
            float sizeX = header.Size_X;
            float size_Y = header.Size_Y;
            SvgPolygon svgPolygon = new SvgPolygon();
            // These custom attributes carry part identity, material, barcode, saw index and grain
            // for whatever later reads the SVG; the ID reuses the UPI value.
            svgPolygon.CustomAttributes["VBoardLabel"] = header.UPI;
            svgPolygon.CustomAttributes["cutMatNo"] = header.Mat;
            svgPolygon.CustomAttributes["ProductionNumber"] = header.BarCode;
            svgPolygon.CustomAttributes["CutHeadName"] = header.HeaderName;
            svgPolygon.CustomAttributes["Index"] = header.SawIndex.ToString();
            if (header.GrainType == GrainType.None)
            {
                svgPolygon.CustomAttributes["VGrainDirection"] = "None";
            }
            else
            {
                svgPolygon.CustomAttributes["VGrainDirection"] = "Rotate";
            }
            svgPolygon.ID = header.UPI;
            svgPolygon.Fill = new SvgColourServer(Color.White);
            svgPolygon.Stroke = new SvgColourServer(Color.Black);
            svgPolygon.StrokeMiterLimit = 10f;
            svgPolygon.SpaceHandling = XmlSpaceHandling.Preserve;
            SvgPointCollection svgPointCollection = new SvgPointCollection();
            double mutationRate = this.portConfig.MUTATION_RATE;
            // The ratio picks the first half of identical parts: with sameCount 4, index 2 gives
            // 0.5 and may rotate, while index 3 gives 0.75 and keeps its orientation.
            if ((double)index / (double)sameCount <= 0.5 && header.GrainType == GrainType.None && !header.isRenamant)
            {
                bool fits = false;
                // With a single board, that board must have Length at least H and Width at least
                // W; with several, only boards of style NoLimitedNewBoard are checked, and any one
                // that fits is enough.
                if (boards.Count<BoardEntity>() == 1)
                {
                    fits = boards.Exists((BoardEntity x) => x.Length >= header.H && x.Width >= header.W);
                }
                else if (boards.Where(x => x.BoardStyle == BoardStyle.NoLimitedNewBoard).ToList().Exists((BoardEntity x) => x.Length >= header.H && x.Width >= header.W))
                {
                    fits = true;
                }
                if (fits)
                {
                    svgPolygon.CustomAttributes["iLBOardRotated"] = "Rotate";
                    // Rotates 90 degrees about the part centre, so a 600 by 400 part turns about
                    // (300, 200); the stored contourList is left unrotated.
                    foreach (ContourInfo contourInfo in RotateSvg.TranRotateHeaderInfo(HeaderUtil.pKU5SgAshP<CuttingHeaderInfo>(header), 90f, new PointF(sizeX / 2f, size_Y / 2f)).ContourList)
                    {
                        SvgPoint svgPoint = new SvgPoint(contourInfo.PointStart_X, contourInfo.PointStart_Y);
                        svgPointCollection.Add(svgPoint.X);
                        svgPointCollection.Add(svgPoint.Y);
                    }
                    svgPolygon.Points = svgPointCollection;
                    this.svgDoc.Children.Add(svgPolygon);
                    return;
                }
                svgPolygon.CustomAttributes["iLBOardRotated"] = "None";
                // Each contour contributes only its start point, flattened into the collection as
                // X then Y, so the polygon closes back to the first point.
                foreach (ContourInfo contourInfo2 in contourList)
                {
                    SvgPoint svgPoint2 = new SvgPoint(contourInfo2.PointStart_X, contourInfo2.PointStart_Y);
                    svgPointCollection.Add(svgPoint2.X);
                    svgPointCollection.Add(svgPoint2.Y);
                }
                svgPolygon.Points = svgPointCollection;
                this.svgDoc.Children.Add(svgPolygon);
                return;
            }
            else
            {
                if (header.GrainType == GrainType.Rotate)
                {
                    svgPolygon.CustomAttributes["iLBOardRotated"] = "Rotate";
                }
                else
                {
                    svgPolygon.CustomAttributes["iLBOardRotated"] = "None";
                }
                // A single remnant board whose Grain is "None" overrides the grain-driven Rotate
                // flag back to None.
                if (boards != null && boards.Count<BoardEntity>() == 1 && header.GrainType == GrainType.Rotate && header.isRenamant && boards.First<BoardEntity>().Grain == "None")
                {
                    svgPolygon.CustomAttributes["iLBOardRotated"] = "None";
                }
                foreach (ContourInfo contourInfo3 in contourList)
                {
                    SvgPoint svgPoint3 = new SvgPoint(contourInfo3.PointStart_X, contourInfo3.PointStart_Y);
                    svgPointCollection.Add(svgPoint3.X);
                    svgPointCollection.Add(svgPoint3.Y);
                }
                svgPolygon.Points = svgPointCollection;
                this.svgDoc.Children.Add(svgPolygon);
                return;
            }
        }
    }
}
