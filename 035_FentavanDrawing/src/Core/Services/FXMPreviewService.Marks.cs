/*
 * Turns one call's groove cuts into preview marks on the shared SVG document. AddMark groups the
 * grooves by machining type. In each group, the Item6 == 1 grooves become a chain of horizontal
 * dimensions, drawn straight into _document at a Y past their largest end Y, plus a rotated
 * description text for each groove. Every other groove in the group is queued as two entries in
 * _verticalDrills and, when it is axis-aligned, as a text in _labels, instead of being drawn here.
 * _index and _rightgrCutNum are fields that this method only increments, so their values depend on
 * earlier calls on the same instance.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Svg;
using SkiaSharp;
using System.Resources;
using Fentavan.Drawing.Core.Maths;
using Fentavan.Drawing.Domain.Enums;
using Fentavan.Drawing.Uility;
using System.Runtime.CompilerServices;

namespace Fentavan.Drawing.Core.Services
{
    public partial class FXMPreviewService
    {
        /// <summary>
        /// Groups grooves by machining type (Item5). Within a group, grooves with Item6 == 1 are
        /// drawn as stacked dimension chains. Every groove with a different Item6 becomes two drill
        /// marks and a label text queued in _labels. Tuple fields as used here: Item1/Item2 are
        /// the end points, Item3 is shown as the first number in the label and also offsets X by
        /// half its value, Item4 is the second number.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AddMark(int fontSize, IEnumerable<Tuple<PointF, PointF, float, float, ThroughtType, int>> grCut, float width, float height)
        {
            // One dimension chain is drawn per type group. The chain's vertical offset grows with
            // _index, so groups are pushed further apart in the order GroupBy yields them.
            var elements = grCut.GroupBy(item => item.Item5).ToList();
            // start holds the X where the previous chain segment ended. It is reset to 0 for each
            // group that has Item6 == 1 grooves, so every chain begins at X = 0.
            float start = 0;
            foreach (var element in elements)
            {
                // Item6 splits a group: 1 feeds the dimension chain and 2 is counted below. Both
                // are lazy LINQ queries, so they are re-evaluated each time they are enumerated.
                var up_groove = element.Where(item => item.Item6 == 1);
                var down_groove = element.Where(item => item.Item6 == 2);
                // A group with no Item6 == 1 groove draws no chain and leaves _index unchanged.
                float newY, temp;
                if (up_groove != null && up_groove.Count() > 0)
                {
                    // The counter is a field, not a local, so it keeps growing across calls. Each
                    // new group's chain lies one more _scaledSize below the previous one, e.g. temp
                    // 300, third group, _scaledSize 20 gives newY = 360.
                    _index++;
                    // Every extension line in this chain starts at this one Y, the largest Item2.Y
                    // of the chain's grooves. Item1.Y is not considered.
                    temp = up_groove.Max(item => item.Item2.Y);
                    newY = temp + _index * this._scaledSize;
                    start = 0;
                    // The chain runs left to right in order of shifted end-point X. Each segment starts
                    // where the previous groove's shifted X ended, which is why start is updated
                    // after drawing.
                    foreach (var gr in up_groove.OrderBy(item => item.Item2.X - item.Item3 / 2))
                    {
                        // Both end points are shifted left by half of Item3. Only their midpoint,
                        // center2, is used, to place the description text.
                        var oldStart = new Vector(gr.Item1.X - gr.Item3 / 2, gr.Item1.Y);

                        var oldEnd = new Vector(gr.Item2.X - gr.Item3 / 2, gr.Item2.Y);
                        var center2 = oldStart.CenterPoint(oldEnd);
                        var newStart = new Vector(start, temp);
                        var newEnd = new Vector(start, newY);
                        var center = newStart.CenterPoint(newEnd);
                        // The second extension line runs from temp down to newY at the groove's
                        // shifted X. Its top uses Item1's X and its bottom uses Item2's X, so it
                        // is vertical only when both ends share X.
                        var newStart1 = new Vector(gr.Item1.X - gr.Item3 / 2, temp);
                        var newEnd1 = new Vector(gr.Item2.X - gr.Item3 / 2, newY);
                        var center1 = newStart1.CenterPoint(newEnd1);
                        // The dimension line at newY runs from the previous segment's end to this
                        // groove's shifted end. Example: start 0, Item2.X 120, Item3 18 gives an
                        // end X of 111.
                        var newStart2 = new Vector(start, newY);
                        var newEnd2 = new Vector(gr.Item2.X - gr.Item3 / 2, newY);
                        var center3 = newStart2.CenterPoint(newEnd2);
                        // These are the two extension lines at the segment's start and end, and
                        // the arrowed dimension line between them at newY. StrokeOpacity reuses
                        // _scaleRatio.
                        this._document.Children.Add(new SvgLine() { StartX = newStart.X.CastTo<float>(), StartY = newStart.Y.CastTo<float>(), EndX = newEnd.X.CastTo<float>(), EndY = newEnd.Y.CastTo<float>(), Stroke = _drawingColor.DimensionLineColor, StrokeOpacity = _scaleRatio });
                        this._document.Children.Add(new SvgLine() { StartX = newStart1.X.CastTo<float>(), StartY = newStart1.Y.CastTo<float>(), EndX = newEnd1.X.CastTo<float>(), EndY = newEnd1.Y.CastTo<float>(), Stroke = _drawingColor.DimensionLineColor, StrokeOpacity = _scaleRatio });
                        this._document.Children.Add(new SvgLine() { StartX = newStart2.X.CastTo<float>(), StartY = newStart2.Y.CastTo<float>(), EndX = newEnd2.X.CastTo<float>(), EndY = newEnd2.Y.CastTo<float>(), Stroke = _drawingColor.DimensionLineColor, StrokeOpacity = _scaleRatio, MarkerEnd = this._startMarkerUri, MarkerStart = this._endMarkerUri });
                        start = gr.Item2.X - gr.Item3 / 2;
                        // The length text is centred on the dimension line's midpoint,
                        // middle-anchored, with an empty transform list.
                        SvgUnitCollection tmplength_x1_y1 = new SvgUnitCollection();
                        SvgUnitCollection tmplength_x2_y2 = new SvgUnitCollection();
                        tmplength_x1_y1.Add(center3.X.CastTo<float>() - 0);
                        tmplength_x2_y2.Add(center3.Y.CastTo<float>() - 0);
                        var svgTransformCollection = new Svg.Transforms.SvgTransformCollection();
                        // The printed value is the segment length, not an absolute X: with start
                        // 111 and a next end of 250 it shows 139. "0.####" keeps up to four
                        // decimals, drops trailing zeros and uses the current culture's separator.
                        var aa = Math.Abs(newEnd2.X - newStart2.X);
                        string tmpLen = aa.ToString("0.####");
                        this._document.Children.Add(new SvgText() { X = tmplength_x1_y1, Y = tmplength_x2_y2, Text = tmpLen, Stroke = _drawingColor.TextDescriptionColor, Fill = _drawingColor.TextDescriptionColor, FontSize = fontSize, Transforms = svgTransformCollection, TextAnchor = SvgTextAnchor.Middle });

                        SvgUnitCollection len_x1_y1 = new SvgUnitCollection();
                        SvgUnitCollection len_x2_y2 = new SvgUnitCollection();
                        // X is shifted by Item3 before the 90-degree rotation about center2 is
                        // applied. The offset therefore ends up along the text's rotated baseline,
                        // Item3 back from the groove's midpoint.
                        len_x1_y1.Add(center2.X.CastTo<float>() - gr.Item3);
                        len_x2_y2.Add(center2.Y.CastTo<float>());
                        Svg.Transforms.SvgTransformCollection svgTransformCollection1 = new Svg.Transforms.SvgTransformCollection();
                        svgTransformCollection1.Add(new Svg.Transforms.SvgRotate(90, center2.X.CastTo<float>(), center2.Y.CastTo<float>()));
                        // Choice of side word: when not from XML, _isBack forces Opposite_Language
                        // for every type. Otherwise VXB, VXYB and VYB give Opposite_Language and
                        // all other types give Positive_Language. Each label branch below repeats
                        // this same choice.
                        var lenstr = string.Empty;
                        if (!_isFromXml)
                        {
                            if (!_isBack)
                            {
                                if (gr.Item5 == ThroughtType.PARTMACHININGITEMSGRCUT_VXB || gr.Item5 == ThroughtType.PARTMACHININGITEMSGRCUT_VXYB || gr.Item5 == ThroughtType.PARTMACHININGITEMSGRCUT_VYB)
                                {
                                    lenstr = _localLanguage.Opposite_Language;
                                }
                                else
                                {
                                    lenstr = _localLanguage.Positive_Language;
                                }

                            }
                            else
                            {
                                lenstr = _localLanguage.Opposite_Language;
                            }
                        }
                        else if (gr.Item5 == ThroughtType.PARTMACHININGITEMSGRCUT_VXB || gr.Item5 == ThroughtType.PARTMACHININGITEMSGRCUT_VXYB || gr.Item5 == ThroughtType.PARTMACHININGITEMSGRCUT_VYB)
                        {
                            lenstr = _localLanguage.Opposite_Language;
                        }
                        else
                        {
                            lenstr = _localLanguage.Positive_Language;
                        }

                        // Each number is followed by the word after it, e.g. Slot:side, then
                        // Item3:Depth, then Item4:Width, with two spaces between the pairs.
                        var str1 = string.Format("{0}:{1}  {2}:{3}  {4}:{5}", _localLanguage.Slot_Language, lenstr, gr.Item3, _localLanguage.Depth_Language, gr.Item4, _localLanguage.Width_Language);
                        this._document.Children.Add(new SvgText() { X = len_x1_y1, Y = len_x2_y2, Text = str1, Stroke = _drawingColor.TextDescriptionColor, Fill = _drawingColor.TextDescriptionColor, FontSize = fontSize, Transforms = svgTransformCollection1, TextAnchor = SvgTextAnchor.Middle });


                    }
                    // After the last groove, start holds the chain's last shifted end X. A closing
                    // dimension runs from there to the part width at the same newY, with an
                    // extension line at each end.
                    var l_start = new Vector(start, temp);
                    var l_end = new Vector(start, newY);
                    var l_center1 = l_start.CenterPoint(l_end);
                    var ll_start = new Vector(width, temp);
                    var ll_end = new Vector(width, newY);
                    var l_center = ll_start.CenterPoint(ll_end);
                    var l_center3 = l_end.CenterPoint(ll_end);


                    this._document.Children.Add(new SvgLine() { StartX = l_start.X.CastTo<float>(), StartY = l_start.Y.CastTo<float>(), EndX = l_end.X.CastTo<float>(), EndY = l_end.Y.CastTo<float>(), Stroke = _drawingColor.DimensionLineColor, StrokeOpacity = _scaleRatio });
                    this._document.Children.Add(new SvgLine() { StartX = ll_start.X.CastTo<float>(), StartY = ll_start.Y.CastTo<float>(), EndX = ll_end.X.CastTo<float>(), EndY = ll_end.Y.CastTo<float>(), Stroke = _drawingColor.DimensionLineColor, StrokeOpacity = _scaleRatio });
                    // The closing line uses the same marker URIs and the same _scaleRatio stroke
                    // opacity as the per-groove dimension lines.
                    this._document.Children.Add(new SvgLine() { StartX = l_end.X.CastTo<float>(), StartY = l_end.Y.CastTo<float>(), EndX = ll_end.X.CastTo<float>(), EndY = ll_end.Y.CastTo<float>(), Stroke = _drawingColor.DimensionLineColor, StrokeOpacity = _scaleRatio, MarkerEnd = this._startMarkerUri, MarkerStart = this._endMarkerUri });

                    SvgUnitCollection l_middle_x = new SvgUnitCollection();
                    SvgUnitCollection l_middle_y = new SvgUnitCollection();
                    l_middle_x.Add(l_center3.X.CastTo<float>());
                    l_middle_y.Add(l_center3.Y.CastTo<float>());
                    Svg.Transforms.SvgTransformCollection l_svgTransformCollection = new Svg.Transforms.SvgTransformCollection();
                    // The value shown is the gap up to the width. For example, start 111 and width
                    // 600 prints 489, centred between the two extension lines.
                    var bb = Math.Abs(l_end.X - ll_end.X);
                    string l_tmpLen = bb.ToString("0.####");
                    this._document.Children.Add(new SvgText() { X = l_middle_x, Y = l_middle_y, Text = l_tmpLen, Stroke = _drawingColor.TextDescriptionColor, Fill = _drawingColor.TextDescriptionColor, FontSize = fontSize, Transforms = l_svgTransformCollection, TextAnchor = SvgTextAnchor.Middle });
                }
                // Item6 == 2 grooves are only counted here, and they still get drill marks below.
                // A group adds one to _rightgrCutNum however many such grooves it holds.
                if (down_groove != null && down_groove.Count() > 0)
                {
                    _rightgrCutNum++;
                }
                // Except takes every groove of the group whose Item6 is not 1, not only the Item6
                // == 2 ones. It also yields distinct elements, and Tuple compares by value, so two
                // identical tuples produce only one set of marks.
                foreach (var gr in element.Except(up_groove))
                {
                    // Both end points are queued as drills of type PARTMACHININGITEMSDRILL_HXN,
                    // with zero for the other three values.
                    _verticalDrills.Add(new Tuple<PointF, float, DrillTYPEDescibe, float, float>(gr.Item1, 0, DrillTYPEDescibe.PARTMACHININGITEMSDRILL_HXN, 0, 0));
                    _verticalDrills.Add(new Tuple<PointF, float, DrillTYPEDescibe, float, float>(gr.Item2, 0, DrillTYPEDescibe.PARTMACHININGITEMSDRILL_HXN, 0, 0));
                    // A groove counts as horizontal when its end Y values differ by under 0.1, and
                    // as vertical when its X values do. Horizontal is tested first, so a
                    // near-zero-length groove takes this branch. A groove that is neither gets the
                    // two drill entries and no label.
                    if (Math.Abs(gr.Item1.Y - gr.Item2.Y) < 0.1)
                    {
                        // Horizontal grooves with Y at most height/2 measure their margin from the
                        // top edge, so a Y of exactly height/2 counts as upper. Example: height
                        // 600 and Y 100 gives 100.
                        if (gr.Item1.Y <= height / 2)
                        {
                            var param_str = string.Empty;
                            // Margin_Up is used as a format string, given the distance as its only
                            // argument.
                            var tmp = string.Format(_localLanguage.Margin_Up, Math.Abs(gr.Item1.Y).ToString("0.####"));
                            if (!_isFromXml)
                            {
                                if (!_isBack)
                                {
                                    if (gr.Item5 == ThroughtType.PARTMACHININGITEMSGRCUT_VXB || gr.Item5 == ThroughtType.PARTMACHININGITEMSGRCUT_VXYB || gr.Item5 == ThroughtType.PARTMACHININGITEMSGRCUT_VYB)
                                    {
                                        param_str = _localLanguage.Opposite_Language;
                                    }
                                    else
                                    {
                                        param_str = _localLanguage.Positive_Language;
                                    }
                                }
                                else
                                {
                                    param_str = _localLanguage.Opposite_Language;
                                }
                            }
                            else if (gr.Item5 == ThroughtType.PARTMACHININGITEMSGRCUT_VXB || gr.Item5 == ThroughtType.PARTMACHININGITEMSGRCUT_VXYB || gr.Item5 == ThroughtType.PARTMACHININGITEMSGRCUT_VYB)
                            {
                                param_str = _localLanguage.Opposite_Language;
                            }
                            else
                            {
                                param_str = _localLanguage.Positive_Language;
                            }


                            // The margin text is appended directly after the Width word, with no
                            // separator.
                            var str = string.Format("{0}:{1}  {2}:{3}  {4}:{5}", _localLanguage.Slot_Language, param_str, gr.Item3, _localLanguage.Depth_Language, gr.Item4, _localLanguage.Width_Language);
                            str += tmp;
                            // The label is anchored at the first end point. It is placed later
                            // from _labels.
                            _labels.Add(new Tuple<PointF, string>(gr.Item1, str));
                        }
                        else
                        {
                            var param_str = string.Empty;
                            // Lower-half grooves measure from the bottom edge instead. Example:
                            // height 600 and Y 550 gives 50 in Margin_Down.
                            var tmp = string.Format(_localLanguage.Margin_Down, Math.Abs(height - gr.Item1.Y).ToString("0.####"));
                            if (!_isFromXml)
                            {
                                if (!_isBack)
                                {
                                    if (gr.Item5 == ThroughtType.PARTMACHININGITEMSGRCUT_VXB || gr.Item5 == ThroughtType.PARTMACHININGITEMSGRCUT_VXYB || gr.Item5 == ThroughtType.PARTMACHININGITEMSGRCUT_VYB)
                                    {
                                        param_str = _localLanguage.Opposite_Language;
                                    }
                                    else
                                    {
                                        param_str = _localLanguage.Positive_Language;
                                    }
                                }
                                else
                                {
                                    param_str = _localLanguage.Opposite_Language;
                                }
                            }
                            else if (gr.Item5 == ThroughtType.PARTMACHININGITEMSGRCUT_VXB || gr.Item5 == ThroughtType.PARTMACHININGITEMSGRCUT_VXYB || gr.Item5 == ThroughtType.PARTMACHININGITEMSGRCUT_VYB)
                            {
                                param_str = _localLanguage.Opposite_Language;
                            }
                            else
                            {
                                param_str = _localLanguage.Positive_Language;
                            }
                            var str = string.Format("{0}:{1}  {2}:{3}  {4}:{5}", _localLanguage.Slot_Language, param_str, gr.Item3, _localLanguage.Depth_Language, gr.Item4, _localLanguage.Width_Language);
                            str += tmp;
                            _labels.Add(new Tuple<PointF, string>(gr.Item1, str));
                        }
                    }
                    else if (Math.Abs(gr.Item1.X - gr.Item2.X) < 0.1)
                    {
                        // Vertical grooves carry no margin text. Both sides of the width/2 test
                        // build the same label from the same inputs and anchor it at Item1.
                        if (gr.Item1.X <= width / 2)
                        {

                            var param_str = string.Empty;
                            if (!_isFromXml)
                            {
                                if (!_isBack)
                                {
                                    if (gr.Item5 == ThroughtType.PARTMACHININGITEMSGRCUT_VXB || gr.Item5 == ThroughtType.PARTMACHININGITEMSGRCUT_VXYB || gr.Item5 == ThroughtType.PARTMACHININGITEMSGRCUT_VYB)
                                    {
                                        param_str = _localLanguage.Opposite_Language;
                                    }
                                    else
                                    {
                                        param_str = _localLanguage.Positive_Language;
                                    }
                                }
                                else
                                {
                                    param_str = _localLanguage.Opposite_Language;

                                }
                            }
                            else if (gr.Item5 == ThroughtType.PARTMACHININGITEMSGRCUT_VXB || gr.Item5 == ThroughtType.PARTMACHININGITEMSGRCUT_VXYB || gr.Item5 == ThroughtType.PARTMACHININGITEMSGRCUT_VYB)
                            {
                                param_str = _localLanguage.Opposite_Language;

                            }
                            else
                            {
                                param_str = _localLanguage.Positive_Language;

                            }

                            var str = string.Format("{0}:{1}  {2}:{3}  {4}:{5}", _localLanguage.Slot_Language, param_str, gr.Item3, _localLanguage.Depth_Language, gr.Item4, _localLanguage.Width_Language);
                            _labels.Add(new Tuple<PointF, string>(gr.Item1, str));
                        }
                        else
                        {
                            // The right half repeats the left half's side-word rules and label
                            // shape unchanged.
                            var param_str = string.Empty;
                            if (!_isFromXml)
                            {
                                if (!_isBack)
                                {
                                    if (gr.Item5 == ThroughtType.PARTMACHININGITEMSGRCUT_VXB || gr.Item5 == ThroughtType.PARTMACHININGITEMSGRCUT_VXYB || gr.Item5 == ThroughtType.PARTMACHININGITEMSGRCUT_VYB)
                                    {
                                        param_str = _localLanguage.Opposite_Language;
                                    }
                                    else
                                    {
                                        param_str = _localLanguage.Positive_Language;
                                    }
                                }
                                else
                                {
                                    param_str = _localLanguage.Opposite_Language;
                                }
                            }
                            else if (gr.Item5 == ThroughtType.PARTMACHININGITEMSGRCUT_VXB || gr.Item5 == ThroughtType.PARTMACHININGITEMSGRCUT_VXYB || gr.Item5 == ThroughtType.PARTMACHININGITEMSGRCUT_VYB)
                            {
                                param_str = _localLanguage.Opposite_Language;
                            }
                            else
                            {
                                param_str = _localLanguage.Positive_Language;
                            }

                            var str = string.Format("{0}:{1}  {2}:{3}  {4}:{5}", _localLanguage.Slot_Language, param_str, gr.Item3, _localLanguage.Depth_Language, gr.Item4, _localLanguage.Width_Language);
                            _labels.Add(new Tuple<PointF, string>(gr.Item1, str));
                        }
                    }
                }

            }
        }

    }
}
