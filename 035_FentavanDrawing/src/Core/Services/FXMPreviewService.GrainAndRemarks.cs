/*
 * Builds parts of an SVG preview for a panel part: a grain arrow centred in the drawing,
 * dimensioned remark lines, and text labels placed into free space found with SkiaSharp path
 * booleans. It also provides a crosshatch pattern for through areas, a drill-type mapping, and
 * translation of the local language object's strings. The methods share instance state. SVG
 * elements go into _document or _partGroup, and _outlinePath collects the remaining free panel
 * area across the label loop. _drawingColor, _textFontSize, _margin, _width and _height control
 * appearance and layout. In LayoutRemarks, every obstacle is subtracted from _outlinePath before
 * any label is placed, so each label sees every drill, sensing line, through cut and earlier
 * label.
 */
using Fentavan.Drawing.Core.Enums;
using Fentavan.Drawing.Core.Maths;
using Fentavan.Drawing.Domain.Dtos;
using Fentavan.Drawing.Domain.Enums;
using Fentavan.Drawing.Domain.Models;
using Fentavan.Drawing.ViewModels;
using Newtonsoft.Json;
using Svg;
using SkiaSharp;
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using Svg.DataTypes;
using Svg.Transforms;
using Svg.Pathing;
using Fentavan.Drawing.Core.Extensions;
using Fentavan.Drawing.Uility;
using AutoMapper;

namespace Fentavan.Drawing.Core.Services
{
    /// <summary>
    /// FXMPreviewService
    /// </summary>
    public partial class FXMPreviewService
    {
        /// <summary>
        /// Draws the grain arrow at the drawing centre. It has two independent sources, the
        /// _dataInfos entry and the _usedGrainDirection setting, so one part can get two arrows.
        /// </summary>
        private void DrawGrainDirection(PART part)
        {
            // A null _dataInfos skips only this data-driven arrow; the _usedGrainDirection block
            // below still runs.
            if (this._dataInfos != null)
            {
                // A dictionary with exactly one entry applies to every part whatever its barcode;
                // otherwise the barcode must be a key. A null barcode is looked up as the
                // empty-string key.
                if (this._dataInfos.Count == 1 || this._dataInfos.ContainsKey(part.HEADER.BARCODE == null ? "" : part.HEADER.BARCODE))
                {
                    this._dataInfos.TryGetValue(part.HEADER.BARCODE == null ? "" : part.HEADER.BARCODE, out var found);
                    // In the single-entry case a barcode miss leaves found at its default, so the
                    // only entry's value is used instead.
                    var info = found ?? this._dataInfos.FirstOrDefault().Value;
                    // Grain 0 means no arrow. Returning here also skips the _usedGrainDirection block
                    // below.
                    if (info.Grain == 0)
                    {
                        return;
                    }
                    SvgColourServer color = this._drawingColor.GrainArrowColor;

                    var g1 = new SvgGroup();
                    var g2 = new SvgGroup();

                    var transformGroup = new SvgTransformCollection();
                    var translate = new SvgTranslate(_width / 2, _height / 2);
                    // Read as (x, y) pairs, the points are (-25,10), (-75,0), (-25,-10), a chevron
                    // whose tip is at x = -75; ps2 mirrors it with its tip at x = 75.
                    var ps = new SvgPointCollection();
                    ps.Add(new SvgUnit(-25));
                    ps.Add(new SvgUnit(10));
                    ps.Add(new SvgUnit(-75));
                    ps.Add(new SvgUnit(0));
                    ps.Add(new SvgUnit(-25));
                    ps.Add(new SvgUnit(-10));
                    var points1 = ps;
                    var polyline1 = new SvgPolyline { Points = points1, Stroke = color, Fill = SvgPaintServer.None, StrokeWidth = 3 };
                    var ps2 = new SvgPointCollection();
                    ps2.Add(new SvgUnit(25));
                    ps2.Add(new SvgUnit(10));
                    ps2.Add(new SvgUnit(75));
                    ps2.Add(new SvgUnit(0));
                    ps2.Add(new SvgUnit(25));
                    ps2.Add(new SvgUnit(-10));
                    var points2 = ps2;
                    var polyline2 = new SvgPolyline { Points = points2, Stroke = color, Fill = SvgPaintServer.None, StrokeWidth = 3 };
                    // The shaft runs from -75 to 75, so the unscaled arrow is 150 units long; the
                    // scale below divides by this 150.
                    var line = new SvgLine { StartX = new SvgUnit(-75), StartY = new SvgUnit(0), EndX = new SvgUnit(75), EndY = new SvgUnit(0), Stroke = color, Fill = SvgPaintServer.None, StrokeWidth = 3 };
                    g1.Children.Add(polyline1);
                    g1.Children.Add(polyline2);
                    g1.Children.Add(line);
                    // The rotation is about the local origin, which is the arrow's middle, because
                    // the move to the drawing centre is applied later by the outer group g2.
                    var rotate = new SvgRotate(0f) { CenterX = 0f, CenterY = 0f };
                    // For a non-square part, the side equal to info.Length decides the
                    // orientation. A square part can't be decided that way, so _degree gives
                    // the base angle.
                    if (part.HEADER.SIZE.X != part.HEADER.SIZE.Y)
                    {
                        // Grain 1 stays horizontal unless info.Length matches only the Y side,
                        // e.g. size 600x400 with Length 400 gives 90°. Grain 2 turns vertical when
                        // Length equals the X side, e.g. Length 600 gives 90°. Any other grain
                        // value leaves the angle at 0.
                        if (info.Grain == 1)
                        {
                            if (info.Length != part.HEADER.SIZE.X && info.Length == part.HEADER.SIZE.Y)
                            {
                                rotate.Angle = rotate.Angle + 90;
                            }
                        }
                        else if (info.Grain == 2)
                        {
                            if (info.Length == part.HEADER.SIZE.X)
                            {
                                rotate.Angle = rotate.Angle + 90;
                            }
                            else if (info.Length == part.HEADER.SIZE.Y)
                            {
                            }
                        }
                    }
                    else
                    {
                        // For a square part, _degree replaces the zero start angle, and grain 2
                        // adds a quarter turn on top of it.
                        rotate.Angle = this._degree;
                        if (info.Grain == 2)
                        {
                            rotate.Angle = rotate.Angle + 90;
                        }
                    }
                    // Scales the 150-unit arrow to 0.3 of the shorter side; e.g. 600x400 gives 400
                    // / 150 * 0.3 = 0.8, so the arrow becomes 120 units long.
                    float num = Math.Min(part.HEADER.SIZE.X, part.HEADER.SIZE.Y) / 150.0f * 0.3f;
                    var scale = new SvgScale(num, num);
                    // The scale is uniform, so the rotate and scale give the same result in either
                    // order.
                    transformGroup.Add(rotate);
                    transformGroup.Add(scale);
                    g1.Transforms = transformGroup;
                    // Nesting g1 inside g2 keeps rotation and scaling about the arrow's own
                    // centre, and only then moves it to (_width/2, _height/2).
                    g2.Children.Add(g1);
                    g2.Transforms = new SvgTransformCollection();
                    g2.Transforms.Add(translate);
                    this._document.Children.Add(g2);
                }
            }
            // Builds the same arrow geometry as above, but the orientation comes from the
            // _grainDirection setting instead of the part data.
            if (_usedGrainDirection)
            {
                SvgColourServer color = this._drawingColor.GrainArrowColor;

                var g1 = new SvgGroup();
                var g2 = new SvgGroup();

                var transformGroup = new SvgTransformCollection();
                var translate = new SvgTranslate(_width / 2, _height / 2);
                var ps = new SvgPointCollection();
                ps.Add(new SvgUnit(-25));
                ps.Add(new SvgUnit(10));
                ps.Add(new SvgUnit(-75));
                ps.Add(new SvgUnit(0));
                ps.Add(new SvgUnit(-25));
                ps.Add(new SvgUnit(-10));
                var points1 = ps;
                var polyline1 = new SvgPolyline { Points = points1, Stroke = color, Fill = SvgPaintServer.None, StrokeWidth = 3 };
                var ps2 = new SvgPointCollection();
                ps2.Add(new SvgUnit(25));
                ps2.Add(new SvgUnit(10));
                ps2.Add(new SvgUnit(75));
                ps2.Add(new SvgUnit(0));
                ps2.Add(new SvgUnit(25));
                ps2.Add(new SvgUnit(-10));
                var points2 = ps2;
                var polyline2 = new SvgPolyline { Points = points2, Stroke = color, Fill = SvgPaintServer.None, StrokeWidth = 3 };
                var line = new SvgLine { StartX = new SvgUnit(-75), StartY = new SvgUnit(0), EndX = new SvgUnit(75), EndY = new SvgUnit(0), Stroke = color, Fill = SvgPaintServer.None, StrokeWidth = 3 };
                g1.Children.Add(polyline1);
                g1.Children.Add(polyline2);
                g1.Children.Add(line);
                var rotate = new SvgRotate(0f) { CenterX = 0f, CenterY = 0f };
                // Same sizing rule as the data-driven arrow, so both arrows have equal length.
                float num = Math.Min(part.HEADER.SIZE.X, part.HEADER.SIZE.Y) / 150.0f * 0.3f;
                var scale = new SvgScale(num, num);
                // NoDisplay returns before anything is added. Horizontal keeps the arrow
                // horizontal, and only Vertical turns it.
                switch (_grainDirection)
                {
                    case Core.Enums.GrainDirection.NoDisplay:
                        return;
                    case Core.Enums.GrainDirection.Horizontal:
                        break;
                    case Core.Enums.GrainDirection.Vertical:
                        rotate.Angle = rotate.Angle + 90;
                        break;
                }

                // Reached only for Horizontal or Vertical; NoDisplay has already returned.
                transformGroup.Add(rotate);
                transformGroup.Add(scale);
                g1.Transforms = transformGroup;
                g2.Children.Add(g1);
                g2.Transforms = new SvgTransformCollection();
                g2.Transforms.Add(translate);
                this._document.Children.Add(g2);
            }
        }
        /// <summary>
        /// 文本备注连线
        /// </summary>
        private SvgGroup CreateRemarkLine(Vector start, Vector end, SvgColourServer color, RemarkLocationType locationType, bool showDimension = false, bool columnFormat = false, bool showText = true)
        {
            // Returns the line in a new group without adding it to the document; the caller
            // decides where the group goes.
            var svgGroup = new SvgGroup();
            var line = new SvgLine()
            {
                StartX = (SvgUnit)start.X.CastTo<float>(),
                StartY = (SvgUnit)start.Y.CastTo<float>(),
                EndX = (SvgUnit)end.X.CastTo<float>(),
                EndY = (SvgUnit)end.Y.CastTo<float>(),
                Stroke = color,
                StrokeOpacity = _opacity
            };
            svgGroup.Children.Add(line);
            // Without showDimension the result is just the plain line; markers and the length text
            // are added only in dimension mode.
            if (showDimension)
            {
                line.MarkerStart = _endMarkerUri;
                line.MarkerEnd = _startMarkerUri;
                var centerPoint = VectorUtil.CenterPoint(start, end);
                var num = VectorUtil.Distance(start, end);
                // A length that prints with a decimal point is rounded to two places, e.g. 12.345
                // becomes "12.35", while 120 stays "120".
                var value = num.ToString().Contains('.')
                    ? num.ToString("0.00")
                    : num.ToString();
                float value2 = 0f;
                var textX = new SvgUnitCollection();
                var textY = new SvgUnitCollection();
                textX.Add(centerPoint.X.CastTo<float>());
                textY.Add(centerPoint.Y.CastTo<float>());
                // In column format a zero length shows no text, and an exact multiple of 32 above
                // 32 shows a column count, e.g. 96 gives "3列". 32 itself, and values that are not
                // multiples, keep the numeric text.
                if (columnFormat)
                {
                    if (num == 0)
                    {
                        value = string.Empty;
                    }
                    else if (num % 32 == 0 && num > 32)
                    {
                        value = string.Format("{0}列", num / 32);
                    }
                }
                // Left rotates the text -90° and Right rotates it 90° about the line's midpoint.
                // Every other location leaves value2 at 0, so the text stays horizontal.
                switch (locationType)
                {
                    case RemarkLocationType.Left:
                        value2 = -90f;
                        break;
                    case RemarkLocationType.Right:
                        value2 = 90f;
                        break;
                }

                var transforms = new SvgTransformCollection();
                var item = new SvgRotate(value2, centerPoint.X.CastTo<float>(), centerPoint.Y.CastTo<float>());
                transforms.Add(item);
                var text = new SvgText
                {
                    X = textX,
                    Y = textY,
                    Text = value,
                    Stroke = _drawingColor.FilterDrillColor,
                    Fill = _drawingColor.FilterDrillColor,
                    FontSize = _textFontSize,
                    TextAnchor = SvgTextAnchor.Middle,
                    Transforms = transforms
                };
                // With showText false, the line and its markers are still returned; only the
                // length text is left out.
                if (showText)
                {
                    svgGroup.Children.Add(text);
                }
            }

            return svgGroup;
        }
        /// <summary>
        /// 感应线布尔运算
        /// </summary>
        private void LayoutRemarks(Tuple<float, float, float> size)
        {
            #region 排钻
            // _outlinePath starts as the whole panel, and every occupied area is subtracted from it,
            // leaving only free space. Drills, sensing lines and through holes must be cut before
            // the remark search, or labels could land on them.
            var rect = new SKRect(0, 0, size.Item1, size.Item2);
            // The panel rectangle uses size.Item1 as width and size.Item2 as height, with its
            // origin at (0,0).
            _outlinePath.AddRect(rect);
            // In each tuple, Item1 is the drill position, Item2 its diameter, Item3 its type and
            // Item4 its depth.
            foreach (Tuple<PointF, float, DrillTYPEDescibe, float, float> item in _horizontalDrills)
            {
                var tempPath = new SKPath();
                var itemRect = new SKRect();
                // Side drills become rectangles that run the depth from the position in their
                // direction and are as wide as the diameter; e.g. HXP at (0,100), diameter 8,
                // depth 30 spans x 0..30 and y 96..104. Every other type becomes a square of the
                // diameter centred on the position.
                if (item.Item3 == DrillTYPEDescibe.PARTMACHININGITEMSDRILL_HXP)
                {
                    itemRect = SKRect.Create(item.Item1.X, item.Item1.Y - item.Item2 / 2, item.Item4, item.Item2);
                }
                else if (item.Item3 == DrillTYPEDescibe.PARTMACHININGITEMSDRILL_HXN)
                {
                    itemRect = SKRect.Create(item.Item1.X - item.Item4, item.Item1.Y - item.Item2 / 2, item.Item4, item.Item2);
                }
                else if (item.Item3 == DrillTYPEDescibe.PARTMACHININGITEMSDRILL_HYP)
                {
                    itemRect = SKRect.Create(item.Item1.X - item.Item2 / 2, item.Item1.Y, item.Item2, item.Item4);
                }
                else if (item.Item3 == DrillTYPEDescibe.PARTMACHININGITEMSDRILL_HYN)
                {
                    itemRect = SKRect.Create(item.Item1.X - item.Item2 / 2, item.Item1.Y - item.Item4, item.Item2, item.Item4);
                }
                else
                {
                    itemRect = SKRect.Create(item.Item1.X - item.Item2 / 2, item.Item1.Y - item.Item2 / 2, item.Item2, item.Item2);
                }


                tempPath.AddRect(itemRect);
                // Op returns a new path, so the result must be assigned back; otherwise the
                // subtraction is lost.
                _outlinePath = _outlinePath.Op(tempPath, SKPathOp.Difference);
            }
            #endregion
            #region 感应线
            foreach (SawBlade item in _grainLines)
            {
                var tempPath2 = new SKPath();
                // Each sensing line is reduced to its axis-aligned bounding rectangle, centred on
                // GetCenter.
                var itemRect2 = SKRect.Create(item.GetCenter().X - item.GetWidth() / 2, item.GetCenter().Y - item.GetHeight() / 2, item.GetWidth(), item.GetHeight());
                tempPath2.AddRect(itemRect2);
                _outlinePath = _outlinePath.Op(tempPath2, SKPathOp.Difference);
            }
            #endregion
            #region 贯穿孔
            foreach (Tuple<PointF, PointF, float, float, ThroughtType, int> item in _throughCuts)
            {
                // A through cut whose end points share an X or Y is treated as a straight slot of
                // width Item3. E.g. (10,20) to (10,80) with width 6 gives a rectangle at x 7,
                // width 6, and y 20, height 60. Otherwise the rectangle spans the end-point deltas
                // starting at Item1.
                var num = Math.Abs(item.Item1.X - item.Item2.X);
                var num2 = Math.Abs(item.Item1.Y - item.Item2.Y);
                var tempPath3 = new SKPath();
                var itemRect3 = SKRect.Create(num == 0f ? item.Item1.X - item.Item3 / 2 : item.Item1.X, num2 == 0f ? item.Item1.Y - item.Item3 / 2 : item.Item1.Y, num == 0f ? item.Item3 : num, num2 == 0f ? item.Item3 : num2);
                tempPath3.AddRect(itemRect3);
                _outlinePath = _outlinePath.Op(tempPath3, SKPathOp.Difference);
            }
            #endregion
            #region 备注
            // Each label has an anchor point in Item1 and its text in Item2.
            foreach (Tuple<PointF, String> item in _labels)
            {
                // The search moves toward the panel centre: an anchor right of the middle searches
                // leftward, and one below the middle searches upward.
                var directionWidth = 1;
                var directionHeight = 1;
                // This counts how many grid steps of _margin fit toward the farther edge. The
                // loops start at 1, so a label is never placed on its own anchor point.
                var widthHeightCount = Math.Floor(Math.Max(item.Item1.X, size.Item1 - item.Item1.X)) / this._margin;
                var heightWidthCount = Math.Floor(Math.Max(item.Item1.Y, size.Item2 - item.Item1.Y)) / this._margin;
                var isReplace = false;
                var value = float.MaxValue;
                // Text width is estimated at 0.65 of the font size per character; e.g. 4
                // characters at size 20 are about 52 units wide.
                var width = item.Item2.Length * _textFontSize * 0.65f;
                var minRect = new SKPath();
                var minPoint = new PointF();
                if (item.Item1.X > size.Item1 / 2)
                {
                    directionWidth = -1;
                }
                if (item.Item1.Y > size.Item2 / 2)
                {
                    directionHeight = -1;
                }
                // The scan goes column by column and takes the first candidate that lies wholly in
                // free space. If no candidate fits, the one with the least overlap is used.
                for (int i = 1; i < widthHeightCount; i++)
                {
                    if (isReplace)
                    {
                        break;
                    }
                    for (int j = 1; j < heightWidthCount; j++)
                    {
                        if (isReplace)
                        {
                            break;
                        }
                        var tempPath = new SKPath();
                        // (directionWidth * 0.5 - 0.5) is 0 when searching right and -1 when
                        // searching left, so a leftward box ends at the grid point. E.g. anchor x
                        // 500, margin 10, i = 2, width 52 gives x = 500 - 20 - 52 = 428, so the
                        // box spans 428..480.
                        var itemRect = SKRect.Create(i * this._margin * directionWidth + item.Item1.X + (directionWidth * 0.5f - 0.5f).CastTo<float>() * width, j * this._margin * directionHeight + item.Item1.Y, width, _textFontSize);

                        tempPath.AddRect(itemRect);
                        // The region is taken from the free space before this candidate changes
                        // it; Contains then checks whether the whole box is free.
                        var tempLinePath = new SKRegion(_outlinePath);
                        // ReverseDifference keeps the part of the candidate that lies on occupied
                        // area. Its bounding-box area is the overlap score, and the lowest score
                        // is kept as the fallback.
                        SKPath tempPathRemark = _outlinePath.Op(tempPath, SKPathOp.ReverseDifference);
                        var tempValue = tempPathRemark.Bounds.Width * tempPathRemark.Bounds.Height;
                        if (tempValue < value)
                        {
                            value = tempValue;
                            minPoint.X = i * this._margin * directionWidth + item.Item1.X;
                            minPoint.Y = j * this._margin * directionHeight + item.Item1.Y;
                            minRect = tempPath;
                        }
                        // A fully free box is removed from the free space at once, so later labels
                        // cannot overlap it.
                        if (tempLinePath.Contains(tempPath))
                        {
                            _outlinePath = _outlinePath.Op(tempPath, SKPathOp.Difference);
                            isReplace = true;
                            minPoint.X = i * this._margin * directionWidth + item.Item1.X;
                            minPoint.Y = j * this._margin * directionHeight + item.Item1.Y;
                        }
                    }
                }
                // If the loops never ran, because the anchor is within one margin step of both far
                // edges, minRect is an empty path and minPoint stays at the origin.
                if (isReplace == false)
                {
                    _outlinePath = _outlinePath.Op(minRect, SKPathOp.Difference);
                }
                // Moves the point to the bottom of the text box, which serves as the text baseline
                // and the line under the text.
                minPoint.Y = minPoint.Y + _textFontSize;
                var point2 = minPoint;
                point2.X = point2.X + width * directionWidth;
                var pathData = new SvgPathSegmentList();
                // The leader runs from the anchor to the box corner and then along the underside
                // of the text for its estimated width.
                pathData.Add(new SvgMoveToSegment(isRelative: false, item.Item1));
                pathData.Add(new SvgLineSegment(isRelative: false, minPoint));
                pathData.Add(new SvgLineSegment(isRelative: false, point2));
                // For a leftward label, the corner reached first is the right end, so the ends are
                // swapped; start-anchored text then begins at the left end.
                if (minPoint.X < item.Item1.X)
                {
                    var tempPoint = point2;
                    point2 = minPoint;
                    minPoint = tempPoint;
                }
                var textX = new SvgUnitCollection();
                var textY = new SvgUnitCollection();
                textX.Add(minPoint.X.CastTo<float>());
                textY.Add(minPoint.Y.CastTo<float>());
                var svgPath = new SvgPath
                {
                    PathData = pathData,
                    Stroke = _drawingColor.BohrHorizStrokeColor,
                    Fill = _drawingColor.BohrHorizFilllColor,
                    FillOpacity = 0f
                };
                // The leader goes into _partGroup, but the text is added straight to _document.
                _partGroup.Children.Add(svgPath);
                var text = new SvgText
                {
                    X = textX,
                    Y = textY,
                    Text = item.Item2,
                    Stroke = _drawingColor.TextDescriptionColor,
                    Fill = _drawingColor.TextDescriptionColor,
                    FontFamily = Encoding.UTF8.GetString(Convert.FromBase64String("zqqH5L2T")),
                    FontSize = _textFontSize,
                    TextAnchor = SvgTextAnchor.Start
                };
                _document.Children.Add(text);
            }
            #endregion
        }
        /// <summary>
        /// 线轮廓图片文件生成
        /// </summary>
        private void SavePathImage(SKPath path)
        {
            //存储文件，用于只查看布尔结果
            using (var surface = SKSurface.Create(new SKImageInfo(path.Bounds.Width.CastTo<int>(), path.Bounds.Height.CastTo<int>())))
            {
                // The surface size is the path's bounds width and height, but the path is drawn at
                // its own coordinates, not shifted by the bounds origin.
                using (var linePaint = new SKPaint
                {
                    Color = SKColors.Red,
                    StrokeWidth = 2,
                    Style = SKPaintStyle.Stroke
                })
                {
                    SKCanvas canvas = surface.Canvas;
                    canvas.DrawPath(path, linePaint);
                    canvas.Save();

                    //图片转流
                    using (SKImage image = surface.Snapshot())
                    using (SKData skdata = image.Encode(SKEncodedImageFormat.Png, 100))
                    using (FileStream outStream = File.OpenWrite(B.AAF("任奋条强")))//用于查看布尔效果
                    {
                        skdata.SaveTo(outStream);
                    }
                }
            }
        }
        /// <summary>
        /// 钻孔类型转换
        /// </summary>
        private DrillTYPEDescibe MapDrillType(DrillTYPEDescibe drillType)
        {
            // The four CS drill types all map to HXP, so they are handled as a horizontal drill in
            // the positive X direction; every other type is returned unchanged.
            switch (drillType)
            {
                case DrillTYPEDescibe.PARTMACHININGITEMSDRILL_CSXP:
                case DrillTYPEDescibe.PARTMACHININGITEMSDRILL_CSXN:
                case DrillTYPEDescibe.PARTMACHININGITEMSDRILL_CSYP:
                case DrillTYPEDescibe.PARTMACHININGITEMSDRILL_CSYN:
                    return DrillTYPEDescibe.PARTMACHININGITEMSDRILL_HXP;
            }

            return drillType;
        }
        /// <summary>
        /// 贯穿部分填充图案
        /// </summary>
        private SvgPatternServer CreateThroughPattern()
        {
            // A 5x5 tile with both diagonals draws an X; repeated, it forms a crosshatch.
            var length = 5;
            var line1 = new SvgLine()
            {
                StartX = 0f,
                StartY = 0f,
                EndX = length,
                EndY = length,

                Stroke = _drawingColor.BackSlotFilllColor,
                StrokeWidth = 1,
                Fill = _drawingColor.BackSlotFilllColor
            };

            var line2 = new SvgLine()
            {
                StartX = 0f,
                StartY = length,
                EndX = length,
                EndY = 0f,

                Stroke = _drawingColor.BackSlotFilllColor,
                StrokeWidth = 1,
                Fill = _drawingColor.BackSlotFilllColor
            };
            var svpPatternContent = new SvgPatternServer()
            {
                Width = length,
                Height = length
            };
            svpPatternContent.Children.Add(line1);
            svpPatternContent.Children.Add(line2);
            // A fixed ID lets fills refer to this pattern by URL reference.
            svpPatternContent.ID = Encoding.UTF8.GetString(Convert.FromBase64String("MzkzNTg1YzgtOThiYS00ODg0LWJhZDQtODRlNzU1MDRkYWQx"));
            // UserSpaceOnUse measures the 5-unit tile in drawing units, so the hatch spacing stays
            // the same whatever the size of the shape being filled.
            svpPatternContent.PatternUnits = SvgCoordinateUnits.UserSpaceOnUse;
            return svpPatternContent;
        }
        /// <summary>
        /// 翻译语言文本
        /// </summary>
        private void TranslateLanguagePart()
        {
            // Every public property of _localLanguage is read, translated and written back in
            // place. A null value would throw at ToString, and SetValue needs each property to
            // accept a string.
            foreach (PropertyInfo property in _localLanguage.GetType().GetProperties())
            {
                var origin = property.GetValue(_localLanguage).ToString();
                var translated = TranslateLanguage(origin);
                property.SetValue(_localLanguage, translated);
            }
        }

        public string TranslateLanguage(string Origin)
        {
            // Text with no entry in the selected dictionary is returned unchanged.
            var result = Origin;
            // The dictionary is chosen by the IsCurrentLanguage predicate from a new
            // LanguageDicUtility instance created on each call.
            var languagesDic = new LanguageDicUtility().languagesDICs.Find(IsCurrentLanguage);
            if (languagesDic.tpLanguags.ContainsKey(Origin))
            {
                result = languagesDic.tpLanguags[Origin];
            }
            return result;
        }

        static FXMPreviewService()
        {
            // Sets the shared default offsets once, before the type is first used.
            _defaultOffsetX = 50f;
            _defaultOffsetY = 50f;
        }
    }
}
