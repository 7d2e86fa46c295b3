/*
 * Builds an SVG document that collects one polygon per call to AddRectContour, each polygon
 * tracing a cutting part's outline and tagged with the part's identifiers. AddRectContour may
 * replace the stored config and then hands off to AddRectContour2, which decides the polygon's
 * "isFit" attribute. That attribute is set to "rotate" or "false" from the part's grain, whether
 * it is a remnant, the candidate boards and a random draw against the config's MUTATION_RATE.
 * Where a 90-degree pre-rotation is chosen, the rotated outline is what gets drawn. The config
 * held in the instance carries over between calls.
 */
using NestingLibPort;
using NestingLibPort.Enums;
using NestingLibPort.Model;
using Svg;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace NestingLibPort.Util
{
    public class DrawingZeroSvg
    {
        #region 屬性

        /// <summary>
        /// Each AddRectContour call appends exactly one polygon to this document's children; init
        /// replaces it with a new empty document.
        /// </summary>
        public SvgDocument svgDoc = null;
        SvgPath path = null;
        SvgPolygon polygon = null;
        SvgRectangle rectangle = null;
        SvgGroup svgGroup = null;
        #endregion

        #region 公有方法

        /// <summary>
        /// Default settings, used until a caller passes its own config to AddRectContour; a passed
        /// config then stays in effect for later calls too.
        /// </summary>
        NestingLibPortConfig config = new NestingLibPortConfig();
        /// <summary>
        /// 添加矩形輪廓
        /// </summary>
        /// <param name="CutHeader">切割信息</param>
        /// <param name="CanBoardInfos">可切割板材</param>
        /// <param name="SameHICount">相同 h性質數量</param>
        /// <param name="Index">高度性質的第幾個</param>
        public void AddRectContour(CuttingHeaderInfo CutHeader, List<BoardEntity> CanBoardInfos, NestingLibPortConfig config = null, int SameHICount = 1, int Index = 1)
        {
            // A null config keeps whichever config was stored last, not necessarily the default.
            if (config != null)
            {
                this.config = config;
            }

            AddRectContour2(CutHeader, CanBoardInfos, SameHICount, Index);
        }


        /// <summary>
        /// A drawing with a new empty document to add part outlines to.
        /// </summary>
        public DrawingZeroSvg()
        {
            init();
        }

        void init()
        {
            svgDoc = new SvgDocument();
            path = new SvgPath();
            polygon = new SvgPolygon();
            rectangle = new SvgRectangle();
            svgGroup = new SvgGroup();
        }
        /// <summary>
        /// 添加矩形輪廓2
        /// </summary>
        /// <param name="CutHeader">切割信息</param>
        /// <param name="SameHICount">相同 h性質數量</param>
        /// <param name="Index">高度性質的第幾個</param>
        private void AddRectContour2(CuttingHeaderInfo CutHeader, List<BoardEntity> CanBoardInfos, int SameHICount = 1, int Index = 1)
        {
            #region 將資料保存在表格
            List<ContourInfo> ContourList = CutHeader.ContourList;
            // Blank size is read before any rotation, so the rotation centre below is the original
            // blank's centre.
            float blankWidth = CutHeader.Size_X;
            float blankHeight = CutHeader.Size_Y;
            #endregion

            if (true)
            {
                // 將轉化的多邊形加入
                Random random = new Random();
                // Drawn once per call in [0, 1) and compared with MUTATION_RATE; with a rate of
                // 0.3 the fit test runs on roughly 70% of eligible calls.
                double NextDouble = random.NextDouble();

                {
                    // 將zero的多邊形寄存在之前print的zero
                    SvgPolygon item = new SvgPolygon
                    {
                        CustomAttributes =
                {
                    { "UPI" , CutHeader.UPI},
                    { "Mat" , CutHeader.Mat},
                    { "BarCode" , CutHeader.BarCode},
                    { "HeaderName" , CutHeader.HeaderName},
                    { "SawIndex" ,CutHeader.SawIndex.ToString()},

                },
                        ID = CutHeader.UPI,
                        Fill = new SvgColourServer(Color.White),
                        Stroke = new SvgColourServer(Color.Black),
                        StrokeMiterLimit = 10,
                        SpaceHandling = XmlSpaceHandling.Preserve
                    };

                    if (CutHeader.GrainType == GrainType.Stright)
                    {
                        // The Grain attribute records the header's own grain type and is not
                        // changed by the isFit decision below.
                        item.CustomAttributes["Grain"] = "straight";
                    }
                    else
                    {
                        item.CustomAttributes["Grain"] = "rotate";
                    }

                    SvgPointCollection polygon1Points = new SvgPointCollection();
                    // Used only when the random draw does not reach the fit test; a rate above 0.5
                    // then forces "false" instead of falling through to the grain-based rule.
                    bool mutatedive = this.config.MUTATION_RATE > 0.5f;

                    #region 不同邊界不能同時放轉正的和轉橫的
                    // Only the first half of parts sharing a height qualify: Index 2 of 4 gives
                    // 0.5 and enters, Index 3 of 4 gives 0.75 and skips to the grain-based rule.
                    // Remnants and non-straight grain also skip it.
                    if (Index / (float)SameHICount <= 0.5f
                        && CutHeader.GrainType == GrainType.Stright && CutHeader.isRenamant == false)
                    {
                        if (
                            CanBoardInfos != null
                            && NextDouble > this.config.MUTATION_RATE
                            )
                        {
                            bool isRect = false;

                            // With a single candidate board that board alone is tested; otherwise
                            // only NoLimitedNewBoard boards count. An empty list reaches the Where
                            // branch, finds nothing and leaves isRect false.
                            if(CanBoardInfos.Count() == 1)
                            {
                                // A board fits when its Length covers the part's H and its Width
                                // covers its W.
                                isRect = CanBoardInfos.Exists(b => b.Length >= CutHeader.H && b.Width >= CutHeader.W);
                            }
                            else if(CanBoardInfos.Where(a => a.BoardStyle == BoardStyle.NoLimitedNewBoard).ToList().Exists(a => a.Length >= CutHeader.H && a.Width >= CutHeader.W))
                            {
                                isRect = true;
                            }
                            if (isRect)
                            {
                                item.CustomAttributes["isFit"] = "rotate";
                                // 表示以上輪廓資訊為轉換過後的資訊，預轉向
                                CutHeader = CutHeader.TranRotateHeaderInfo(90.0f, new PointF(blankWidth / 2.0f, blankHeight / 2.0f));
                                ContourList = CutHeader.ContourList;

                                foreach (ContourInfo contourInfo in ContourList)
                                {
                                    // As in every branch, only each contour's start point is used,
                                    // giving one vertex per contour in list order, flattened as X
                                    // then Y.
                                    SvgPoint rotatedPoint = new SvgPoint(contourInfo.PointStart_X, contourInfo.PointStart_Y);

                                    polygon1Points.Add(rotatedPoint.X);
                                    polygon1Points.Add(rotatedPoint.Y);
                                }

                                item.Points = polygon1Points;
                                svgDoc.Children.Add(item);
                                // Each branch of the fit test returns here so the polygon is never
                                // added twice.
                                return;
                            }
                            else
                            {
                                item.CustomAttributes["isFit"] = "false";

                                foreach (ContourInfo contourInfo in ContourList)
                                {
                                    SvgPoint point = new SvgPoint(contourInfo.PointStart_X, contourInfo.PointStart_Y);


                                    polygon1Points.Add(point.X);
                                    polygon1Points.Add(point.Y);
                                }

                                item.Points = polygon1Points;
                                svgDoc.Children.Add(item);
                                return;
                            }
                           
                        }
                        else if ( mutatedive
                            )
                        {

                            // Keeps the unrotated outline.
                            item.CustomAttributes["isFit"] = "false";


                            foreach (ContourInfo contourInfo in ContourList)
                            {
                                SvgPoint point = new SvgPoint(contourInfo.PointStart_X, contourInfo.PointStart_Y);


                                polygon1Points.Add(point.X);
                                polygon1Points.Add(point.Y);
                            }

                            item.Points = polygon1Points;
                            svgDoc.Children.Add(item);
                            return;
                        }

                    }
                    #endregion

                    // Reached by parts outside the first half, remnants, non-straight grain, or
                    // when neither the fit test nor mutatedive applied.
                    if (CutHeader.GrainType == GrainType.Rotate)
                    {
                        item.CustomAttributes["isFit"] = "rotate";
                    }
                    else
                    {
                        item.CustomAttributes["isFit"] = "false";
                    }
                    // A rotate-grain remnant offered exactly one board whose Grain is "90" is
                    // marked "false" even though its grain allows rotation.
                    if (CanBoardInfos != null && CanBoardInfos.Count() == 1
                        && CutHeader.GrainType == GrainType.Rotate
                        && CutHeader.isRenamant
                        && CanBoardInfos.First().Grain == "90"
                        )
                    {
                        item.CustomAttributes["isFit"] = "false";
                    }

                    // The fall-through path never rotates the outline; "rotate" here only labels
                    // the polygon.
                    foreach (ContourInfo contourInfo in ContourList)
                    {
                        SvgPoint point1 = new SvgPoint(contourInfo.PointStart_X, contourInfo.PointStart_Y);

                        polygon1Points.Add(point1.X);
                        polygon1Points.Add(point1.Y);
                    }


                    item.Points = polygon1Points;

                    svgDoc.Children.Add(item);
                }
            }
        }

        #endregion
    }
}
