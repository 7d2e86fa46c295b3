using AutoMapper;
using Fentavan.Drawing.Core.Helpers;
using Fentavan.Drawing.Domain.Enums;
using Fentavan.Drawing.Domain.Models;
using Newtonsoft.Json.Linq;
using Svg;
using Svg.Transforms;
using System;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Fentavan.Drawing.Core.Services
{
    public partial class FXMPreviewService
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DrawCross(float x, float y, float size, float machiningPiceW, bool isLeft)
        {
            // Each arm of the cross reaches _strokeWidth beyond the hole edge. For example, a size
            // of 8 with _strokeWidth = 2 gives a horizontal line from x-6 to x+6.
            var pa = new PointF(x - size / 2 - _strokeWidth, y);
            var pb = new PointF(x + size / 2 + _strokeWidth, y);
            _partGroup.Children.Add(new SvgLine()
            {
                StartX = pa.X,
                StartY = pa.Y,
                EndX = pb.X,
                EndY = pb.Y,
                StrokeWidth = 1,
                Stroke = _drawingColor.PartOutlineColor,
                Fill = _drawingColor.PartOutlineColor
            });

            var pc = new PointF(x, y - size / 2 - _strokeWidth);
            var pd = new PointF(x, y + size / 2 + _strokeWidth);
            _partGroup.Children.Add(new SvgLine()
            {
                StartX = pc.X,
                StartY = pc.Y,
                EndX = pd.X,
                EndY = pd.Y,
                StrokeWidth = 1,
                Stroke = _drawingColor.PartOutlineColor,
                Fill = _drawingColor.PartOutlineColor
            });

            // The fourth tuple slot holds machiningPiceW here, while drill callers put the depth
            // there. The fifth slot is fixed at 0, and isLeft is not used.
            _horizontalDrills.Add(new Tuple<PointF, float, DrillTYPEDescibe, float, float>(new PointF(x, y),
                                                size,
                                                DrillTYPEDescibe.PARTMACHININGITEMSDRILL_VB,
                                                machiningPiceW,
                                                0));
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DrawSingleVerticalDrill(PARTMACHININGITEMSDRILL_VT drill)
        {
            // A FILTERED value of -1 colours the drill with the highlight colour, just as if its
            // GUID were in the selection list.
            var isSelected = _alertUids.Exists(t => t == drill.Uid) || drill.FILTERED==-1;   //-1 rule filters this drill
            var x = drill.IP.X;
            var y = drill.IP.Y;
            var z = drill.IP.Z;
            var dia = drill.DIA;
            var depth = drill.DE;
            _partGroup.Children.Add(new SvgCircle
            {
                CenterX = x,
                CenterY = y,
                Radius = dia / 2,
                Stroke = isSelected ? _alertColor : _drawingColor.VertDrillTopStrokeColor,
                Fill = isSelected ? _alertColor : _drawingColor.VertDrillTopFilllColor,
            });

            // Every path through this method records the drill in _horizontalDrills exactly once, but it
            // is recorded as VB only when the cross branch runs. Otherwise it is recorded as VT.
            if (_isFromXml == false)
            {
                if (!_isBack)
                {
                    // Without the cross, the drill keeps its VT type for dimensioning.
                    _horizontalDrills.Add(new Tuple<PointF, float, DrillTYPEDescibe, float, float>(new PointF(x, y), dia, DrillTYPEDescibe.PARTMACHININGITEMSDRILL_VT, depth, z));
                    return;
                }

                //Draws a cross displaying existence of the blind drill
                var pa = new PointF(x - dia / 2 - _strokeWidth, y);
                var pb = new PointF(x + dia / 2 + _strokeWidth, y);
                _partGroup.Children.Add(new SvgLine()
                {
                    StartX = pa.X,
                    StartY = pa.Y,
                    EndX = pb.X,
                    EndY = pb.Y,
                    StrokeWidth = 1,
                    Stroke = isSelected ? _alertColor : _drawingColor.PartOutlineColor,
                    Fill = isSelected ? _alertColor : _drawingColor.PartOutlineColor,
                });

                var pc = new PointF(x, y - dia / 2 - _strokeWidth);
                var pd = new PointF(x, y + dia / 2 + _strokeWidth);
                _partGroup.Children.Add(new SvgLine()
                {
                    StartX = pc.X,
                    StartY = pc.Y,
                    EndX = pd.X,
                    EndY = pd.Y,
                    StrokeWidth = 1,
                    Stroke = isSelected ? _alertColor : _drawingColor.PartOutlineColor,
                    Fill = isSelected ? _alertColor : _drawingColor.PartOutlineColor,
                });

                // The drill is recorded as VB so that later dimensioning treats it the same as the
                // crosses drawn by DrawCross.
                _horizontalDrills.Add(new Tuple<PointF, float, DrillTYPEDescibe, float, float>(new PointF(x, y), dia, DrillTYPEDescibe.PARTMACHININGITEMSDRILL_VB, depth, z));
                return;
            }

            _horizontalDrills.Add(new Tuple<PointF, float, DrillTYPEDescibe, float, float>(new PointF(x, y), dia, DrillTYPEDescibe.PARTMACHININGITEMSDRILL_VT, depth, z));
        }

        //170 Reihenbohrung VC
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DrawSingleHorBor(PARTMACHININGITEMSDRILL_HYP a)
        {
            var isSelected = _alertUids.Exists(t => t == a.Uid);
            var x = a.IP.X;
            var y = a.IP.Y;
            var z = a.IP.Z;
            var depth = a.DE;
            var dia = a.DIA;

            //If the borewheel rotates by 30 degree the arrow will be turned 30° clockwise to face the start of the borehole
            var arrorw = new SvgPointCollection();
            // The padding is fixed at 5 units, whatever the diameter. A depth below 5 therefore
            // puts the arrow's shoulder points beyond its tip.
            var padding = 5;

            //start in the middle top of the borehole
            arrorw.Add(x);
            // The tip lies one depth from the drill point along the direction of the hole, and the
            // shoulders sit padding back from the tip. For example, y=100, depth=30 gives a tip at
            // 70 and shoulders at 75.
            arrorw.Add(y-depth);

            //going downwards from that point to the width of the hole to the left to the center of the borehole
            arrorw.Add(x-dia/2);
            arrorw.Add(y-depth+padding);

            //going down to the center again
            arrorw.Add(x-dia/2);
            arrorw.Add(y);

            //going right to the center of the boreholes thickness
            arrorw.Add(x+dia/2);
            arrorw.Add(y);

            //going upwards to the height of the boreholes opening
            arrorw.Add(x+dia/2);
            arrorw.Add(y-depth+padding);
            // The side view places the circle at (x, z), not (x, y), because this view shows the
            // hole from its entry face.
            _topGroup.Children.Add(new SvgCircle(){
               CenterX = x,
               CenterY =z,
               Radius = dia/2,
               Stroke = isSelected ? _alertColor : _drawingColor.BohrHorizStrokeColor,
               Fill = isSelected ? _alertColor : _drawingColor.BohrHorizFilllColor,
            });

            // The recorded point is the top-view (x, y), while z travels separately in the fifth
            // slot.
            _horizontalDrills.Add(new Tuple<PointF, float, DrillTYPEDescibe, float, float>(new PointF(x, y), dia, DrillTYPEDescibe.PARTMACHININGITEMSDRILL_HYP, depth, z));
            var svgElement = new SvgPolygon()
            {
                Points = arrorw,
                Stroke = isSelected ? _alertColor : _drawingColor.DimensionLineColor,
                FillOpacity = 0
            };

            // Rotation applies only when ORZ is not a multiple of 90, so 0, 90, 180, 270 and
            // negative multiples such as -90 leave the arrow unrotated in its default orientation.
            // A non-integral ORZ like 45.5 does get rotated.
            if (a.ORZ % 90 != 0)
            {
                // The arrow is built pointing toward negative y, so an ORZ of 30 gives
                // SvgRotate(-30), turning it about the drill point (x, y).
                var angle = a.ORZ * -1;
                svgElement.Transforms = new SvgTransformCollection() {
                        new SvgRotate(angle, x, y)
                    };
            }
            // The arrow always goes into the main top-view group, _partGroup, whatever the drill
            // direction. Only the circle goes into a side-view group.
            _partGroup.Children.Add(svgElement);
        }

        //180 Reihenbohrung HC
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DrawSingleHorBorTurned(PARTMACHININGITEMSDRILL_HYN a)
        {
            var isSelected = _alertUids.Exists(t => t == a.Uid);

            var x = a.IP.X;
            var y = a.IP.Y;
            var z = a.IP.Z;
            var depth = a.DE;
            var dia = a.DIA;

            //If the borewheel rotates by 30 degree the arrow will be turned 30° clockwise to face the start of the borehole
            var arrorw = new SvgPointCollection();
            var padding = 5;

            //start in the middle top of the borehole
            arrorw.Add(x);
            arrorw.Add(y + depth);

            //going downwards from that point to the width of the hole to the left to the center of the borehole
            arrorw.Add(x + dia / 2);
            // This mirrors the HYP arrow: the tip is at y+depth and the shoulders are at
            // y+depth-padding.
            arrorw.Add(y + depth - padding);

            //going down to the center again
            arrorw.Add(x + dia / 2);
            arrorw.Add(y);

            //going right to the center of the boreholes thickness
            arrorw.Add(x - dia / 2);
            arrorw.Add(y);

            //going upwards to the height of the boreholes opening
            arrorw.Add(x - dia / 2);
            arrorw.Add(y + depth - padding);

            // The HYN circle goes into a separate view group from HYP's (_topGroup), matching the
            // opposite entry face.
            _bottomGroup.Children.Add(new SvgCircle()
            {
                CenterX = x,
                CenterY = z,
                Radius = dia / 2,
                Stroke = _alertUids.Exists(t => t == a.Uid) ? _alertColor : _drawingColor.BohrHorizStrokeColor,
                Fill = _alertUids.Exists(t => t == a.Uid) ? _alertColor : _drawingColor.BohrHorizFilllColor,
            });
            _horizontalDrills.Add(new Tuple<PointF, float, DrillTYPEDescibe, float, float>(new PointF(x, y), dia, DrillTYPEDescibe.PARTMACHININGITEMSDRILL_HYN, depth, z));

            var svgElement = new SvgPolygon()
            {
                Points = arrorw,
                Stroke = isSelected ? _alertColor : _drawingColor.DimensionLineColor,
                FillOpacity = 0
            };

            if (a.ORZ % 90 != 0)
            {
                // This arrow is built pointing toward positive y, which is already 180 degrees
                // from the HYP arrow, so ORZ is measured from 180: ORZ 30 gives a rotation of 150
                // about (x, y).
                var angle = 180 - a.ORZ;
                svgElement.Transforms = new SvgTransformCollection() {
                        new SvgRotate(angle, x, y)
                    };
            }
            _partGroup.Children.Add(svgElement);
        }

        //190 Reihenbohrung HL 
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DrawSigleHorBorLeft(PARTMACHININGITEMSDRILL_HXN a)
        {
            var isSelected = _alertUids.Exists(t => t == a.Uid);

            var x = a.IP.X;
            var y = a.IP.Y;
            var z = a.IP.Z;
            var depth = a.DE;
            var dia = a.DIA;

            //If the borewheel rotates by 30 degree the arrow will be turned 30° clockwise to face the start of the borehole
            var arrorw = new SvgPointCollection();
            var padding = 5;

            //start in the middle top of the borehole
            arrorw.Add(x - depth);
            arrorw.Add(y);

            //going downwards from that point to the width of the hole to the left to the center of the borehole
            arrorw.Add(x - depth + padding);
            // The shaft runs along x here, so the diameter offsets y instead of x.
            arrorw.Add(y + dia / 2);

            //going down to the center again
            arrorw.Add(x);
            arrorw.Add(y + dia / 2);

            //going right to the center of the boreholes thickness
            arrorw.Add(x);
            arrorw.Add(y - dia / 2);

            //going upwards to the height of the boreholes opening
            arrorw.Add(x - depth + padding);
            arrorw.Add(y - dia / 2);
            // For X-direction holes, the side view uses (z, y) as the centre, with z on the
            // horizontal axis.
            _sideGroup.Children.Add(new SvgCircle()
            {
                CenterX = z,
                CenterY = y,
                Radius = dia / 2,
                Stroke = _alertUids.Exists(t => t == a.Uid) ? _alertColor : _drawingColor.BohrHorizStrokeColor,
                Fill = _alertUids.Exists(t => t == a.Uid) ? _alertColor : _drawingColor.BohrHorizFilllColor,
            });
            _horizontalDrills.Add(new Tuple<PointF, float, DrillTYPEDescibe, float, float>(new PointF(x, y), dia, DrillTYPEDescibe.PARTMACHININGITEMSDRILL_HXN, depth, z));

            var svgElement = new SvgPolygon()
            {
                Points = arrorw,
                Stroke = isSelected ? _alertColor : _drawingColor.DimensionLineColor,
                FillOpacity = 0,
            };

            if (a.ORZ % 90 != 0)
            {
                // This arrow is built pointing toward negative x, so ORZ is measured from 90: ORZ
                // 30 gives a rotation of 60 about (x, y).
                var angle = 90 - a.ORZ;
                svgElement.Transforms = new SvgTransformCollection() {
                        new SvgRotate(angle, x, y)
                    };
            }
            _partGroup.Children.Add(svgElement);
        }

        //200 Reihenbohrung HR
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DrawSigleHorBorRight(PARTMACHININGITEMSDRILL_HXP a)
        {
            var isSelected = _alertUids.Exists(t => t == a.Uid);

            var x = a.IP.X;
            var y = a.IP.Y;
            var z = a.IP.Z;
            var depth = a.DE;
            var dia = a.DIA;

            //If the borewheel rotates by 30 degree the arrow will be turned 30° clockwise to face the start of the borehole
            var arrorw = new SvgPointCollection();
            var padding = 5;

            //start in the middle top of the borehole
            arrorw.Add(x + depth);
            arrorw.Add(y);

            //going downwards from that point to the width of the hole to the left to the center of the borehole
            arrorw.Add(x + depth - padding);
            arrorw.Add(y - dia / 2);

            //going down to the center again
            arrorw.Add(x);
            arrorw.Add(y - dia / 2);

            //going right to the center of the boreholes thickness
            arrorw.Add(x);
            arrorw.Add(y + dia / 2);

            //going upwards to the height of the boreholes opening
            arrorw.Add(x + depth - padding);
            arrorw.Add(y + dia / 2);


            // The HXP circle is drawn in a group of its own, separate from the HXN one in
            // _sideGroup.
            _labelGroup.Children.Add(new SvgCircle()
            {
                CenterX = z,
                CenterY = y,
                Radius = dia / 2,
                Stroke = _alertUids.Exists(t => t == a.Uid) ? _alertColor : _drawingColor.BohrHorizStrokeColor,
                Fill = _alertUids.Exists(t => t == a.Uid) ? _alertColor : _drawingColor.BohrHorizFilllColor,
            });

            _horizontalDrills.Add(new Tuple<PointF, float, DrillTYPEDescibe, float, float>(new PointF(x, y), dia, DrillTYPEDescibe.PARTMACHININGITEMSDRILL_HXP, depth, z));

            var svgElement = new SvgPolygon()
            {
                Points = arrorw,
                Stroke = isSelected ? _alertColor : _drawingColor.DimensionLineColor,
                FillOpacity = 0
            };

            if (a.ORZ % 90 != 0)
            {
                // This arrow is built pointing toward positive x, so ORZ is measured from 270: ORZ
                // 30 gives a rotation of 240 about (x, y).
                var angle = 270 - a.ORZ;
                svgElement.Transforms = new SvgTransformCollection() {
                    new SvgRotate(angle, x, y)
                };
            }
            _partGroup.Children.Add(svgElement);
        }
    }
}
