/*
 * Turns one part's machining lists into SVG shapes in _partGroup. Four groove methods build a
 * four-corner polygon from a groove's start point, end point and width. Each offsets the polygon
 * along the unit normal of the start-to-end line, as the tool's side setting says. Each method
 * also draws that line and appends the groove to _throughCuts. DisplayPartMachiningItems walks the
 * item's lists in a fixed order and filters them by _fileParameter.DisplayMachingFace. In SVG
 * later children paint over earlier ones, so that walking order sets which shapes lie on top.
 */
using AutoMapper;
using Fentavan.Drawing.Core.Enums;
using Fentavan.Drawing.Domain.Enums;
using Fentavan.Drawing.Domain.Models;
using Fentavan.Drawing.ViewModels;
using Newtonsoft.Json;
using Svg;
using System;
using System.Drawing;
using System.Runtime.CompilerServices;

namespace Fentavan.Drawing.Core.Services
{
    public partial class FXMPreviewService
    {
        /// <summary>
        /// Draws one groove from the GRCUT_VXYT list. It is the only groove method here that uses
        /// the front-slot colours; the other three use back-slot colours. It is reached only when
        /// the displayed face is not Bottom.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DisplayGroove_VXY_ThroughPart(Domain.Models.PARTMACHININGITEMSGRCUT_VXYT item)
        {
            // SP to EP is the reference line of the groove. Depending on the preview kind, it
            // becomes one long edge or the middle of the polygon.
            float startX = item.SP.X;
            float startY = item.SP.Y;
            float endX = item.EP.X;
            float endY = item.EP.Y;
            string previewKind = item.TOOL.RK.ToString();
            float width = item.WI;
            // (x, y) is the direction (endX - startX, endY - startY) turned a quarter turn, giving
            // (-dy, dx). For a start of (0,0) and an end of (100,0), x is 0 and y is 100.
            float x = -endY + startY;
            float y = endX - startX;
            // Dividing by the length turns (x, y) into a unit normal, (0,1) in that example. When
            // start and end coincide the length is 0, so both components become NaN, and so does
            // every offset point built from them.
            float distance = (float)Math.Sqrt(x * x + y * y);
            x = x / distance;
            y = y / distance;

            // Points are added as flat x, y pairs, so four pairs give four corners in order around
            // the outline. When previewKind matches no case, the collection stays empty, yet the
            // polygon and the line below are still added.
            var commander = new SvgPointCollection();
            // previewKind is the string form of TOOL.RK, matched against the QJCValueAttribute
            // constants. Only those three values shape the polygon.
            switch (previewKind)
            {
                // The reference line is one edge, and the full width is laid off on the positive
                // side of the normal. With a start of (0,0), an end of (100,0) and a width of 8,
                // the points are (100,8), (100,0), (0,0), (0,8).
                case QJCValueAttribute.DOWN_LEFT:
                    {
                        commander.Add(endX + x * width);
                        commander.Add(endY + y * width);

                        commander.Add(endX);
                        commander.Add(endY);
                        commander.Add(startX);
                        commander.Add(startY);

                        commander.Add(startX + x * width);
                        commander.Add(startY + y * width);
                        break;
                    }
                // Half the width goes to each side of the reference line. With the same numbers,
                // the points are (100,4), (100,-4), (0,-4), (0,4).
                case QJCValueAttribute.Middle:
                    {
                        commander.Add(endX + x * width / 2);
                        commander.Add(endY + y * width / 2);
                        commander.Add(endX - x * width / 2);
                        commander.Add(endY - y * width / 2);
                        commander.Add(startX - x * width / 2);
                        commander.Add(startY - y * width / 2);
                        commander.Add(startX + x * width / 2);
                        commander.Add(startY + y * width / 2);
                        break;
                    }
                // The centre line is one edge, and the width is laid off on the negative side of
                // the normal, opposite to DOWN_LEFT. With the same numbers, the points
                // are (100,0), (100,-8), (0,-8), (0,0).
                case QJCValueAttribute.UP_RIGHT:
                    {
                        commander.Add(endX);
                        commander.Add(endY);

                        commander.Add(endX - x * width);
                        commander.Add(endY - y * width);
                        commander.Add(startX - x * width);
                        commander.Add(startY - y * width);
                        commander.Add(startX);
                        commander.Add(startY);
                        break;
                    }
            }

            // The polygon is added before the line, so the 3-wide line is drawn over the filled
            // shape.
            _partGroup.Children.Add(new SvgPolygon
            {
                Points = commander,
                Stroke = _drawingColor.FrontSlotStrokeNColor,
                Fill = _drawingColor.FrontSlotFilllColor,
            });

            // The line always runs from SP to EP. For Middle it lies along the centre of the
            // polygon, and for the two side kinds it lies on one of its long edges.
            _partGroup.Children.Add(new SvgLine()
            {
                StartX = startX,
                StartY = startY,
                EndX = endX,
                EndY = endY,
                StrokeWidth = 3,
                Stroke = _drawingColor.FrontSlotStrokeNColor,
                Fill = _drawingColor.FrontSlotFilllColor
            });
            // Each groove is recorded with its start, end, width, depth (DE), kind and a trailing
            // 0, for the later checks that read _throughCuts. The recorded start and end are the
            // centre line, whichever preview kind shaped the polygon.
            _throughCuts.Add(new Tuple<PointF, PointF, float, float, ThroughtType,int>(new PointF(startX, startY),
                new PointF(endX, endY), width, item.DE, ThroughtType.PARTMACHININGITEMSGRCUT_VXYT,0));
        }

        /// <summary>
        /// Draws a bottom X groove. Of these groove methods, only this one can highlight: it uses
        /// the highlight colour when its Uid is listed in _alertUids.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DisplayGroove_VX_ThroughPart(Domain.Models.PARTMACHININGITEMSGRCUT_VXB item)
        {
            // The match is by Equals on the Uid, so any duplicate entries in _alertUids have no further
            // effect.
            bool isExist = _alertUids.Exists(b => b.Equals(item.Uid));
            // From here on, the normal and polygon steps match the VXYT method. In this method
            // only the colours and the recorded ThroughtType differ.
            float startX = item.SP.X;
            float startY = item.SP.Y;
            float endX = item.EP.X;
            float endY = item.EP.Y;
            string previewKind = item.TOOL.RK.ToString();
            float width = item.WI;

            // Same quarter-turn normal as above. A zero-length groove gives NaN here as well.
            float x = -endY + startY;
            float y = endX - startX;
            float distance = (float)Math.Sqrt(x * x + y * y);
            x = x / distance;
            y = y / distance;

            var commander = new SvgPointCollection();
            switch (previewKind)
            {
                case QJCValueAttribute.DOWN_LEFT:
                    {
                        commander.Add(endX + x * width);
                        commander.Add(endY + y * width);

                        commander.Add(endX);
                        commander.Add(endY);
                        commander.Add(startX);
                        commander.Add(startY);

                        commander.Add(startX + x * width);
                        commander.Add(startY + y * width);
                        break;
                    }
                case QJCValueAttribute.Middle:
                    {
                        commander.Add(endX + x * width / 2);
                        commander.Add(endY + y * width / 2);
                        commander.Add(endX - x * width / 2);
                        commander.Add(endY - y * width / 2);
                        commander.Add(startX - x * width / 2);
                        commander.Add(startY - y * width / 2);
                        commander.Add(startX + x * width / 2);
                        commander.Add(startY + y * width / 2);
                        break;
                    }
                case QJCValueAttribute.UP_RIGHT:
                    {
                        commander.Add(endX);
                        commander.Add(endY);

                        commander.Add(endX - x * width);
                        commander.Add(endY - y * width);
                        commander.Add(startX - x * width);
                        commander.Add(startY - y * width);
                        commander.Add(startX);
                        commander.Add(startY);
                        break;
                    }
            }

            // When the Uid is in _alertUids, both stroke and fill take _alertColor, so the whole
            // groove shows in one flat colour.
            _partGroup.Children.Add(new SvgPolygon
            {
                Points = commander,
                Stroke = isExist ? _alertColor : _drawingColor.BackSlotStrokeNColor,
                Fill = isExist ? _alertColor : _drawingColor.BackSlotFilllColor
            });

            // The line takes the same alert-or-back-slot choice as the polygon, so a flagged
            // groove shows no differently coloured centre line.
            _partGroup.Children.Add(new SvgLine()
            {
                StartX = startX,
                StartY = startY,
                EndX = endX,
                EndY = endY,
                StrokeWidth = 3,
                Stroke = isExist ? _alertColor : _drawingColor.BackSlotStrokeNColor,
                Fill = isExist ? _alertColor : _drawingColor.BackSlotFilllColor
            });
            // Recorded with type PARTMACHININGITEMSGRCUT_VXB and the same field layout as the
            // other grooves, whether it was highlighted or not.
            _throughCuts.Add(new Tuple<PointF, PointF, float, float, ThroughtType, int>(new PointF(startX, startY),
                new PointF(endX, endY), width, item.DE, ThroughtType.PARTMACHININGITEMSGRCUT_VXB, 0));
        }
        /// <summary>
        /// Draws one groove from the GRCUT_VYB list with back-slot colours and no highlighting. It
        /// is reached only when the displayed face is not Top.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DisplayGroove_VY_ThroughPart(Domain.Models.PARTMACHININGITEMSGRCUT_VYB item)
        {
            float startX = item.SP.X;
            float startY = item.SP.Y;
            float endX = item.EP.X;
            float endY = item.EP.Y;
            string previewKind = item.TOOL.RK.ToString();
            float width = item.WI;

            // Same normal as in the other groove methods. With a start of (0,0) and an end of
            // (0,50), x is -50 and y is 0, so the normal is (-1,0).
            float x = -endY + startY;
            float y = endX - startX;
            float distance = (float)Math.Sqrt(x * x + y * y);
            x = x / distance;
            y = y / distance;

            var commander = new SvgPointCollection();
            // With that normal, DOWN_LEFT lays the width toward negative x and UP_RIGHT toward
            // positive x. For a width of 6, DOWN_LEFT gives (-6,50), (0,50), (0,0), (-6,0).
            switch (previewKind)
            {
                case QJCValueAttribute.DOWN_LEFT:
                    {
                        commander.Add(endX + x * width);
                        commander.Add(endY + y * width);

                        commander.Add(endX);
                        commander.Add(endY);
                        commander.Add(startX);
                        commander.Add(startY);

                        commander.Add(startX + x * width);
                        commander.Add(startY + y * width);
                        break;
                    }
                case QJCValueAttribute.Middle:
                    {
                        commander.Add(endX + x * width / 2);
                        commander.Add(endY + y * width / 2);
                        commander.Add(endX - x * width / 2);
                        commander.Add(endY - y * width / 2);
                        commander.Add(startX - x * width / 2);
                        commander.Add(startY - y * width / 2);
                        commander.Add(startX + x * width / 2);
                        commander.Add(startY + y * width / 2);
                        break;
                    }
                case QJCValueAttribute.UP_RIGHT:
                    {
                        commander.Add(endX);
                        commander.Add(endY);

                        commander.Add(endX - x * width);
                        commander.Add(endY - y * width);
                        commander.Add(startX - x * width);
                        commander.Add(startY - y * width);
                        commander.Add(startX);
                        commander.Add(startY);
                        break;
                    }
            }

            // Back-slot colours mark the groove as cut from the bottom face, in contrast to the
            // front-slot colours of the GRCUT_VXYT groove.
            _partGroup.Children.Add(new SvgPolygon
            {
                Points = commander,
                Stroke = _drawingColor.BackSlotStrokeNColor,
                Fill = _drawingColor.BackSlotFilllColor
            });

            _partGroup.Children.Add(new SvgLine()
            {
                StartX = startX,
                StartY = startY,
                EndX = endX,
                EndY = endY,
                StrokeWidth = 3,
                Stroke = _drawingColor.BackSlotStrokeNColor,
                Fill = _drawingColor.BackSlotFilllColor
            });
            // The start and end are stored exactly as read from SP and EP, not as polygon corners.
            _throughCuts.Add(new Tuple<PointF, PointF, float, float, ThroughtType,int>(new PointF(startX, startY),
                new PointF(endX, endY), width, item.DE, ThroughtType.PARTMACHININGITEMSGRCUT_VYB,0));
        }

        /// <summary>
        /// Overload of the GRCUT_VXYT method, chosen by parameter type at the call in the
        /// GRCUT_VXYB loop. It draws like that method but with back-slot colours, and it records
        /// type PARTMACHININGITEMSGRCUT_VXYB.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DisplayGroove_VXY_ThroughPart(PARTMACHININGITEMSGRCUT_VXYB item)
        {
            float startX = item.SP.X;
            float startY = item.SP.Y;
            float endX = item.EP.X;
            float endY = item.EP.Y;
            string previewKind = item.TOOL.RK.ToString();
            float width = item.WI;

            float x = -endY + startY;
            float y = endX - startX;
            float distance = (float)Math.Sqrt(x * x + y * y);
            x = x / distance;
            y = y / distance;

            var commander = new SvgPointCollection();
            // As in the other groove methods, the preview kind only chooses on which side of SP to
            // EP the width lies. The line and the record do not change with it.
            switch (previewKind)
            {
                case QJCValueAttribute.DOWN_LEFT:
                    {
                        commander.Add(endX + x * width);
                        commander.Add(endY + y * width);

                        commander.Add(endX);
                        commander.Add(endY);
                        commander.Add(startX);
                        commander.Add(startY);

                        commander.Add(startX + x * width);
                        commander.Add(startY + y * width);
                        break;
                    }
                case QJCValueAttribute.Middle:
                    {
                        commander.Add(endX + x * width / 2);
                        commander.Add(endY + y * width / 2);
                        commander.Add(endX - x * width / 2);
                        commander.Add(endY - y * width / 2);
                        commander.Add(startX - x * width / 2);
                        commander.Add(startY - y * width / 2);
                        commander.Add(startX + x * width / 2);
                        commander.Add(startY + y * width / 2);
                        break;
                    }
                case QJCValueAttribute.UP_RIGHT:
                    {
                        commander.Add(endX);
                        commander.Add(endY);

                        commander.Add(endX - x * width);
                        commander.Add(endY - y * width);
                        commander.Add(startX - x * width);
                        commander.Add(startY - y * width);
                        commander.Add(startX);
                        commander.Add(startY);
                        break;
                    }
            }

            // No _alertUids check is made here, so this groove always uses the back-slot colours.
            _partGroup.Children.Add(new SvgPolygon
            {
                Points = commander,
                Stroke = _drawingColor.BackSlotStrokeNColor,
                Fill = _drawingColor.BackSlotFilllColor
            });

            _partGroup.Children.Add(new SvgLine()
            {
                StartX = startX,
                StartY = startY,
                EndX = endX,
                EndY = endY,
                StrokeWidth = 3,
                Stroke = _drawingColor.BackSlotStrokeNColor,
                Fill = _drawingColor.BackSlotFilllColor
            });
            // Every groove drawn in this file adds exactly one entry here, even when its polygon
            // was left empty.
            _throughCuts.Add(new Tuple<PointF, PointF, float, float, ThroughtType,int>(new PointF(startX, startY),
                new PointF(endX, endY), width, item.DE, ThroughtType.PARTMACHININGITEMSGRCUT_VXYB,0));
        }

        /// <summary>
        /// Dispatches each non-null list of the item to its drawing routine; a null list is skipped
        /// and an empty one draws nothing. Lists whose names end in T are skipped only when the
        /// face is Bottom. Those ending in B are skipped only when the face is Top. Mill, macro and
        /// horizontal drill lists are not filtered by these list checks.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DisplayPartMachiningItems(PARTMACHININGITEMS item)
        {
            // Each macro goes to ParseDrill_HXN_HSC, one at a time, in list order.
            if (item.MACRO != null)
            {
                foreach (var macro in item.MACRO)
                {
                    // Macros are filtered by their own ISFRONT flag rather than by list. With
                    // Default (both faces), every macro is drawn.
                    if ((_fileParameter.DisplayMachingFace == DisplayMachingFace.Bottom && !macro.ISFRONT)
                        || (_fileParameter.DisplayMachingFace == DisplayMachingFace.Top && macro.ISFRONT)
                         || _fileParameter.DisplayMachingFace == DisplayMachingFace.Default)
                    {
                        ParseDrill_HXN_HSC(macro);
                    }
                }
            }
            // Setting _isIgnoreMillMark skips all three mill lists as a block, whichever face is
            // displayed.
            if (!_isIgnoreMillMark)
            {
                if (item.MILL != null)
                {
                    foreach (var mill in item.MILL)
                    {
                        PARTMACHININGITEMSMILLOperation(mill);
                    }
                }

                if (item.MILLIC != null)
                {
                    foreach (var mill in item.MILLIC)
                    {
                        PARTMACHININGITEMSMILLICOperation(mill);
                    }
                }
                if (item.MILLOC != null)
                {
                    foreach (var mill in item.MILLOC)
                    {
                        PARTMACHININGITEMSMILLOCOperation(mill);
                    }
                }

            }

            // The top-face lists come first: three groove lists, then three MDR lists. GRCUT_VXT
            // and GRCUT_VYT go through ParseLinaer_ methods rather than the groove methods in this
            // file.
            if (item.GRCUT_VXT != null && (_fileParameter.DisplayMachingFace != DisplayMachingFace.Bottom))
            {
                foreach (Domain.Models.PARTMACHININGITEMSGRCUT_VXT gVXT in item.GRCUT_VXT)
                {
                    ParseLinaer_GRCUT_VXT(gVXT);
                }
            }
            if (item.GRCUT_VYT != null && (_fileParameter.DisplayMachingFace != DisplayMachingFace.Bottom))
            {
                foreach (Domain.Models.PARTMACHININGITEMSGRCUT_VYT gVYT in item.GRCUT_VYT)
                {
                    ParseLinaer_GRCUT_VYT(gVYT);
                }
            }
            // This is the only top-face groove list drawn by a method in this file. It selects the
            // VXYT overload, with front-slot colours.
            if (item.GRCUT_VXYT != null && (_fileParameter.DisplayMachingFace != DisplayMachingFace.Bottom))
            {
                foreach (Domain.Models.PARTMACHININGITEMSGRCUT_VXYT gVXYT in item.GRCUT_VXYT)
                {
                    DisplayGroove_VXY_ThroughPart(gVXYT);
                }
            }
            // Top-face MDR lists come after all top grooves, so they paint over them.
            if (item.MDR_VXT != null && (_fileParameter.DisplayMachingFace != DisplayMachingFace.Bottom))
            {
                foreach (PARTMACHININGITEMSMDR_VXT mVXT in item.MDR_VXT)
                {
                    PARTMACHININGITEMSMDR_VXTOperation(mVXT);
                }

            }
            if (item.MDR_VYT != null && (_fileParameter.DisplayMachingFace != DisplayMachingFace.Bottom))
            {
                foreach (PARTMACHININGITEMSMDR_VYT dVT in item.MDR_VYT)
                {
                    PARTMACHININGITEMSMDR_VYTOperation(dVT);
                }

            }
            if (item.MDR_VXYT != null && (_fileParameter.DisplayMachingFace != DisplayMachingFace.Bottom))
            {
                foreach (PARTMACHININGITEMSMDR_VXYT dVT in item.MDR_VXYT)
                {
                    PARTMACHININGITEMSMDR_VXYTOperation(dVT);
                }
            }

            // The bottom-face groove lists come after every top-face list, so bottom shapes paint
            // over top shapes when both faces are shown.
            if (item.GRCUT_VXB != null && (_fileParameter.DisplayMachingFace != DisplayMachingFace.Top))
            {
                foreach (Domain.Models.PARTMACHININGITEMSGRCUT_VXB gVXB in item.GRCUT_VXB)
                {
                    DisplayGroove_VX_ThroughPart(gVXB);
                }
            }
            if (item.GRCUT_VYB != null && (_fileParameter.DisplayMachingFace != DisplayMachingFace.Top))
            {
                foreach (Domain.Models.PARTMACHININGITEMSGRCUT_VYB gVYB in item.GRCUT_VYB)
                {
                    DisplayGroove_VY_ThroughPart(gVYB);
                }
            }
            if (item.GRCUT_VXYB != null && (_fileParameter.DisplayMachingFace != DisplayMachingFace.Top))
            {
                foreach (PARTMACHININGITEMSGRCUT_VXYB gVXYB in item.GRCUT_VXYB)
                {
                    DisplayGroove_VXY_ThroughPart(gVXYB);
                }
            }
            // Bottom-face MDR lists are handled by DrawVerticalSideDrill, DrawHorizontalSideDrill
            // and DrawHeaderSideDrill, one per list.
            if (item.MDR_VXB != null && (_fileParameter.DisplayMachingFace != DisplayMachingFace.Top))
            {
                foreach (PARTMACHININGITEMSMDR_VXB mVXB in item.MDR_VXB)
                {
                    DrawVerticalSideDrill(mVXB);
                }
            }
            if (item.MDR_VYB != null && (_fileParameter.DisplayMachingFace != DisplayMachingFace.Top))
            {
                foreach (PARTMACHININGITEMSMDR_VYB dVT in item.MDR_VYB)
                {
                    DrawHorizontalSideDrill(dVT);
                }
            }
            if (item.MDR_VXYB != null && (_fileParameter.DisplayMachingFace != DisplayMachingFace.Top))
            {
                foreach (PARTMACHININGITEMSMDR_VXYB dVT in item.MDR_VXYB)
                {
                    DrawHeaderSideDrill(dVT);
                }
            }
            // The four horizontal drill lists have no face check, so they are drawn for every
            // DisplayMachingFace value. They are drawn after all grooves and MDR items.
            if (item.DRILL_HXP != null)
            {
                foreach (PARTMACHININGITEMSDRILL_HXP hxp in item.DRILL_HXP)
                {
                    DrawSigleHorBorRight(hxp);
                }
            }
            if (item.DRILL_HXN != null)
            {
                foreach (PARTMACHININGITEMSDRILL_HXN hxp in item.DRILL_HXN)
                {
                    DrawSigleHorBorLeft(hxp);
                }
            }
            if (item.DRILL_HYP != null)
            {
                foreach (PARTMACHININGITEMSDRILL_HYP hxp in item.DRILL_HYP)
                {
                    DrawSingleHorBor(hxp);
                }
            }
            if (item.DRILL_HYN != null)
            {
                foreach (PARTMACHININGITEMSDRILL_HYN hxp in item.DRILL_HYN)
                {
                    DrawSingleHorBorTurned(hxp);
                }
            }
            // The vertical drill lists come last, so they sit on top of everything added earlier.
            // DRILL_VT is skipped only for Bottom.
            if (item.DRILL_VT != null && (_fileParameter.DisplayMachingFace != DisplayMachingFace.Bottom))
            {
                foreach (PARTMACHININGITEMSDRILL_VT hxp in item.DRILL_VT)
                {
                    DrawSingleVerticalDrill(hxp);
                }
            }
            // DRILL_VB is skipped only for Top. With Default, both vertical drill lists are drawn.
            if (item.DRILL_VB != null && (_fileParameter.DisplayMachingFace != DisplayMachingFace.Top))
            {
                foreach (PARTMACHININGITEMSDRILL_VB hxp in item.DRILL_VB)
                {
                    DrawVerticalDrill(hxp);
                }
            }

        }



    }
}
