/*
 * Converts milling contours and vertical drill rows from a part's machining model into SVG
 * elements, which are appended to the shared _partGroup. The same methods also record side data in
 * shared collections: cut segments go to _throughCuts, tool marks go to _circleMarks, and drilled
 * holes go to _horizontalDrills. The three milling methods build one SvgPath per model from its
 * contour items, either lines or arcs. The three drill-row methods step a fixed OFFSET from SP
 * toward EP and draw one circle per step. IsNumeric decides whether the mill tool's ZA text is
 * parsed or left at zero.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using Fentavan.Drawing.Domain.Enums;
using Fentavan.Drawing.Domain.Models;
using Svg;
using Svg.Pathing;
using System.Runtime.CompilerServices;
using Fentavan.Drawing.Core.Helpers;
using Fentavan.Drawing.Core.Maths;

namespace Fentavan.Drawing.Core.Services
{
    public partial class FXMPreviewService
    {
        /// <summary>
        /// PARTMACHININGITEMSMILLOC
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void PARTMACHININGITEMSMILLOCOperation(PARTMACHININGITEMSMILLOC model)
        {
            // All contour items go into this single segment list, and it becomes one SvgPath
            // below.
            SvgPathSegmentList SVGSegmentList = new SvgPathSegmentList();
            foreach (var item in model.CONTOUR.Items)
            {
                // Any item that is not a contour line is handled as a contour arc in the else
                // branch.
                var lineItem = item as PARTMACHININGITEMSMILLOCCONTOURLINE;
                if (lineItem != null)
                {
                    // 起点
                    SvgPathSegment startPoint = new SvgMoveToSegment(new PointF(lineItem.START_PT.X, lineItem.START_PT.Y));
                    // A move-to comes before every line, so each line is its own subpath.
                    // Consecutive lines are not joined into one outline, even when their endpoints
                    // meet.
                    SVGSegmentList.Add(startPoint);
                    // 终点
                    SvgPathSegment svgLineSegment = new SvgLineSegment(new PointF(lineItem.START_PT.X, lineItem.START_PT.Y), new PointF(lineItem.END_PT.X, lineItem.END_PT.Y));
                    SVGSegmentList.Add(svgLineSegment);

                    // The cut depth comes only from the start point's Z; END_PT.Z is not read.
                    float tempThroughDepp = lineItem.START_PT.Z;
                    _throughCuts.Add(new Tuple<PointF, PointF, float, float, ThroughtType, int>(new PointF(lineItem.START_PT.X, lineItem.START_PT.Y), new PointF(lineItem.END_PT.X, lineItem.END_PT.Y)
                        , model.RABBET_WIDTH, tempThroughDepp, ThroughtType.PARTMACHININGITEMSMILLOC, 0));
                }
                else
                {
                    // The arc's START_PT supplies the radius and the arc's end target, while
                    // END_PT is where drawing begins.
                    var arcLineItem = item as PARTMACHININGITEMSMILLOCCONTOURARC;
                    float fristX = arcLineItem.START_PT.X;
                    float centerX = arcLineItem.CENTRE.X;
                    float fristY = arcLineItem.START_PT.Y;
                    float centerY = arcLineItem.CENTRE.Y;
                    float lastX = arcLineItem.END_PT.X;
                    float lastY = arcLineItem.END_PT.Y;
                    // The radius is the distance from START_PT to CENTRE; for example, a start of
                    // (13,4) and centre of (10,0) give sqrt(9+16) = 5. The same radius is passed
                    // as both rx and ry, so the arc is circular.
                    float _r = (float)Math.Sqrt((fristX - centerX) * (fristX - centerX) + (fristY - centerY) * (fristY - centerY));

                    // 起点
                    SvgPathSegment startSvgPathSegment = new SvgMoveToSegment(new PointF(lastX, lastY));
                    SVGSegmentList.Add(startSvgPathSegment);
                    // Only the exact string "CCW" chooses the Negative sweep; any other value,
                    // including null or lower case, gets Positive. SvgArcSize.Small means the
                    // shorter of the two possible arcs through the endpoints is drawn.
                    if (arcLineItem.DIR == "CCW")
                    {
                        // 绘制圆弧
                        SvgPathSegment svgArcSegment = new SvgArcSegment(new PointF(lastX, lastY), _r, _r, 0,
                                SvgArcSize.Small, SvgArcSweep.Negative, new PointF(fristX, fristY));
                        SVGSegmentList.Add(svgArcSegment);
                    }
                    else
                    {
                        // 绘制圆弧
                        SvgPathSegment svgArcSegment = new SvgArcSegment(new PointF(lastX, lastY), _r, _r, 0,
                                SvgArcSize.Small, SvgArcSweep.Positive, new PointF(fristX, fristY));
                        SVGSegmentList.Add(svgArcSegment);
                    }
                }
            }
            // FillOpacity 0 leaves only the stroke visible, so the fill colour has no visible
            // effect.
            var pthSegment = new SvgPath
            {
                PathData = SVGSegmentList,
                Stroke = _drawingColor.MillStrokeColor,
                Fill = _drawingColor.MillFilllColor,
                FillOpacity = 0
            };

            _partGroup.Children.Add(pthSegment);
        }

        /// <summary>
        /// PARTMACHININGITEMSMILLIC
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void PARTMACHININGITEMSMILLICOperation(PARTMACHININGITEMSMILLIC model)
        {
            // Works step for step like the MILLOC handler. The only difference is that its through
            // cuts are tagged ThroughtType.PARTMACHININGITEMSMILLIC.
            SvgPathSegmentList SVGSegmentList = new SvgPathSegmentList();
            foreach (var item in model.CONTOUR.Items)
            {
                var lineItem = item as PARTMACHININGITEMSMILLICCONTOURLINE;
                if (lineItem != null)
                {
                    // 起点
                    SvgPathSegment startPoint = new SvgMoveToSegment(new PointF(lineItem.START_PT.X, lineItem.START_PT.Y));
                    SVGSegmentList.Add(startPoint);
                    // 终点
                    SvgPathSegment svgLineSegment = new SvgLineSegment(new PointF(lineItem.START_PT.X, lineItem.START_PT.Y), new PointF(lineItem.END_PT.X, lineItem.END_PT.Y));
                    SVGSegmentList.Add(svgLineSegment);
                    // As in the MILLOC handler, the depth is the line's START_PT.Z and the width
                    // is the model's RABBET_WIDTH.
                    float tempThroughDepp = lineItem.START_PT.Z;
                    _throughCuts.Add(new Tuple<PointF, PointF, float, float, ThroughtType, int>(new PointF(lineItem.START_PT.X, lineItem.START_PT.Y), new PointF(lineItem.END_PT.X, lineItem.END_PT.Y)
                        , model.RABBET_WIDTH, tempThroughDepp, ThroughtType.PARTMACHININGITEMSMILLIC, 0));
                }
                else
                {
                    // Arcs add only path segments here and are not recorded in _throughCuts.
                    var arcLineItem = item as PARTMACHININGITEMSMILLICCONTOURARC;
                    float fristX = arcLineItem.START_PT.X;
                    float centerX = arcLineItem.CENTRE.X;
                    float fristY = arcLineItem.START_PT.Y;
                    float centerY = arcLineItem.CENTRE.Y;
                    float lastX = arcLineItem.END_PT.X;
                    float lastY = arcLineItem.END_PT.Y;
                    float _r = (float)Math.Sqrt((fristX - centerX) * (fristX - centerX) + (fristY - centerY) * (fristY - centerY));

                    // 起点
                    SvgPathSegment startSvgPathSegment = new SvgMoveToSegment(new PointF(lastX, lastY));
                    SVGSegmentList.Add(startSvgPathSegment);
                    if (arcLineItem.DIR == "CCW")
                    {
                        // 绘制圆弧
                        SvgPathSegment svgArcSegment = new SvgArcSegment(new PointF(lastX, lastY), _r, _r, 0,
                                SvgArcSize.Small, SvgArcSweep.Negative, new PointF(fristX, fristY));
                        SVGSegmentList.Add(svgArcSegment);
                    }
                    else
                    {
                        // 绘制圆弧
                        SvgPathSegment svgArcSegment = new SvgArcSegment(new PointF(lastX, lastY), _r, _r, 0,
                                SvgArcSize.Small, SvgArcSweep.Positive, new PointF(fristX, fristY));
                        SVGSegmentList.Add(svgArcSegment);
                    }
                }
            }
            var pthSegment = new SvgPath
            {
                PathData = SVGSegmentList,
                Stroke = _drawingColor.MillStrokeColor,
                Fill = _drawingColor.MillFilllColor,
                FillOpacity = 0
            };

            _partGroup.Children.Add(pthSegment);
        }


        /// <summary>
        /// IsNumeric 判断是否是数字
        /// </summary>
        /// <param name="value">判断的字符串</param>
        /// <returns>返回判断结果</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsNumeric(string value)
        {
            // The pattern allows an optional sign, any digits, an optional dot and at most two
            // digits after it. For example, "12", "-3.5" and "2.25" pass, while "2.255", "1e3" and
            // "1,5" fail. A null or empty string returns false before the regex runs.
            return !string.IsNullOrEmpty(value) && Regex.IsMatch(value, @"^[+-]?\d*\.?[0-9]{0,2}$");
        }
        /// <summary>
        /// PARTMACHININGITEMSMILL
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void PARTMACHININGITEMSMILLOperation(PARTMACHININGITEMSMILL model)
        {
            SvgPathSegmentList SVGSegmentList = new SvgPathSegmentList();
            // TOOLZA stays 0 when there is no TOOL or when ZA fails IsNumeric.
            var TOOLZA = 0f;
            if (model.TOOL != null && IsNumeric(model.TOOL.ZA))
            {
                TOOLZA = Convert.ToSingle(model.TOOL.ZA);
            }
            // The threshold is inclusive, and it also covers the default 0 and any negative value.
            // When it holds, the contour's first start point gets an extra mark. That mark carries
            // TOOLZA as it stands before the loop can change it.
            if (TOOLZA <= 2f)
            {
                PointF tempPoint;
                // The first item is tried as a line, and if that cast fails it is read as an arc.
                var lineItem = model.CONTOUR.Items.FirstOrDefault() as PARTMACHININGITEMSMILLCONTOURLINE;
                if (lineItem == null)
                {
                    var arcLineItem = model.CONTOUR.Items.FirstOrDefault() as PARTMACHININGITEMSMILLCONTOURARC;
                    tempPoint = new PointF(arcLineItem.START_PT.X, arcLineItem.START_PT.Y);
                }
                else
                {
                    tempPoint = new PointF(lineItem.START_PT.X, lineItem.START_PT.Y);
                }
                // The loop below also marks every item's start point, so under this branch the
                // first start point appears in _circleMarks twice.
                _circleMarks.Add(new Tuple<PointF, float>(tempPoint, TOOLZA));
            }
            foreach (var item in model.CONTOUR.Items)
            {
                var lineItem = item as PARTMACHININGITEMSMILLCONTOURLINE;
                if (lineItem != null)
                {
                    // While TOOLZA is still 0, each line tries its own START_PT.Z. The first
                    // nonzero value is then kept for every later cut and mark. For example, with
                    // no ZA and a first line at Z=5, all later entries use 5. Arcs never set it.
                    if (TOOLZA == 0f)
                    {
                        TOOLZA = lineItem.START_PT.Z;
                    }
                    // 起点
                    SvgPathSegment startPoint = new SvgMoveToSegment(new PointF(lineItem.START_PT.X, lineItem.START_PT.Y));
                    SVGSegmentList.Add(startPoint);
                    // 终点
                    SvgPathSegment svgLineSegment = new SvgLineSegment(new PointF(lineItem.START_PT.X, lineItem.START_PT.Y), new PointF(lineItem.END_PT.X, lineItem.END_PT.Y));
                    SVGSegmentList.Add(svgLineSegment);

                    // Unlike the MILLOC/MILLIC handlers, the depth recorded here is the shared
                    // TOOLZA rather than each line's own Z.
                    _throughCuts.Add(new Tuple<PointF, PointF, float, float, ThroughtType, int>(new PointF(lineItem.START_PT.X, lineItem.START_PT.Y), new PointF(lineItem.END_PT.X, lineItem.END_PT.Y)
                        , model.RABBET_WIDTH, TOOLZA, ThroughtType.PARTMACHININGITEMSMILL, 0));
                }
                else
                {
                    var arcLineItem = item as PARTMACHININGITEMSMILLCONTOURARC;
                    float fristX = arcLineItem.START_PT.X;
                    float centerX = arcLineItem.CENTRE.X;
                    float fristY = arcLineItem.START_PT.Y;
                    float centerY = arcLineItem.CENTRE.Y;
                    float lastX = arcLineItem.END_PT.X;
                    float lastY = arcLineItem.END_PT.Y;
                    float _r = (float)Math.Sqrt((fristX - centerX) * (fristX - centerX) + (fristY - centerY) * (fristY - centerY));

                    // 起点
                    SvgPathSegment startSvgPathSegment = new SvgMoveToSegment(new PointF(lastX, lastY));
                    SVGSegmentList.Add(startSvgPathSegment);
                    if (arcLineItem.DIR == "CCW")
                    {
                        // 绘制圆弧
                        SvgPathSegment svgArcSegment = new SvgArcSegment(new PointF(lastX, lastY), _r, _r, 0,
                                SvgArcSize.Small, SvgArcSweep.Negative, new PointF(fristX, fristY));
                        SVGSegmentList.Add(svgArcSegment);
                    }
                    else
                    {
                        // 绘制圆弧
                        SvgPathSegment svgArcSegment = new SvgArcSegment(new PointF(lastX, lastY), _r, _r, 0,
                                SvgArcSize.Small, SvgArcSweep.Positive, new PointF(fristX, fristY));
                        SVGSegmentList.Add(svgArcSegment);
                    }
                }
                // dynamic lets START_PT be read from either the line or the arc type without a
                // second cast; member lookup happens at run time.
                dynamic dynamicItem = item;
                _circleMarks.Add(new Tuple<PointF, float>(new PointF(dynamicItem.START_PT.X, dynamicItem.START_PT.Y), TOOLZA));
            }
            var pthSegment = new SvgPath
            {
                PathData = SVGSegmentList,
                Stroke = _drawingColor.MillStrokeColor,
                Fill = _drawingColor.MillFilllColor,
                FillOpacity = 0,
                StrokeWidth = 3
            };
            _partGroup.Children.Add(pthSegment);
        }

        /// <summary>
        /// PARTMACHININGITEMSMDR_VXYT
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void PARTMACHININGITEMSMDR_VXYTOperation(PARTMACHININGITEMSMDR_VXYT model)
        {
            float TempSUPDIAToline = model.DIA;
            float TempDepth = model.DE;
            // Each hole is recorded as (centre, diameter, type, depth, 0). The row runs from SP
            // toward EP. When EP is not above SP the angle is turned half a circle, because that
            // branch steps by negative multiples of OFFSET.
            float TempSUPEPyAst = model.EP.Y - model.SP.Y;
            Vector tempSPPoint = new Vector(model.SP.X, model.SP.Y);
            Vector tempEPPoint = new Vector(model.EP.X, model.EP.Y);
            // For example, SP (0,0) and EP (30,40) give Atan2(40,30) ≈ 53.13°, and since dy > 0
            // nothing is added. With dy = 0 or below, 180° is added, so EP (-40,0) gives 180 + 180
            // = 360°.
            double TempAngle = Math.Atan2(TempSUPEPyAst, model.EP.X - model.SP.X) * 180 / Math.PI + (TempSUPEPyAst > 0 ? 0 : 180);
            // This is the ratio of the SP–EP distance to OFFSET, and it is always zero or
            // positive. It sets how many OFFSET steps fit between the points.
            double TempEPPtOffsetAbs = VectorUtil.Distance(tempSPPoint, tempEPPoint) / model.OFFSET;
            double[] TempSPPoint = new double[] { model.SP.X, model.SP.Y };
            if (TempSUPEPyAst > 0)
            {
                // The int counter is compared with a double, so the number of holes is the floor
                // of the ratio. A distance of 50 with OFFSET 12 gives 4.17, hence 4 holes at 12,
                // 24, 36 and 48. SP itself is never drilled, and EP is drilled only when the
                // distance is an exact multiple of OFFSET.
                for (int _i = 1; _i <= TempEPPtOffsetAbs; _i++)
                {
                    //绘制图形
                    double[] Tempdoubles = AngleHelper.GetEndPointByTrigonometric(TempAngle, TempSPPoint, model.OFFSET * _i);
                    // The circle radius is half of DIA and uses the vertical-drill top colours.
                    // The same centre is recorded in _horizontalDrills with DE as its depth.
                    _partGroup.Children.Add(new SvgCircle()
                    {
                        CenterX = (float)Tempdoubles[0],
                        CenterY = (float)Tempdoubles[1],
                        Radius = TempSUPDIAToline / 2,
                        Stroke = _drawingColor.VertDrillTopStrokeColor,
                        Fill = _drawingColor.VertDrillTopFilllColor
                    });
                    _horizontalDrills.Add(new Tuple<PointF, float, DrillTYPEDescibe, float, float>(new PointF((float)Tempdoubles[0], (float)Tempdoubles[1]), TempSUPDIAToline, DrillTYPEDescibe.PARTMACHININGITEMSMDR_VXYT, TempDepth, 0));
                }
            }
            else
            {
                // The mirror of the upper loop counts -1, -2, … down to minus the ratio, so it
                // gives the same number of holes. The helper receives negative distances together
                // with the angle turned by 180°.
                for (int _i = -1; _i >= -TempEPPtOffsetAbs; _i--)
                {
                    //绘制图形
                    double[] Tempdoubles = AngleHelper.GetEndPointByTrigonometric(TempAngle, TempSPPoint, model.OFFSET * _i);
                    _partGroup.Children.Add(new SvgCircle()
                    {
                        CenterX = (float)Tempdoubles[0],
                        CenterY = (float)Tempdoubles[1],
                        Radius = TempSUPDIAToline / 2,
                        Stroke = _drawingColor.VertDrillTopStrokeColor,
                        Fill = _drawingColor.VertDrillTopFilllColor
                    });
                    _horizontalDrills.Add(new Tuple<PointF, float, DrillTYPEDescibe, float, float>(new PointF((float)Tempdoubles[0], (float)Tempdoubles[1]), TempSUPDIAToline, DrillTYPEDescibe.PARTMACHININGITEMSMDR_VXYT, TempDepth, 0));
                }
            }

        }

        /// <summary>
        /// PARTMACHININGITEMSMDR_VYT
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void PARTMACHININGITEMSMDR_VYTOperation(PARTMACHININGITEMSMDR_VYT model)
        {
            // The name says absolute, but this ratio is signed, and only the Y difference counts;
            // EP.X is ignored. Holes stay on the vertical line X = SP.X.
            float TempSUPEPyAst = model.EP.Y - model.SP.Y;
            float TempEPPtOffsetAbs = (model.EP.Y - model.SP.Y) / model.OFFSET;
            float TempSUPDIAToline = model.DIA;
            float TempDepth = model.DE;
            // For example, with SP.Y 0, EP.Y 32 and OFFSET 10, the ratio is 3.2 and gives holes at
            // Y 10, 20 and 30. When EP.Y equals SP.Y, the else loop starts at -1, which is below a
            // ratio of 0, so no hole is drawn.
            if (TempSUPEPyAst > 0)
            {
                for (int _i = 1; _i <= TempEPPtOffsetAbs; _i++)
                {
                    float tempPoint1X = model.SP.X;
                    float tempPoint1Y = model.SP.Y + model.OFFSET * _i;
                    //绘制图形
                    _partGroup.Children.Add(new SvgCircle()
                    {
                        CenterX = tempPoint1X,
                        CenterY = tempPoint1Y,
                        Radius = TempSUPDIAToline / 2,
                        Stroke = _drawingColor.VertDrillTopStrokeColor,
                        Fill = _drawingColor.VertDrillTopFilllColor
                    });
                    _horizontalDrills.Add(new Tuple<PointF, float, DrillTYPEDescibe, float, float>(new PointF(tempPoint1X, tempPoint1Y), TempSUPDIAToline, DrillTYPEDescibe.PARTMACHININGITEMSMDR_VYT, TempDepth, 0));
                }
            }
            else
            {
                // For example, with SP.Y 0, EP.Y -25 and OFFSET 10, the ratio is -2.5. The counter
                // runs -1 and -2, giving holes at Y -10 and -20.
                for (int _i = -1; _i >= TempEPPtOffsetAbs; _i--)
                {
                    float tempPoint1X = model.SP.X;
                    float tempPoint1Y = model.SP.Y + model.OFFSET * _i;
                    //绘制图形
                    _partGroup.Children.Add(new SvgCircle()
                    {
                        CenterX = tempPoint1X,
                        CenterY = tempPoint1Y,
                        Radius = TempSUPDIAToline / 2,
                        Stroke = _drawingColor.VertDrillTopStrokeColor,
                        Fill = _drawingColor.VertDrillTopFilllColor
                    });
                    _horizontalDrills.Add(new Tuple<PointF, float, DrillTYPEDescibe, float, float>(new PointF(tempPoint1X, tempPoint1Y), TempSUPDIAToline, DrillTYPEDescibe.PARTMACHININGITEMSMDR_VYT, TempDepth, 0));
                }
            }
        }

        /// <summary>
        /// PARTMACHININGITEMSMDR_VXT
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void PARTMACHININGITEMSMDR_VXTOperation(PARTMACHININGITEMSMDR_VXT model)
        {
            // The same scheme as the Y-row handler, applied along X: the variable named for Y
            // holds the X difference, and EP.Y is ignored. For example, with SP.X 5, EP.X 27 and
            // OFFSET 10, the ratio is 2.2 and gives holes at X 15 and 25.
            float TempSUPEPyAst = model.EP.X - model.SP.X;
            float TempEPPtOffsetAbs = (model.EP.X - model.SP.X) / model.OFFSET;
            float TempSUPDIAToline = model.DIA;
            float TempDepth = model.DE;
            if (TempSUPEPyAst > 0)
            {
                for (int _i = 1; _i <= TempEPPtOffsetAbs; _i++)
                {
                    float tempPoint1X = model.SP.X + model.OFFSET * _i;
                    float tempPoint1Y = model.SP.Y;
                    //绘制图形
                    _partGroup.Children.Add(new SvgCircle()
                    {
                        CenterX = tempPoint1X,
                        CenterY = tempPoint1Y,
                        Radius = TempSUPDIAToline / 2,
                        Stroke = _drawingColor.VertDrillTopStrokeColor,
                        Fill = _drawingColor.VertDrillTopFilllColor
                    });
                    _horizontalDrills.Add(new Tuple<PointF, float, DrillTYPEDescibe, float, float>(new PointF(tempPoint1X, tempPoint1Y), TempSUPDIAToline, DrillTYPEDescibe.PARTMACHININGITEMSMDR_VXT, TempDepth, 0));
                }
            }
            else
            {
                // Runs when EP.X is at or left of SP.X. For example, with SP.X 0, EP.X -30 and
                // OFFSET 10, the ratio is -3 and gives holes at X -10, -20 and -30.
                for (int _i = -1; _i >= TempEPPtOffsetAbs; _i--)
                {
                    float tempPoint1X = model.SP.X + model.OFFSET * _i;
                    float tempPoint1Y = model.SP.Y;
                    //绘制图形
                    _partGroup.Children.Add(new SvgCircle()
                    {
                        CenterX = tempPoint1X,
                        CenterY = tempPoint1Y,
                        Radius = TempSUPDIAToline / 2,
                        Stroke = _drawingColor.VertDrillTopStrokeColor,
                        Fill = _drawingColor.VertDrillTopFilllColor
                    });
                    _horizontalDrills.Add(new Tuple<PointF, float, DrillTYPEDescibe, float, float>(new PointF(tempPoint1X, tempPoint1Y), TempSUPDIAToline, DrillTYPEDescibe.PARTMACHININGITEMSMDR_VXT, TempDepth, 0));
                }
            }
        }
    }
}
