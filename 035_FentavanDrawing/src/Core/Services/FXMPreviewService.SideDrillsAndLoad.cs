using Fentavan.Drawing.Core.Extensions;
using Fentavan.Drawing.Core.Helpers;
using Fentavan.Drawing.Core.Maths;
using Fentavan.Drawing.Domain.Enums;
using Fentavan.Drawing.Domain.Models;
using Fentavan.Drawing.ViewModels;
using Svg;
using Svg.Transforms;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Fentavan.Drawing.Core.Services
{
    /// <summary>
    /// Class FXMPreviewService.
    /// </summary>
    public partial class FXMPreviewService
    {
        /// <summary>
        /// Draws the header side drill.
        /// </summary>
        /// <param name="newDrill">The new drill.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DrawHeaderSideDrill(PARTMACHININGITEMSMDR_VXYB newDrill)
        {
            // Diameter of drill
            var Dia = newDrill.DIA;

            // Drill depth Horizontal Side
            var newDepth = newDrill.DE;

            // Delta Value For Y
            var deltaY = newDrill.EP.Y - newDrill.SP.Y;
            Vector vector1 = new Vector(newDrill.SP.X, newDrill.SP.Y);
            Vector vector2 = new Vector(newDrill.EP.X, newDrill.EP.Y);

            // The row runs from SP toward EP; the right-hand branch steps by negative multiples of
            // OFFSET, so there the angle is turned half a circle.
            var baseAngle = Math.Atan2(deltaY, newDrill.EP.X - newDrill.SP.X) * 180 / Math.PI + (deltaY > 0 ? 0 : 180);
            // Number of holes along the line is its length divided by the hole pitch. For example,
            // a length of 96 and an OFFSET of 32 give 3, so the loop places holes at 32, 64 and 96
            // from SP. A fractional remainder adds no extra hole.
            var offSet = VectorUtil.Distance(vector1, vector2) / newDrill.OFFSET;
            var pp = new double[] { newDrill.SP.X, newDrill.SP.Y };
            // Left
            if (deltaY > 0)
            {
                // Counting starts at 1, so no hole is placed at SP itself; the first centre is one
                // pitch away from SP.
                for (var i = 1; i <= offSet; i++)
                {
                    // Calculate center of drills
                    var kk = AngleHelper.GetEndPointByTrigonometric(baseAngle, pp, newDrill.OFFSET * i);

                    // Draw drill on screen
                    _partGroup.Children.Add(new SvgCircle()
                    {
                        CenterX = (float)kk[0],
                        CenterY = (float)kk[1],
                        Radius = (Dia / 2),
                        Stroke = _drawingColor.VertDrillButtonStrokeColor,
                        Fill = _drawingColor.VertDrillButtonFilllColor
                    });

                    // The trailing 0 fills the last tuple slot; the depth is stored so the
                    // side-drill pass can label the hole later.
                    _horizontalDrills.Add(new Tuple<PointF, float, DrillTYPEDescibe, float, float>(new PointF((float)kk[0], (float)kk[1]), Dia, DrillTYPEDescibe.PARTMACHININGITEMSMDR_VXYB, newDepth, 0));
                }
            }
            // Right
            else
            {
                // i counts down, so OFFSET * i is negative and each centre is stepped from SP
                // against the turned angle, toward EP.
                for (int i = -1; i >= -offSet; i--)
                {
                    // Calculate center of drills
                    var kk = AngleHelper.GetEndPointByTrigonometric(baseAngle, pp, newDrill.OFFSET * i);

                    // Draw drill on screen
                    _partGroup.Children.Add(new SvgCircle()
                    {
                        CenterX = (float)kk[0],
                        CenterY = (float)kk[1],
                        Radius = (Dia / 2),
                        Stroke = _drawingColor.VertDrillButtonStrokeColor,
                        Fill = _drawingColor.VertDrillButtonFilllColor
                    });

                    _horizontalDrills.Add(new Tuple<PointF, float, DrillTYPEDescibe, float, float>(new PointF((float)kk[0], (float)kk[1]), Dia, DrillTYPEDescibe.PARTMACHININGITEMSMDR_VXYB, newDepth, 0));
                }
            }
        }

        /// <summary>
        /// Draws the horizontal side drill.
        /// </summary>
        /// <param name="newDrill">The new drill.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DrawHorizontalSideDrill(PARTMACHININGITEMSMDR_VYB newDrill)
        {
            // Delta Value For Y
            var deltaY = newDrill.EP.Y - newDrill.SP.Y;
            // Signed count of holes: it is negative when EP lies below SP. For example, deltaY -64
            // with OFFSET 32 gives -2, so the lower loop runs for i = -1 and -2, giving centres at
            // SP.Y-32 and SP.Y-64.
            var offSet = deltaY / newDrill.OFFSET;

            // Diameter of drill
            var Dia = newDrill.DIA;

            // Drill depth Horizontal Side
            var newDepth = newDrill.DE;

            // Upper
            if (deltaY > 0)
            {
                // Same count rule as the lower branch with a positive sign. For example, deltaY 96
                // with OFFSET 32 gives holes at SP.Y+32, +64 and +96.
                for (var i = 1; i <= offSet; i++)
                {
                    // Calculate center of drills
                    // Coordinates of center. constant, offsetY*i
                    var drillCenterX = newDrill.SP.X;
                    // X stays at SP.X; only Y advances by one pitch per hole.
                    var drillCenterY = newDrill.SP.Y + newDrill.OFFSET * i;

                    // Draw drill on screen
                    _partGroup.Children.Add(new SvgCircle()
                    {
                        CenterX = drillCenterX,
                        CenterY = drillCenterY,
                        Radius = (Dia / 2),
                        Stroke = _drawingColor.VertDrillButtonStrokeColor,
                        Fill = _drawingColor.VertDrillButtonFilllColor
                    });

                    // Draw depth and position text
                    _horizontalDrills.Add(new Tuple<PointF, float, DrillTYPEDescibe, float, float>(new PointF(drillCenterX, drillCenterY), Dia, DrillTYPEDescibe.PARTMACHININGITEMSMDR_VYB, newDepth, 0));
                }
            }
            // Lower
            else
            {
                // offSet is zero or negative here, so i walks -1, -2 and so on down to it, giving
                // centres below SP.
                for (var i = -1; i >= offSet; i--)
                {
                    // Calculate center of drills
                    // Coordinates of center. constant, offsetY*i
                    var drillCenterX = newDrill.SP.X;
                    var drillCenterY = newDrill.SP.Y + newDrill.OFFSET * i;

                    // Draw drill on screen
                    _partGroup.Children.Add(new SvgCircle()
                    {
                        CenterX = drillCenterX,
                        CenterY = drillCenterY,
                        Radius = (Dia / 2),
                        Stroke = _drawingColor.VertDrillButtonStrokeColor,
                        Fill = _drawingColor.VertDrillButtonFilllColor
                    });

                    // Draw depth and position text
                    _horizontalDrills.Add(new Tuple<PointF, float, DrillTYPEDescibe, float, float>(new PointF(drillCenterX, drillCenterY), Dia, DrillTYPEDescibe.PARTMACHININGITEMSMDR_VYB, newDepth, 0));
                }
            }
        }

        /// <summary>
        /// Draws the vertical side drill.
        /// </summary>
        /// <param name="newDrill">The new drill.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DrawVerticalSideDrill(PARTMACHININGITEMSMDR_VXB newDrill)
        {
            // Delta Value For X
            var deltaX = newDrill.EP.X - newDrill.SP.X;
            // Signed count along X, following the same rule as the Y case: a negative deltaX gives
            // a negative count and holes to the left of SP.
            var offsetX = deltaX / newDrill.OFFSET;

            // Diameter of drill
            float Dia = newDrill.DIA;

            // Drill depth Horizontal Side
            float depth = newDrill.DE;
            // Right
            if (deltaX > 0)
            {
                for (var i = 1; i <= offsetX; i++)
                {
                    // Calculate center of drills
                    // Coordinates of center. offsetX*i, constant
                    var drillCenterX = newDrill.SP.X + newDrill.OFFSET * i;
                    // Y stays at SP.Y; only X advances by one pitch per hole.
                    var drillCenterY = newDrill.SP.Y;

                    // Draw drill on screen
                    _partGroup.Children.Add(new SvgCircle()
                    {
                        CenterX = drillCenterX,
                        CenterY = drillCenterY,
                        Radius = (Dia / 2),
                        Stroke = _drawingColor.VertDrillButtonStrokeColor,
                        Fill = _drawingColor.VertDrillButtonFilllColor
                    });

                    // Draw depth and position text
                    _horizontalDrills.Add(new Tuple<PointF, float, DrillTYPEDescibe, float, float>(new PointF(drillCenterX, drillCenterY), Dia, DrillTYPEDescibe.PARTMACHININGITEMSMDR_VXB, depth, 0));
                }
            }
            // Left
            else
            {
                for (var i = -1; i >= offsetX; i--)
                {
                    // Calculate center of drills
                    // Coordinates of center. offsetX*i, constant
                    var drillCenterX = newDrill.SP.X + newDrill.OFFSET * i;
                    var drillCenterY = newDrill.SP.Y;

                    // Draw drill on screen
                    _partGroup.Children.Add(new SvgCircle()
                    {
                        CenterX = drillCenterX,
                        CenterY = drillCenterY,
                        Radius = (Dia / 2),
                        Stroke = _drawingColor.VertDrillButtonStrokeColor,
                        Fill = _drawingColor.VertDrillButtonFilllColor
                    });

                    // Draw depth and position text
                    _horizontalDrills.Add(new Tuple<PointF, float, DrillTYPEDescibe, float, float>(new PointF(drillCenterX, drillCenterY), Dia, DrillTYPEDescibe.PARTMACHININGITEMSMDR_VXB, depth, 0));
                }
            }
        }

        /// <summary>
        /// Loads the specified file.
        /// </summary>
        /// <param name="fxm">The file.</param>
        /// <param name="fontSize">Size of the font.</param>
        /// <returns>SvgDocument.</returns>
        /// <exception cref="System.Exception">Only multiples of 90°!</exception>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public SvgDocument Load(PART fxm, int fontSize)
        {
            // Mod operator kontrolü: _degree 90'ın katı değilse hata fırlat
            if (_degree % 90 != 0)
                throw new Exception("Only multiples of 90°!");

            // RotationService örneği oluştur ve döndür
            RotationService rotationService = new RotationService(fxm, _degree);
            // The part is rotated before anything is read from it, so the sizes, contour and
            // drills below are all in rotated coordinates.
            fxm = rotationService.RotatePart();

            // HEADER'dan boyutları al
            var x = fxm.HEADER.SIZE.X;
            // x and y also fix the four outer dimension lines and the centre of the grain arrow.
            var y = fxm.HEADER.SIZE.Y;
            var z = fxm.HEADER.SIZE.Z;

            // Mantıksal boyutlar ve padding
            this._width = x;
            this._height = y;
            // Padding starts at zero on every load; each optional decoration adds to it, and the
            // final translate uses it.
            this._boundTop = 0;
            this._boundLeft = 0;
            this._boundBottom = 0;
            this._boundRight = 0;

            // Contour Loop ve çizimler
            if (fxm.CONTOUR.Items.Length != 0)
            {
                // CONTOUR.Items loop'u geriye doğru çalışacak
                for (int k = fxm.CONTOUR.Items.Length - 1; k >= 0; k--)
                {
                    string edg = string.Empty;
                    // EDGES may hold fewer entries than the contour has items. A contour item
                    // without an entry gets an empty edge name.
                    if (k < fxm.EDGES.Count)
                    {
                        edg = fxm.EDGES[k];
                    }
                    object contour = fxm.CONTOUR.Items[k];
                    if (contour is PARTCONTOURLINE partContourLine)
                    {
                        DrawContourLine(partContourLine, edg);
                    }
                    else
                    {
                        // Any item that is not a line is cast to an arc, so any other item type
                        // throws InvalidCastException here.
                        DrawContourArc((PARTCONTOURARC)contour);
                    }
                }
            }

            // Kenar yazılarını ekle
            DrawText(fxm);

            // MACHININGITEMS kontrolü
            if (!_fileParameter.IsIgnoreMachineMark)
            {
                // When IsIgnoreMachineMark is set, drills are not loaded and the framing block below
                // is skipped. The drawing is then returned without a viewBox or transforms.
                DisplayPartMachiningItems(fxm.MACHININGITEMS);
            }

            // Nihai işlemler ve SVG üretimi
            _document.Children.Add(_partGroup);

            if (!_fileParameter.IsIgnoreMachineMark)
            {
                // Çizim ölçüsü
                _document.Height = _document.Width = new SvgUnit(SvgUnitType.Percentage, 100);

                // dimensions top
                _lineSegments.Add(new Tuple<PointF, PointF, int, bool>(new PointF(0, 0), new PointF(x, 0), 6, false));

                // dimensions left
                _lineSegments.Add(new Tuple<PointF, PointF, int, bool>(new PointF(0, 0), new PointF(0, y), 6, false));

                // dimension down
                _lineSegments.Add(new Tuple<PointF, PointF, int, bool>(new PointF(0, y), new PointF(x, y), 6, false));

                // dimension right
                _lineSegments.Add(new Tuple<PointF, PointF, int, bool>(new PointF(x, 0), new PointF(x, y), 6, false));

                // door scheme
                var dimensionTuple = new Tuple<float, float, float>(x, y, z);

                // doorscheme
                this.AppendSlotPoints(_circleMarks, dimensionTuple);

                // Create drill paths
                this.ProcessObliqueLine(14, drawingHelperModels, x, y, z);

                // Through drills
                this.AddMark(fontSize, _throughCuts, x, y);

                // Side drills
                this.AddDrillDescriptions(_horizontalDrills, dimensionTuple);

                // Dimensions
                this.ProcessPointsRelationAndPaintingShowLine(fontSize, dimensionTuple, x, y);

                // edges
                this.LayoutRemarks(dimensionTuple);

                // Top Left incoming Outgoing Dimensions and texts
                foreach (var item in _lineSegments)
                {
                    // Empty strings are passed for both text arguments of every outer dimension.
                    this.DrawReferenceDimension(item.Item1, item.Item2, dimensionTuple, item.Item3, item.Item4, "", "");
                }

                DrawGrainDirection(fxm);

                DrawGrainInfo(fxm);

                // Adjust viewbox and image starting position
                _document.Transforms.Add(new SvgTranslate(((this._boundRight * this._scaledSize) + 100), ((this._boundBottom * this._scaledSize) + 100)));

                // The scale is added after the translate, in that order, so both apply to the
                // whole drawing.
                _document.Transforms.Add(new SvgScale(2, 2));

                // The viewBox adds 300 to the drawing bounds and starts at -50, leaving room
                // around the part for labels and dimensions.
                var viewBox = new SvgViewBox()
                {
                    Width = _document.Bounds.Width + 300,
                    Height = _document.Bounds.Height + 300,
                    MinX = -50,
                    MinY = -50
                };

                _document.AddStyle("background-color", _drawingColor.BackgroudFill.ToString(), 1);

                // Viewbox Settings
                _document.ViewBox = viewBox;
            }

            return _document;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DrawText(PART part)
        {
            if (!_fileParameter.EnableEdgeText)
            {
                return;
            }

            // Edge labels sit outside the contour, so one padding unit is reserved on every side.
            this._boundRight += 1;
            this._boundTop += 1;
            this._boundBottom += 1;
            this._boundLeft += 1;

            var listPoints = new List<PointF>();
            for (int i = 0; i < part.CONTOUR.Items.Length; i++)
            {
                var yy = part.CONTOUR.Items[i];
                if (yy is PARTCONTOURLINE partLine)
                {
                    listPoints.Add(new PointF(partLine.START_PT.X, partLine.START_PT.Y));
                }
                else if (yy is PARTCONTOURARC partArc)
                {
                    listPoints.Add(new PointF(partArc.START_PT.X, partArc.START_PT.Y));
                }
            }

            // The winding is judged from each item's start point only, so an arc counts as its
            // chord for this test.
            var isCCW = AngleHelper.IsCCW(listPoints);

            int offset = 5;

            for (int i = 0; i < part.CONTOUR.Items.Length; i++)
            {
                if (i < part.EDGES.Count && !String.IsNullOrEmpty(part.EDGES[i]))
                {
                    var yy = part.CONTOUR.Items[i];
                    var edgeName = part.EDGES[i];
                    if (yy is PARTCONTOURLINE partLine)
                    {
                        var lineVector = new PointF(partLine.END_PT.X - partLine.START_PT.X, partLine.END_PT.Y - partLine.START_PT.Y);
                        // For a clockwise contour the direction is reversed. This keeps the normal
                        // (y, -x) on the same side of the outline for both windings.
                        if (!isCCW)
                        {
                            lineVector = new PointF(partLine.START_PT.X - partLine.END_PT.X, partLine.START_PT.Y - partLine.END_PT.Y);
                        }

                        var normal = new PointF(lineVector.Y, -lineVector.X);
                        var length = (float)Math.Sqrt(normal.X * normal.X + normal.Y * normal.Y);

                        // A line whose start and end points coincide has zero length, and the
                        // division then yields NaN coordinates.
                        normal = new PointF(normal.X / length, normal.Y / length);

                        // The label sits at the line's midpoint, pushed offset units (5) along the
                        // unit normal. For example, a horizontal line from (0,0) to (100,0) gives
                        // the midpoint (50,0) moved 5 units off the line.
                        var midPoint = new PointF((partLine.END_PT.X + partLine.START_PT.X) / 2 + normal.X * offset, (partLine.END_PT.Y + partLine.START_PT.Y) / 2 + normal.Y * offset);

                        // The text is rotated to follow the chosen line direction, so labels read
                        // along their edge.
                        var angle = AngleHelper.CalcAngle(new PointF(1, 0), lineVector);

                        var transforms = new SvgTransformCollection
                        {
                            new SvgTranslate(midPoint.X, midPoint.Y),
                            new SvgRotate(angle)
                        };

                        _document.Children.Add(new SvgText()
                        {
                            Text = edgeName,
                            Stroke = this._drawingColor.EdgeTextColor,
                            Fill = this._drawingColor.EdgeTextColor,
                            FontSize = this._fontSize,
                            Transforms = transforms,
                            TextAnchor = SvgTextAnchor.Middle,
                            FontFamily = "verdana"
                        });
                    }
                    else if (yy is PARTCONTOURARC partArc)
                    {
                        // Yarıçapı (r) hesapla
                        var r = (float)Math.Sqrt(Math.Pow(partArc.START_PT.X - partArc.CENTRE.X, 2) + Math.Pow(partArc.START_PT.Y - partArc.CENTRE.Y, 2));

                        // Yayın orta noktası
                        var midPoint = new PointF((partArc.START_PT.X + partArc.END_PT.X) / 2, (partArc.START_PT.Y + partArc.END_PT.Y) / 2);

                        // Merkez ve orta nokta arasındaki vektör
                        var vector = new PointF(midPoint.X - partArc.CENTRE.X, midPoint.Y - partArc.CENTRE.Y);

                        // Vektörün uzunluğu
                        var length = (float)Math.Sqrt(vector.X * vector.X + vector.Y * vector.Y);

                        // Vektörü normalize et (birim vektöre dönüştür)
                        vector = new PointF(vector.X / length, vector.Y / length);

                        // Vektörü ters çevir
                        if (isCCW)
                        {
                            // For a counter-clockwise contour the direction is flipped so the
                            // label lands on the intended side of the arc.
                            vector = new PointF(-vector.X, -vector.Y);
                        }

                        // Yeni pozisyonu hesapla
                        vector = new PointF(vector.X * (r + offset) + partArc.CENTRE.X, vector.Y * (r + offset) + partArc.CENTRE.Y);

                        // Yayın orta noktasından text'in konumunu hesapla
                        var transform = new SvgTransformCollection
                        {
                            new SvgTranslate(vector.X, vector.Y)
                        };

                        // Text'i ekle
                        _document.Children.Add(new SvgText()
                        {
                            Text = edgeName,
                            Stroke = this._drawingColor.EdgeTextColor,
                            Fill = this._drawingColor.EdgeTextColor,
                            FontSize = this._fontSize,
                            Transforms = transform,
                            TextAnchor = SvgTextAnchor.Middle,
                            FontFamily = "verdana"
                        });
                    }
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DrawGrainInfo(PART part)
        {
            if (!_fileParameter.DrawFileGrain)
            {
                return;
            }

            var text = new SvgText("↑");
            text.FontSize = 50;
            text.Stroke = this._drawingColor.GrainArrowColor;
            text.StrokeWidth = 3;
            text.TextAnchor = SvgTextAnchor.Middle;

            // The arrow is centred on the part, using the rotated sizes held in _width and _height.
            var transforms = new SvgTransformCollection
                {
                    new SvgTranslate(_width/2, _height/2)
                };

            text.Transforms = transforms;

            // Grain 0 returns before the arrow is added, so nothing is drawn.
            if (part.Grain == 0) // hiç desen yoksa..
            {
                return;
            }
            else if (part.Grain == 2) // horizontal
            {
                // Grain 2 turns the arrow to horizontal; any other non-zero value leaves it
                // pointing up.
                transforms.Add(new SvgRotate(90));
            }

            _document.Children.Add(text);
        }
    }
}
