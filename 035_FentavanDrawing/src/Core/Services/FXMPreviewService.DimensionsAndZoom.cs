/*
 * Draws dimension annotations onto the SVG preview of a panel held in _document, and lets the
 * caller zoom or pan that preview. Drill and slot positions from _horizontalDrills and
 * _verticalDrills are grouped into chains of dimension segments along each side of the panel.
 * Overall width and height dimensions are drawn separately. Every new dimension row is pushed one
 * _scaledSize step further out, using the shared counters _boundLeft, _boundRight, _boundTop and
 * _boundBottom, so the order of calls decides which row sits closest to the panel.
 * AppendSlotPoints adds to _verticalDrills, so its points appear in a chain only if it runs before
 * the chain drawing.
 */
using SkiaSharp;
using Svg;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using Fentavan.Drawing.Core.Maths;
using Fentavan.Drawing.Uility;
using System.Runtime.CompilerServices;
using Fentavan.Drawing.Domain.Dtos;
using Fentavan.Drawing.Domain.Enums;
using Svg.Transforms;

namespace Fentavan.Drawing.Core.Services
{
    public partial class FXMPreviewService
    {
        /// <summary>
        /// Reads all drill points, asks ProcessDrillsPoints.OptimizeDrills to group them, then
        /// draws one chain of dimension segments per distinct group. The first returned list feeds
        /// the Left and Right chains, and the second feeds the Down and UP chains. Each chain that
        /// is drawn is added to _document as its own SvgGroup, and the matching side counter goes
        /// up by one.
        /// </summary>
        private void ProcessPointsRelationAndPaintingShowLine(int index, Tuple<float, float, float> tuple, float totalWidth, float totalHeight)
        {
            //计算槽、孔关系，绘制参照线
            List<Tuple<PointF, float, DrillTYPEDescibe, float, float>> allDrillsPoints = new List<Tuple<PointF, float, DrillTYPEDescibe, float, float>>();
            // Horizontal and vertical drills are merged into one list, so the grouping sees every
            // point at once.
            allDrillsPoints.AddRange(_horizontalDrills);
            allDrillsPoints.AddRange(_verticalDrills);
            List<List<SamePointsPartalData>> lists;
            // Each dimension of the tuple is halved before it is passed on. For example, (600,
            // 400, 18) is passed as (300, 200, 9).
            lists = ProcessDrillsPoints.OptimizeDrills(allDrillsPoints, new Tuple<float, float, float>(tuple.Item1 / 2, tuple.Item2 / 2, tuple.Item3 / 2));

            #region 普孔、槽相对关系绘制
            // Holds one list of chain keys per axis. Left and Right share "horizontalRemarkWidth",
            // so a Right chain whose key matches an earlier Left chain is skipped as well.
            Dictionary<String, List<string>> cacheData = new Dictionary<string, List<string>>();
            // Distinct() drops repeated entries according to the equality of SamePointsPartalData
            // before any chain is built.
            foreach (var sameRowColumnInfo in lists[0].Distinct())
            {
                if (!cacheData.ContainsKey("horizontalRemarkWidth"))
                {
                    cacheData.Add("horizontalRemarkWidth", new List<string>() { });
                }

                SvgGroup svgRemarkGroup = new SvgGroup();
                SvgTransformCollection svgTransformRemarkCollection = new SvgTransformCollection();
                // A Left chain runs along the Y axis at local x = 0. Its segments sit on a
                // parallel line one _scaledSize step to the left.
                if (sameRowColumnInfo.RemarkLocationType == RemarkLocationType.Left)
                {
                    StringBuilder stringType = new StringBuilder();

                    Vector vector1 = new Vector(0, 0);
                    // The chain is drawn in local coordinates at x = 0 and offset outward by
                    // _scaledSize. The whole group is moved into place later by a single transform.
                    Vector vector2 = new Vector(-_scaledSize, 0);
                    // This first call draws the extension line at Y = 0, from the panel edge out
                    // to the offset dimension line.
                    svgRemarkGroup.Children.Add(CreateRemarkLine(vector1, vector2, _drawingColor.DimensionLineColor, sameRowColumnInfo.RemarkLocationType, false, false, true));

                    float height = totalHeight;
                    // Sorting by Y lets the segments run in order from Y = 0 up to totalHeight.
                    List<PointF> dataList = sameRowColumnInfo.SamePoints.OrderBy(o => o.Y).ToList();
                    // The extra pass at i == Count closes the chain at totalHeight. For points at
                    // Y = 100 and 300 on a 600-high panel, the segments are 0–100, 100–300 and
                    // 300–600, and the key becomes "100300600".
                    for (int i = 0; i <= dataList.Count; i++)

                    {
                        Vector vector3;
                        if (i != dataList.Count)
                        {
                            PointF data = dataList[i];
                            vector3 = new Vector(0d, (double)data.Y);
                        }
                        else
                        {
                            vector3 = new Vector(0, height);
                        }
                        // A point equal to the previous end, for example one at Y = 0 or a
                        // repeated Y, would give a zero-length segment, so it is skipped and adds
                        // nothing to the key.
                        if (vector1 != vector3)
                        {
                            // The key is the run of segment end values. Two groups with the same
                            // ends produce the same key and are drawn only once.
                            stringType.Append(vector3.Y.ToString());
                            // This flag is true only for inner segments. It is false for the first
                            // segment, which starts at the origin, and for the closing segment,
                            // which ends at the panel edge.
                            var drawRemarkLine = i != 0 && i != dataList.Count;
                            // This is the dimension segment itself. It is drawn between the two
                            // ends after both are shifted onto the offset line by vector2.
                            svgRemarkGroup.Children.Add(CreateRemarkLine(vector1 + vector2, vector3 + vector2, _drawingColor.DimensionLineColor, sameRowColumnInfo.RemarkLocationType, true, drawRemarkLine, true));
                            // This is the extension line from the point on the panel edge out to
                            // the offset line. Each segment end gets one.
                            svgRemarkGroup.Children.Add(CreateRemarkLine(vector3, vector3 + vector2, _drawingColor.DimensionLineColor, sameRowColumnInfo.RemarkLocationType, false, false, true));

                            // The end of this segment becomes the start of the next one.
                            vector1 = vector3;
                        }
                    }

                    // A repeated chain leaves this iteration before its transform is set, before
                    // its counter moves, and before the group is added to _document. So it takes
                    // no space on the drawing.
                    if (cacheData["horizontalRemarkWidth"].Contains(stringType.ToString()))
                    {
                        continue;
                    }

                    // Each new left chain is pushed one further step of _scaledSize to the left,
                    // based on _boundLeft. For example, the third distinct chain lands at -2 *
                    // _scaledSize.
                    SvgTranslate svgTranslate = new SvgTranslate(-_boundLeft * _scaledSize, 0);
                    // The group is drawn at the origin, so this single translate is its only
                    // placement.
                    svgTransformRemarkCollection.Add(svgTranslate);

                    cacheData["horizontalRemarkWidth"].Add(stringType.ToString());

                    svgRemarkGroup.Transforms = svgTransformRemarkCollection;
                    // The counter moves only after a new chain is placed, so skipped duplicates
                    // leave no gap.
                    _boundLeft++;
                }
                else if (sameRowColumnInfo.RemarkLocationType == RemarkLocationType.Right)
                {
                    StringBuilder stringType = new StringBuilder();

                    Vector vector1 = new Vector(0, 0);
                    // Right chains use the same construction as Left chains, but the offset points
                    // toward positive X, away from the panel.
                    Vector vector2 = new Vector(_scaledSize, 0);
                    svgRemarkGroup.Children.Add(CreateRemarkLine(vector1, vector2, _drawingColor.DimensionLineColor, sameRowColumnInfo.RemarkLocationType, false, false, true));

                    float height = totalHeight;
                    // Points are again sorted by Y, so the key built here can be compared with
                    // Left keys in the same list.
                    List<PointF> dataList = sameRowColumnInfo.SamePoints.OrderBy(o => o.Y).ToList();
                    for (int i = 0; i <= dataList.Count; i++)
                    {
                        Vector vector3;
                        if (i != dataList.Count)
                        {
                            PointF data = dataList[i];
                            vector3 = new Vector(0d, (double)data.Y);
                        }
                        else
                        {
                            vector3 = new Vector(0, height);
                        }
                        if (vector1 != vector3)
                        {
                            stringType.Append(vector3.Y.ToString());
                            var drawRemarkLine = i != 0 && i != dataList.Count;
                            svgRemarkGroup.Children.Add(CreateRemarkLine(vector1 + vector2, vector3 + vector2, _drawingColor.DimensionLineColor, sameRowColumnInfo.RemarkLocationType, true, drawRemarkLine, true));
                            svgRemarkGroup.Children.Add(CreateRemarkLine(vector3, vector3 + vector2, _drawingColor.DimensionLineColor, sameRowColumnInfo.RemarkLocationType, false, false, true));

                            vector1 = vector3;
                        }
                    }

                    // Because the key list is shared with Left, a Right chain is also dropped when
                    // it repeats any earlier Left chain.
                    if (cacheData["horizontalRemarkWidth"].Contains(stringType.ToString()))
                    {
                        continue;
                    }

                    // Right chains start at the panel's right edge (totalWidth) and then stack
                    // outward by _boundRight steps.
                    SvgTranslate svgTranslate = new SvgTranslate(totalWidth + _boundRight * _scaledSize, 0);
                    svgTransformRemarkCollection.Add(svgTranslate);

                    cacheData["horizontalRemarkWidth"].Add(stringType.ToString());

                    svgRemarkGroup.Transforms = svgTransformRemarkCollection;
                    // _boundRight is also raised by DrawReferenceDimension, so the two methods
                    // stack their rows into the same right-hand space.
                    _boundRight++;
                }


                // An entry whose type is neither Left nor Right gets here with an empty group that
                // has no transform.
                _document.Children.Add(svgRemarkGroup);
            }
            #endregion

            #region 槽、孔上下关系绘制
            // Horizontal chains measure along X. They use a separate key list, so they are never
            // compared with the vertical chains above.
            foreach (var sameRowColumnInfo in lists[1].Distinct())
            {
                if (!cacheData.ContainsKey("verticalRemarkWidth"))
                {
                    cacheData.Add("verticalRemarkWidth", new List<string>() { });
                }
                SvgGroup svgRemarkGroup = new SvgGroup();
                SvgTransformCollection svgTransformRemarkCollection = new SvgTransformCollection();
                // A Down chain lies along the X axis. Its dimension line is offset one step toward
                // negative Y.
                if (sameRowColumnInfo.RemarkLocationType == RemarkLocationType.Down)
                {
                    StringBuilder stringType = new StringBuilder();

                    Vector vector1 = new Vector(0, 0);
                    Vector vector2 = new Vector(0, -_scaledSize);
                    svgRemarkGroup.Children.Add(CreateRemarkLine(vector1, vector2, _drawingColor.DimensionLineColor, sameRowColumnInfo.RemarkLocationType, false, false, true));

                    var width = totalWidth;
                    // Points are sorted by X, and the extra pass closes the chain at totalWidth.
                    // For example, X = 50 on a 600-wide panel gives segments 0–50 and 50–600, with
                    // the key "50600".
                    List<PointF> dataList = sameRowColumnInfo.SamePoints.OrderBy(o => o.X).ToList();
                    for (int i = 0; i <= dataList.Count; i++)

                    {
                        Vector vector3;
                        if (i != dataList.Count)
                        {
                            PointF data = dataList[i];
                            vector3 = new Vector((double)data.X, 0d);
                        }
                        else
                        {
                            vector3 = new Vector(width, 0);
                        }
                        // Zero-length steps are skipped here too, so a point at X = 0 adds no
                        // segment.
                        if (vector1 != vector3)
                        {
                            stringType.Append(vector3.X.ToString());
                            var drawRemarkLine = i != 0 && i != dataList.Count;
                            svgRemarkGroup.Children.Add(CreateRemarkLine(vector1 + vector2, vector3 + vector2, _drawingColor.DimensionLineColor, sameRowColumnInfo.RemarkLocationType, true, drawRemarkLine, true));
                            svgRemarkGroup.Children.Add(CreateRemarkLine(vector3, vector3 + vector2, _drawingColor.DimensionLineColor, sameRowColumnInfo.RemarkLocationType, false, false, true));

                            vector1 = vector3;
                        }
                    }

                    if (cacheData["verticalRemarkWidth"].Contains(stringType.ToString()))
                    {
                        continue;
                    }
                    // Chains below the panel stack toward negative Y by _boundBottom steps.
                    SvgTranslate svgTranslate = new SvgTranslate(0, -_boundBottom * _scaledSize);
                    svgTransformRemarkCollection.Add(svgTranslate);

                    cacheData["verticalRemarkWidth"].Add(stringType.ToString());

                    svgRemarkGroup.Transforms = svgTransformRemarkCollection;
                    // DrawReferenceDimension also increments _boundBottom, so the overall width
                    // dimension and these chains take turns outward.
                    _boundBottom++;
                }
                else if (sameRowColumnInfo.RemarkLocationType == RemarkLocationType.UP)
                {
                    StringBuilder stringType = new StringBuilder();

                    Vector vector1 = new Vector(0, 0);
                    // UP chains mirror Down chains, with the offset toward positive Y.
                    Vector vector2 = new Vector(0, _scaledSize);
                    svgRemarkGroup.Children.Add(CreateRemarkLine(vector1, vector2, _drawingColor.DimensionLineColor, sameRowColumnInfo.RemarkLocationType, false, false, true));

                    var width = totalWidth;
                    List<PointF> dataList = sameRowColumnInfo.SamePoints.OrderBy(o => o.X).ToList();
                    for (int i = 0; i <= dataList.Count; i++)

                    {
                        Vector vector3;
                        if (i != dataList.Count)
                        {
                            PointF data = dataList[i];
                            vector3 = new Vector((double)data.X, 0d);
                        }
                        else
                        {
                            vector3 = new Vector(width, 0);
                        }
                        if (vector1 != vector3)
                        {
                            stringType.Append(vector3.X.ToString());
                            var drawRemarkLine = i != 0 && i != dataList.Count;
                            svgRemarkGroup.Children.Add(CreateRemarkLine(vector1 + vector2, vector3 + vector2, _drawingColor.DimensionLineColor, sameRowColumnInfo.RemarkLocationType, true, drawRemarkLine, true));
                            svgRemarkGroup.Children.Add(CreateRemarkLine(vector3, vector3 + vector2, _drawingColor.DimensionLineColor, sameRowColumnInfo.RemarkLocationType, false, false, true));

                            vector1 = vector3;
                        }
                    }

                    // Down and UP share "verticalRemarkWidth", so an UP chain that repeats an
                    // earlier Down chain is skipped.
                    if (cacheData["verticalRemarkWidth"].Contains(stringType.ToString()))
                    {
                        continue;
                    }
                    // Chains above the panel start at totalHeight and stack outward by _boundTop
                    // steps.
                    SvgTranslate svgTranslate = new SvgTranslate(0, _boundTop * _scaledSize + totalHeight);
                    svgTransformRemarkCollection.Add(svgTranslate);

                    cacheData["verticalRemarkWidth"].Add(stringType.ToString());

                    svgRemarkGroup.Transforms = svgTransformRemarkCollection;
                    _boundTop++;
                }


                // An entry whose type is neither Down nor UP gets here with an empty group that
                // has no transform.
                _document.Children.Add(svgRemarkGroup);
            }
            #endregion
        }

        /// <summary>
        /// Adds each slot point to _verticalDrills as an HXN drill entry. The second and fourth
        /// tuple values are set to 0, and the point's own float goes into the fifth value. The
        /// tuple argument is not read.
        /// </summary>
        private void AppendSlotPoints(List<Tuple<PointF, float>> points, Tuple<float, float, float> tuple)
        {
            foreach (var point in points)
            {
                // Only the point and its float value are kept. The points join the next merge in
                // ProcessPointsRelationAndPaintingShowLine.
                _verticalDrills.Add(new Tuple<PointF, float, DrillTYPEDescibe, float, float>(point.Item1, 0, DrillTYPEDescibe.PARTMACHININGITEMSDRILL_HXN, 0, point.Item2));
            }
        }

        #region 绘制参照线
        /// <summary>
        /// 标注的参照线绘制
        /// </summary>
        private void DrawReferenceDimension(PointF a, PointF b, Tuple<float, float, float> p, int option, bool flag, string extra1 = "", string extra2 = "")
        {
            // p supplies the panel width and height, which are compared against the measured
            // distance. The third value is read but not used below.
            float width = p.Item1;
            float height = p.Item2;
            float z = p.Item3;

            // With the "0.#" format, 600 becomes "600" and 599.96 becomes "600". The width and
            // height checks below therefore compare rounded text, not exact floats.
            string xStr = width.ToString("0.#");
            string yStr = height.ToString("0.#");

            Vector aPoint = new Vector(a.X, a.Y);
            Vector bPoint = new Vector(b.X, b.Y);
            //尺寸点

            var diffNum = VectorUtil.Distance(aPoint, bPoint).ToString("0.#");

            // The label is anchored at the midpoint of a and b, before it is moved outward.
            Vector centerPoint = VectorUtil.CenterPoint(aPoint, bPoint);

            // Despite its name, this value is used only as the font size of the label.
            var autoMoveNum = 20;
            // A full-width dimension is drawn only when the rounded distance equals the width and
            // both points lie on Y = 0. This check and the height check below are independent, so
            // a segment that meets both is drawn twice.
            if (diffNum == xStr && a.Y == 0f && b.Y == 0f)
            {
                // The counter is raised before use, so this dimension takes the next row below
                // every row already placed.
                this._boundBottom++;
                var x_c = new SvgUnitCollection();
                var y_c = new SvgUnitCollection();
                // If the raised counter is zero, one step is used instead, so the dimension is
                // never drawn on the panel edge. For example, _boundBottom = 2 moves it by -2 *
                // _scaledSize.
                Vector moveVector = new Vector(0, -1 * (_boundBottom == 0 ? 1 : _boundBottom) * _scaledSize);
                centerPoint += moveVector;
                x_c.Add(centerPoint.X.CastTo<float>());
                y_c.Add(centerPoint.Y.CastTo<float>());
                var transforms = new SvgTransformCollection();

                var svgElementCollections = _document.Children;
                svgElementCollections.Add(new SvgText
                {
                    X = x_c,
                    Y = y_c,
                    Text = diffNum,
                    Stroke = _drawingColor.TextDescriptionColor,
                    Fill = _drawingColor.TextDescriptionColor,
                    FontSize = autoMoveNum,
                    Transforms = transforms,
                    TextAnchor = SvgTextAnchor.Middle
                });

                // Two extension lines run from a and b to the shifted row, and a third line joins
                // their ends as the dimension line.
                _document.Children.Add(CreateRemarkLine(aPoint, aPoint + moveVector, _drawingColor.DimensionLineColor, RemarkLocationType.Left, false, false, true));
                _document.Children.Add(CreateRemarkLine(bPoint, bPoint + moveVector, _drawingColor.DimensionLineColor, RemarkLocationType.Left, false, false, true));
                _document.Children.Add(CreateRemarkLine(aPoint + moveVector, bPoint + moveVector, _drawingColor.DimensionLineColor, RemarkLocationType.Button, true, false, false));
            }

            // This is a height dimension: the text equals the height and a.X is not 0. It is
            // placed on the right at the next _boundRight step.
            if (diffNum == yStr && a.X != 0f)
            {
                // Raised first, like _boundBottom above, so this dimension stacks outside every
                // right-side chain already drawn.
                this._boundRight++;
                var x_c = new SvgUnitCollection();
                var y_c = new SvgUnitCollection();
                // The shift is toward positive X, using one step when the raised counter is zero.
                Vector moveVector = new Vector((_boundRight == 0 ? 1 : _boundRight) * _scaledSize, 0);
                centerPoint += moveVector;
                x_c.Add(centerPoint.X.CastTo<float>());
                y_c.Add(centerPoint.Y.CastTo<float>());
                var transforms = new SvgTransformCollection();
                // The label is rotated 90 degrees about its own anchor, so it reads along the
                // vertical dimension line.
                transforms.Add(new SvgRotate(90, centerPoint.X.CastTo<float>(), centerPoint.Y.CastTo<float>()));
                var svgElementCollections = _document.Children;

                svgElementCollections.Add(new SvgText
                {
                    X = x_c,
                    Y = y_c,
                    Text = diffNum,
                    Stroke = _drawingColor.TextDescriptionColor,
                    Fill = _drawingColor.TextDescriptionColor,
                    FontSize = autoMoveNum,
                    Transforms = transforms,
                    TextAnchor = SvgTextAnchor.Middle
                });

                _document.Children.Add(CreateRemarkLine(aPoint, aPoint + moveVector, _drawingColor.DimensionLineColor, RemarkLocationType.Left, false, false, true));
                _document.Children.Add(CreateRemarkLine(bPoint, bPoint + moveVector, _drawingColor.DimensionLineColor, RemarkLocationType.Left, false, false, true));
                _document.Children.Add(CreateRemarkLine(aPoint + moveVector, bPoint + moveVector, _drawingColor.DimensionLineColor, RemarkLocationType.Button, true, false, false));
            }

        }


        #endregion

        /// <summary>
        /// Each call changes width and height together by 10 percentage points and re-renders.
        /// Growth stops once the width reaches 150 or more, and shrinking stops at 10 or less. For
        /// example, 100 goes up to 150 in five steps.
        /// </summary>
        public Image Zoom(bool zoomin)
        {
            if (zoomin)
            {
                //放大
                if (_document.Width.Value < 150)
                {
                    // Only Value is read, so a width in another unit becomes a percentage with the
                    // same number. Height is always set to the same value as width.
                    _document.Width = _document.Height = new SvgUnit(SvgUnitType.Percentage, _document.Width.Value + 10);
                }
            }
            else
            {
                //缩小
                if (_document.Width.Value > 10)
                {
                    _document.Width = _document.Height = new SvgUnit(SvgUnitType.Percentage, _document.Width.Value - 10);
                }
            }

            // The whole document is re-rendered on each zoom step, and the result is returned as a
            // new image.
            return _document.Draw();
        }
        /// <summary>
        /// Adds the offsets to the document's X and Y, so repeated calls pan cumulatively, then
        /// re-renders.
        /// </summary>
        public Image Move(float x, float y)
        {
            _document.X = _document.X + x;
            _document.Y = _document.Y + y;
            return _document.Draw();
        }
    }
}
