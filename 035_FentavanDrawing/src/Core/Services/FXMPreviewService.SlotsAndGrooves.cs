/*
 * Turns machining items into SVG shapes that are added to the shared _partGroup, and records each
 * item in shared lists that later drawing code reads. The drill parser draws a circle when the
 * item has no width and no height. Otherwise it draws a rectangle, with rounded corners when
 * ECKRAD is positive, rotated about its start point. It adds a descriptor to _grainLines, and
 * circles also go to _verticalDrills. The two groove parsers build a four-corner band beside the
 * start–end line, on the side picked by the tool's RK value, draw a thick line over it and add an
 * entry to _throughCuts. Shapes are appended in call order, so later items paint over earlier
 * ones.
 */
using Svg;
using System.Collections.Generic;
using System.Drawing;
using Fentavan.Drawing.Core.Helpers;
using Fentavan.Drawing.Domain.Enums;
using Fentavan.Drawing.Domain.Models;
using Newtonsoft.Json;
using Svg.Pathing;
using System;

namespace Fentavan.Drawing.Core.Services
{
    public partial class FXMPreviewService
    {
        /// <summary>
        /// Treats SP as the position and OR.Z as a rotation in radians. Fill and stroke come from
        /// _drawingColor unless WGTYPE or a positive start Z overrides them.
        /// </summary>
        private void ParseDrill_HXN_HSC(PARTMACHININGITEMSMACRO drill)
        {
            var stroke = _drawingColor.FrontSlotStrokeNColor;
            var startZ = drill.SP.Z;
            // A start Z above zero switches the outline to red at alpha 127 (half-transparent);
            // this applies to the square-cornered outline of WGTYPE 0 or 5 and to the circle.
            if (startZ > 0)
            {
                stroke = new SvgColourServer(Color.FromArgb(127, 255, 0, 0));
            }
            var x = drill.SP.X;
            var y = drill.SP.Y;
            // Radians are converted to degrees for the rectangle's descriptor, e.g. OR.Z = π/2
            // gives 90; the raw radians are kept for rotating points and for the circle's
            // descriptor.
            var angle = drill.OR.Z * 180f / (float)Math.PI;
            var rotatez = drill.OR.Z;
            var shapePath = new SvgPath();
            var points = new List<PointF>();
            var width = drill.XMASS;
            float height;
            var depth = drill.YMASS;
            var radius = drill.DIA;
            var deepeth = drill.DE;

            // Types 0 and 5 give a rectangle centred on (x,y), XMASS wide and YMASS tall; e.g.
            // x=100, y=50, XMASS=20, YMASS=10 gives corners (90,55) to (110,45). The fifth point
            // repeats the first to close the outline.
            if (drill.WGTYPE == 5f || drill.WGTYPE == 0f)
            {
                height = drill.YMASS;
                depth = drill.XMASS;

                points.Add(new PointF(x - width * 0.5f, y + height * 0.5f));
                points.Add(new PointF(x + width * 0.5f, y + height * 0.5f));
                points.Add(new PointF(x + width * 0.5f, y - height * 0.5f));
                points.Add(new PointF(x - width * 0.5f, y - height * 0.5f));
                points.Add(new PointF(x - width * 0.5f, y + height * 0.5f));

                shapePath.Fill = _drawingColor.FrontSlotFilllColor;
                shapePath.Stroke = stroke;

                // Type 5 keeps the stroke but replaces the fill with the shared default pattern.
                if (drill.WGTYPE == 5f)
                {
                    shapePath.Fill = _defaultPattern;
                }
            }
            else
            {
                // All other types run from x to x+DE along X and are centred on y, with a dashed
                // 5/3 outline and no fill set here. Width now holds DE, which feeds the cylinder
                // test and the rounded outline below.
                height = drill.YMASS;
                width = drill.DE;
                depth = drill.XMASS;

                points.Add(new PointF(x, y + height * 0.5f));
                points.Add(new PointF(x + width, y + height * 0.5f));
                points.Add(new PointF(x + width, y - height * 0.5f));
                points.Add(new PointF(x, y - height * 0.5f));
                points.Add(new PointF(x, y + height * 0.5f));
                shapePath.StrokeDashArray = new SvgUnitCollection() { 5f, 3f };
                shapePath.Stroke = _drawingColor.HorizontalSolotStrokeColor;
            }

            var ecKRAD = drill.ECKRAD;
            // Uses width after the branch, so for types other than 0 and 5 the test is DE and
            // YMASS both zero.
            if (width == 0 && height == 0)// cylinder
            {
                // With no DIA, twice ECKRAD stands in as the diameter; e.g. ECKRAD 4 gives 8,
                // drawn as a circle of radius 4.
                if (radius == 0)
                {
                    radius = ecKRAD * 2;
                }

                // The circle's centre and start Z go into the vertical-drill list, with zero in
                // both other float slots.
                _verticalDrills.Add(new Tuple<PointF, float, DrillTYPEDescibe, float, float>(new PointF(x, y), 0, DrillTYPEDescibe.PARTMACHININGITEMSDRILL_HXN, 0f, startZ));

                _partGroup.Children.Add(new SvgCircle()
                {
                    CenterX = x,
                    CenterY = y,
                    Radius = radius / 2,
                    Stroke = stroke,
                    Fill = _drawingColor.FrontSlotFilllColor
                });

                // The circle descriptor is marked front (true), is horizontal unless WGTYPE is 0
                // or 5, and uses the diameter for both length and width.
                _grainLines.Add(new ParseFXMLearnStructModel.Drawing().CID(new PointF(x, y)).Diameter(radius).FrontOrBack(true)
                .Direction(drill.WGTYPE != 0f && drill.WGTYPE != 5f ? DrillDirection.Horizontal : DrillDirection.Vertical)
                .Depth(drill.DE).HProvide(startZ).OrientationRX(drill.OR.Z).Length(radius)
                .Width(radius).LaiObJd(drill.WGTYPE));

                // Circles stop here, so they get no path and no second descriptor.
                return;
            }

            //get point location
            var segments = new Svg.Pathing.SvgPathSegmentList();
            // Builds the rounded outline in unrotated coordinates about (x,y) and rotates each
            // point by -rotatez. This branch does not read the points list, so the outline is
            // centred on (x,y) for every type.
            if (ecKRAD > 0)
            {
                //s.Left,s.Top + r
                var p1 = AngleHelper.RotatePoint(new PointF(-width / 2 + ecKRAD + x, -height / 2 + y), new PointF(x, y), -rotatez);
                // The path starts on the top edge, one corner radius in from the left side.
                segments.Add(new SvgMoveToSegment(p1));
                //s.Left + r, s.Top
                var p2 = AngleHelper.RotatePoint(new PointF(-width / 2 + ecKRAD + x, -height / 2 + y), new PointF(x, y), -rotatez);

                //s.Right - r, s.Top
                var p3 = AngleHelper.RotatePoint(new PointF(width / 2 - ecKRAD + x, -height / 2 + y), new PointF(x, y), -rotatez);
                // Each line and arc segment gets its start and end explicitly; each start equals
                // the previous end, so the path stays continuous.
                segments.Add(new SvgLineSegment(p2, p3));

                //s.Right, s.Top + r
                var p4 = AngleHelper.RotatePoint(new PointF(width / 2 - ecKRAD + x, -height / 2 + y), new PointF(x, y), -rotatez);
                var p5 = AngleHelper.RotatePoint(new PointF(width / 2 + x, -height / 2 + ecKRAD + y), new PointF(x, y), -rotatez);
                // E.g. width 20, height 10, ECKRAD 2, centre (0,0), no rotation: this arc goes
                // from (8,-5) to (10,-3) with a small, positive sweep.
                segments.Add(new SvgArcSegment(p4, ecKRAD, ecKRAD, 0, SvgArcSize.Small, SvgArcSweep.Positive,
                    p5));

                //s.Right, s.Bottom - r
                var p6 = AngleHelper.RotatePoint(new PointF(width / 2 + x, -height / 2 + ecKRAD + y), new PointF(x, y), -rotatez);
                var p7 = AngleHelper.RotatePoint(new PointF(width / 2 + x, height / 2 - ecKRAD + y), new PointF(x, y), -rotatez);
                segments.Add(new SvgLineSegment(p6, p7));

                //s.Right - r, s.Bottom
                var p87 = AngleHelper.RotatePoint(new PointF(width / 2 + x, height / 2 - ecKRAD + y), new PointF(x, y), -rotatez);
                var p9 = AngleHelper.RotatePoint(new PointF(width / 2 - ecKRAD + x, height / 2 + y), new PointF(x, y), -rotatez);
                segments.Add(new SvgArcSegment(p87, ecKRAD, ecKRAD, 0, SvgArcSize.Small, SvgArcSweep.Positive,
                    p9));

                //s.Left + r, s.Bottom
                var p107 = AngleHelper.RotatePoint(new PointF(width / 2 - ecKRAD + x, height / 2 + y), new PointF(x, y), -rotatez);
                var p11 = AngleHelper.RotatePoint(new PointF(-width / 2 + ecKRAD + x, height / 2 + y), new PointF(x, y), -rotatez);
                segments.Add(new SvgLineSegment(p107, p11));

                //s.Left, s.Bottom -r
                var p122 = AngleHelper.RotatePoint(new PointF(-width / 2 + ecKRAD + x, height / 2 + y), new PointF(x, y), -rotatez);
                var p13 = AngleHelper.RotatePoint(new PointF(-width / 2 + x, height / 2 - ecKRAD + y), new PointF(x, y), -rotatez);
                segments.Add(new SvgArcSegment(p122, ecKRAD, ecKRAD, 0, SvgArcSize.Small, SvgArcSweep.Positive,
                    p13));

                var p143 = AngleHelper.RotatePoint(new PointF(-width / 2 + x, height / 2 - ecKRAD + y), new PointF(x, y), -rotatez);
                var p15 = AngleHelper.RotatePoint(new PointF(-width / 2 + x, -height / 2 + ecKRAD + y), new PointF(x, y), -rotatez);
                // Left edge, going from near the bottom to near the top.
                segments.Add(new SvgLineSegment(p143, p15));
                //s.Left, s.Top + r
                var p16 = AngleHelper.RotatePoint(new PointF(-width / 2 + x, -height / 2 + ecKRAD + y), new PointF(x, y), -rotatez);
                var p17 = AngleHelper.RotatePoint(new PointF(-width / 2 + ecKRAD + x, -height / 2 + y), new PointF(x, y), -rotatez);
                // The last arc ends back at the starting point, closing the outline.
                segments.Add(new SvgArcSegment(p16, ecKRAD, ecKRAD, 0, SvgArcSize.Small, SvgArcSweep.Positive,
                    p17));
            }
            else
            {
                // Rotates each of the five stored corners. The first becomes a move; each later
                // one becomes a line from the one before. The repeated fifth point closes the
                // shape.
                var i = 0;
                var lastPoint = default(PointF);
                foreach (var item in points)
                {
                    var p = AngleHelper.RotatePoint(item, new PointF(x, y), -rotatez);
                    if (i == 0)
                    {
                        segments.Add(new SvgMoveToSegment(p));
                    }
                    else
                    {
                        segments.Add(new SvgLineSegment(lastPoint, p));
                    }

                    lastPoint = p;
                    i++;
                }
            }
            // The fill and stroke were set in the type branch, so for types other than 0 and 5 the
            // path gets only the dashed stroke.
            shapePath.PathData = segments;
            _partGroup.Children.Add(shapePath);

            // The rectangle descriptor is marked back (false). It carries the angle in degrees,
            // with XMASS as length and YMASS as width.
            _grainLines.Add(new ParseFXMLearnStructModel.Drawing().CID(new PointF(x, y)).Diameter(radius).FrontOrBack(false)
                .Direction(drill.WGTYPE != 0f && drill.WGTYPE != 5f ? DrillDirection.Horizontal : DrillDirection.Vertical)
                .Depth(drill.DE).HProvide(startZ).Length(depth).Width(height).OrientationRX(angle).LaiObJd(drill.WGTYPE));
        }

        private void ParseLinaer_GRCUT_VXT(PARTMACHININGITEMSGRCUT_VXT learn)
        {
            // A groove whose Uid appears in the selection list is drawn with the highlight colour
            // for both stroke and fill.
            var isSelected = _alertUids.Exists(id => id == learn.Uid);
            // Stays 0 unless the tool-name check below sets it to 1; it is stored as the last
            // field of the through-cut entry.
            var toolFlag = 0;
            var start_x = learn.SP.X;
            var start_y = learn.SP.Y;
            var end_x = learn.EP.X;
            var end_y = learn.EP.Y;
            var drop_tool = learn.TOOL.RK.ToString();
            var width = learn.WI;
            // (w,h) is the start-to-end direction turned a quarter turn, then scaled to unit
            // length. E.g. start (0,0), end (10,0) gives w=0, h=10, length 10, so the unit vector
            // is (0,1).
            var w = -end_y + start_y;
            var h = end_x - start_x; //求向量 
            var length = (float)Math.Sqrt(w * w + h * h);//求向量长度-注意可能没有分母

            w /= length;  //单位向量
            h /= length;//单位向量
            var listPointCollection = new SvgPointCollection();

            // RK is compared as a string against three constants. DOWN_LEFT puts the band on the
            // +(w,h) side: with the example above and width 4, the corners are (10,4), (10,0),
            // (0,0) and (0,4). If RK matches none of the three, the polygon gets no points, but
            // the line is still drawn.
            if (drop_tool == QJCValueAttribute.DOWN_LEFT)
            {
                listPointCollection.Add(end_x + w * width); listPointCollection.Add(end_y + h * width);
                listPointCollection.Add(end_x); listPointCollection.Add(end_y);
                listPointCollection.Add(start_x); listPointCollection.Add(start_y);
                listPointCollection.Add(start_x + w * width); listPointCollection.Add(start_y + h * width);
            }
            else if (drop_tool == QJCValueAttribute.UP_RIGHT)
            {
                listPointCollection.Add(end_x); listPointCollection.Add(end_y);
                listPointCollection.Add(end_x - w * width); listPointCollection.Add(end_y - h * width);
                listPointCollection.Add(start_x - w * width); listPointCollection.Add(start_y - h * width);
                listPointCollection.Add(start_x); listPointCollection.Add(start_y);
            }
            else if (drop_tool == QJCValueAttribute.Middle)
            {
                // Middle centres the band on the line, half the width to each side.
                listPointCollection.Add(end_x + w * width / 2); listPointCollection.Add(end_y + h * width / 2);
                listPointCollection.Add(end_x - w * width / 2); listPointCollection.Add(end_y - h * width / 2);
                listPointCollection.Add(start_x - w * width / 2); listPointCollection.Add(start_y - h * width / 2);
                listPointCollection.Add(start_x + w * width / 2); listPointCollection.Add(start_y + h * width / 2);
            }
            // The polygon is added before the thick line, so the line paints over it; selection
            // changes both colours on both shapes.
            _partGroup.Children.Add(new SvgPolygon() { Points = listPointCollection, Stroke = isSelected ? _alertColor : _drawingColor.FrontSlotStrokeNColor, Fill = isSelected ? _alertColor : _drawingColor.FrontSlotFilllColor });
            _partGroup.Children.Add(new SvgLine() { StartX = start_x, StartY = start_y, EndX = end_x, EndY = end_y, StrokeWidth = 3, Stroke = isSelected ? _alertColor : _drawingColor.FrontSlotStrokeNColor, Fill = isSelected ? _alertColor : _drawingColor.FrontSlotFilllColor });

            // The flag is set only on an exact match with this tool-name literal.
            if (learn.TOOL.NAME == "TOOL_NAME_PLACEHOLDER")
            {
                toolFlag = 1;
            }

            // Records start, end, width, DE as depth, the groove kind and the tool flag.
            _throughCuts.Add(new Tuple<PointF, PointF, float, float, ThroughtType, int>(new PointF(start_x, start_y), new PointF(end_x, end_y), width, learn.DE, ThroughtType.PARTMACHININGITEMSGRCUT_VXT, toolFlag));
        }

        /// <summary>
        /// Same band geometry as the VXT parser. This one does no selection highlighting and always
        /// records a tool flag of 0.
        /// </summary>
        private void ParseLinaer_GRCUT_VYT(PARTMACHININGITEMSGRCUT_VYT learn)
        {
            var start_x = learn.SP.X;
            var start_y = learn.SP.Y;
            var end_x = learn.EP.X;
            var end_y = learn.EP.Y;
            var drop_tool = learn.TOOL.RK.ToString();
            var width = learn.WI;
            var w = -end_y + start_y;
            var h = end_x - start_x; //求向量 
            var length = (float)Math.Sqrt(w * w + h * h);//求向量长度-注意可能没有分母

            w /= length;  //单位向量
            h /= length;//单位向量
            var listPointCollection = new SvgPointCollection();

            // Same side rule as above: DOWN_LEFT offsets along +(w,h), UP_RIGHT along -(w,h), and
            // Middle splits the width across both sides.
            if (drop_tool == QJCValueAttribute.DOWN_LEFT)
            {
                listPointCollection.Add(end_x + w * width); listPointCollection.Add(end_y + h * width);
                listPointCollection.Add(end_x); listPointCollection.Add(end_y);
                listPointCollection.Add(start_x); listPointCollection.Add(start_y);
                listPointCollection.Add(start_x + w * width); listPointCollection.Add(start_y + h * width);
            }
            else if (drop_tool == QJCValueAttribute.UP_RIGHT)
            {
                listPointCollection.Add(end_x); listPointCollection.Add(end_y);
                listPointCollection.Add(end_x - w * width); listPointCollection.Add(end_y - h * width);
                listPointCollection.Add(start_x - w * width); listPointCollection.Add(start_y - h * width);
                listPointCollection.Add(start_x); listPointCollection.Add(start_y);
            }
            else if (drop_tool == QJCValueAttribute.Middle)
            {
                listPointCollection.Add(end_x + w * width / 2); listPointCollection.Add(end_y + h * width / 2);
                listPointCollection.Add(end_x - w * width / 2); listPointCollection.Add(end_y - h * width / 2);
                listPointCollection.Add(start_x - w * width / 2); listPointCollection.Add(start_y - h * width / 2);
                listPointCollection.Add(start_x + w * width / 2); listPointCollection.Add(start_y + h * width / 2);
            }
            _partGroup.Children.Add(new SvgPolygon() { Points = listPointCollection, Stroke = _drawingColor.FrontSlotStrokeNColor, Fill = _drawingColor.FrontSlotFilllColor });
            _partGroup.Children.Add(new SvgLine() { StartX = start_x, StartY = start_y, EndX = end_x, EndY = end_y, StrokeWidth = 3, Stroke = _drawingColor.FrontSlotStrokeNColor, Fill = _drawingColor.FrontSlotFilllColor });

            // The entry is tagged with the VYT kind so later code can tell the two groove
            // directions apart.
            _throughCuts.Add(new Tuple<PointF, PointF, float, float, ThroughtType, int>(new PointF(start_x, start_y), new PointF(end_x, end_y), width, learn.DE, ThroughtType.PARTMACHININGITEMSGRCUT_VYT, 0));
        }
    }
}
