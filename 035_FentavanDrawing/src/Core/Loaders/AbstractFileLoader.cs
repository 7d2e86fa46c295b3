/*
 * Prepares a parsed part model for preview rendering and hands it to FXMPreviewService.Load.
 * ConvertSVGFromYAxis takes one of two paths depending on FileParameter.IsSvgCoordinate. When that
 * flag is false, it swaps the DRILL_HYN and DRILL_HYP arrays by rebuilding each item as the
 * opposite type. When it is true, it mirrors every Y coordinate about the part height and reverses
 * the direction of each arc. Both paths change the passed FxmEntity in place before rendering, so
 * callers see the altered model afterwards.
 */
using Fentavan.Drawing.ViewModels;
using System.Runtime.CompilerServices;
using Fentavan.Drawing.Domain.Models;
using Svg;
using System.Collections.Generic;
using Fentavan.Drawing.Core.Services;

namespace Fentavan.Drawing.Core.Loaders
{
    /// <summary>
    /// Abstract base for file loaders; its one shown member is virtual, so a derived loader can
    /// replace the conversion step.
    /// </summary>
    public abstract class AbstractFileLoader
    {
        /// <summary>
        /// Returns the SVG document built from fxm.Part. Because the model is changed in place,
        /// running this twice on the same entity with the same flag undoes the first run: the drill
        /// swap is its own inverse, and so are y' = height − y and the DIR toggle.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual SvgDocument ConvertSVGFromYAxis(FxmEntity fxm, FileParameter fileParameter)
        {
            // Created before the branch so both return paths render through the same service and
            // fileParameter.
            FXMPreviewService previewService = new FXMPreviewService(fileParameter);
            // The swap branch and the mirror branch never both run; the mirror branch does no
            // drill swap, and the swap branch moves no coordinates.
            if (!fileParameter.IsSvgCoordinate)
            {
                // The list names are crossed: newList collects DRILL_HYN items built from
                // DRILL_HYP, and newYPList collects DRILL_HYP items built from DRILL_HYN.
                List<PARTMACHININGITEMSDRILL_HYN> newList = new List<PARTMACHININGITEMSDRILL_HYN>();
                List<PARTMACHININGITEMSDRILL_HYP> newYPList = new List<PARTMACHININGITEMSDRILL_HYP>();
                // A null source is skipped, so its list stays empty. After the swap both arrays
                // are non-null, possibly empty, even if one of them started out null.
                if (fxm.Part.MACHININGITEMS.DRILL_HYN != null)
                {
                    foreach (var item in fxm.Part.MACHININGITEMS.DRILL_HYN)
                    {
                        // Copies every field across to the other type. IP and TOOL are built as
                        // new objects of the target's nested types, holding the same values; they
                        // do not reuse the source objects.
                        PARTMACHININGITEMSDRILL_HYP dRILL_HYP = new PARTMACHININGITEMSDRILL_HYP()
                        {
                            SequenceNum = item.SequenceNum,
                            MACHINECLASS = item.MACHINECLASS,
                            DE = item.DE,
                            DIA = item.DIA,
                            FILTERED = item.FILTERED,
                            INFO1 = item.INFO1,
                            INFO2 = item.INFO2,
                            IP = new PARTMACHININGITEMSDRILL_HYPIP()
                            { X = item.IP.X, Y = item.IP.Y, Z = item.IP.Z },
                            TOOL = new PARTMACHININGITEMSDRILL_HYPTOOL()
                            {
                                SPEED = item.TOOL.SPEED,
                                DRILL_CHIPSET = item.TOOL.DRILL_CHIPSET,
                                DEFAULTTOOL = item.TOOL.DEFAULTTOOL,
                                DRILLGROUP = item.TOOL.DRILLGROUP,
                                ID = item.TOOL.ID,
                                NAME = item.TOOL.NAME,
                                TOOLNAMEDRILL = item.TOOL.TOOLNAMEDRILL,
                                TOOLNUMBER = item.TOOL.TOOLNUMBER,
                                TOOLTYPE = item.TOOL.TOOLTYPE,
                                VF1 = item.TOOL.VF1,
                                VF2 = item.TOOL.VF2,
                                VF3 = item.TOOL.VF3,
                                VF4 = item.TOOL.VF4
                            },
                            WGTYPE = item.WGTYPE,
                            WORKGROUP = item.WORKGROUP,
                            Z1 = item.Z1,
                            Z2 = item.Z2,
                            Uid = item.Uid
                        };
                        // An item from DRILL_HYN goes into the list that later becomes DRILL_HYP.
                        newYPList.Add(dRILL_HYP);
                    }
                }
                if (fxm.Part.MACHININGITEMS.DRILL_HYP != null)
                {
                    foreach (var item in fxm.Part.MACHININGITEMS.DRILL_HYP)
                    {
                        PARTMACHININGITEMSDRILL_HYN dRILL_HYN = new PARTMACHININGITEMSDRILL_HYN()
                        {
                            SequenceNum = item.SequenceNum,
                            MACHINECLASS = item.MACHINECLASS,
                            DE = item.DE,
                            DIA = item.DIA,
                            FILTERED = item.FILTERED,
                            INFO1 = item.INFO1,
                            INFO2 = item.INFO2,
                            IP = new PARTMACHININGITEMSDRILL_HYNIP()
                            { X = item.IP.X, Y = item.IP.Y, Z = item.IP.Z },
                            TOOL = new PARTMACHININGITEMSDRILL_HYNTOOL()
                            {
                                SPEED = item.TOOL.SPEED,
                                DRILL_CHIPSET = item.TOOL.DRILL_CHIPSET,
                                DEFAULTTOOL = item.TOOL.DEFAULTTOOL,
                                DRILLGROUP = item.TOOL.DRILLGROUP,
                                ID = item.TOOL.ID,
                                NAME = item.TOOL.NAME,
                                TOOLNAMEDRILL = item.TOOL.TOOLNAMEDRILL,
                                TOOLNUMBER = item.TOOL.TOOLNUMBER,
                                TOOLTYPE = item.TOOL.TOOLTYPE,
                                VF1 = item.TOOL.VF1,
                                VF2 = item.TOOL.VF2,
                                VF3 = item.TOOL.VF3,
                                VF4 = item.TOOL.VF4
                            },
                            WGTYPE = item.WGTYPE,
                            WORKGROUP = item.WORKGROUP,
                            Z1 = item.Z1,
                            Z2 = item.Z2,
                            Uid = item.Uid
                        };
                        // An item from DRILL_HYP goes into the list that later becomes DRILL_HYN.
                        newList.Add(dRILL_HYN);
                    }
                }

                // Both arrays are assigned only after both loops finish. If DRILL_HYN were
                // replaced first, the second loop would read the already-converted items instead
                // of the original DRILL_HYP.
                fxm.Part.MACHININGITEMS.DRILL_HYN = newList.ToArray();
                fxm.Part.MACHININGITEMS.DRILL_HYP = newYPList.ToArray();
                // Renders the swapped model with the configured font size; no Y mirroring is
                // applied on this path.
                return previewService.Load(fxm.Part, fileParameter.FontSize);
            }

            // Every mirrored coordinate below uses y' = height − y, which reflects about the
            // horizontal line at height / 2. For example, with height 600, y 100 becomes 500 and y
            // 600 becomes 0. X and Z values are never touched.
            var height = fxm.Part.HEADER.SIZE.Y;
            //铣
            if (fxm.Part.MACHININGITEMS.MILL != null)
            {
                // Mill contours are handled one by one. Each contour's Items mixes arcs and lines.
                foreach (var mill in fxm.Part.MACHININGITEMS.MILL)
                {
                    // Every item that is not an arc is handled as a line.
                    foreach (var o in mill.CONTOUR.Items)
                    {
                        // For arcs, the start, centre and end points are all mirrored. A
                        // reflection reverses an arc's turning sense, so DIR is toggled: "Item1"
                        // becomes "Item2", and any other value, including "Item2", becomes
                        // "Item1".
                        if (o is PARTMACHININGITEMSMILLCONTOURARC)
                        {
                            (o as PARTMACHININGITEMSMILLCONTOURARC).START_PT.Y = height - (o as PARTMACHININGITEMSMILLCONTOURARC).START_PT.Y;
                            (o as PARTMACHININGITEMSMILLCONTOURARC).CENTRE.Y = height - (o as PARTMACHININGITEMSMILLCONTOURARC).CENTRE.Y;
                            (o as PARTMACHININGITEMSMILLCONTOURARC).END_PT.Y = height - (o as PARTMACHININGITEMSMILLCONTOURARC).END_PT.Y;
                            (o as PARTMACHININGITEMSMILLCONTOURARC).DIR = ((o as PARTMACHININGITEMSMILLCONTOURARC).DIR == nameof(PARTMACHININGITEMSMILLCONTOURARCDIR.Item1)) ? nameof(PARTMACHININGITEMSMILLCONTOURARCDIR.Item2) : nameof(PARTMACHININGITEMSMILLCONTOURARCDIR.Item1);
                        }
                        else
                        {
                            (o as PARTMACHININGITEMSMILLCONTOURLINE).START_PT.Y = height - (o as PARTMACHININGITEMSMILLCONTOURLINE).START_PT.Y;
                            (o as PARTMACHININGITEMSMILLCONTOURLINE).END_PT.Y = height - (o as PARTMACHININGITEMSMILLCONTOURLINE).END_PT.Y;
                        }
                    }
                }
            }
            //兰铣
            if (fxm.Part.MACHININGITEMS.MILLIC != null)
            {
                // Same point mirroring and DIR toggle as the mill loop, applied to MILLIC contour
                // items.
                foreach (var millic in fxm.Part.MACHININGITEMS.MILLIC)
                {
                    foreach (var o in millic.CONTOUR.Items)
                    {
                        // Arcs get their three points mirrored and DIR toggled; all other items
                        // are handled as lines with start and end mirrored.
                        if (o is PARTMACHININGITEMSMILLICCONTOURARC)
                        {
                            (o as PARTMACHININGITEMSMILLICCONTOURARC).START_PT.Y = height - (o as PARTMACHININGITEMSMILLICCONTOURARC).START_PT.Y;
                            (o as PARTMACHININGITEMSMILLICCONTOURARC).CENTRE.Y = height - (o as PARTMACHININGITEMSMILLICCONTOURARC).CENTRE.Y;
                            (o as PARTMACHININGITEMSMILLICCONTOURARC).END_PT.Y = height - (o as PARTMACHININGITEMSMILLICCONTOURARC).END_PT.Y;
                            (o as PARTMACHININGITEMSMILLICCONTOURARC).DIR = ((o as PARTMACHININGITEMSMILLICCONTOURARC).DIR == nameof(PARTMACHININGITEMSMILLICCONTOURARCDIR.Item1)) ? nameof(PARTMACHININGITEMSMILLICCONTOURARCDIR.Item2) : nameof(PARTMACHININGITEMSMILLICCONTOURARCDIR.Item1);
                        }
                        else
                        {
                            (o as PARTMACHININGITEMSMILLICCONTOURLINE).START_PT.Y = height - (o as PARTMACHININGITEMSMILLICCONTOURLINE).START_PT.Y;
                            (o as PARTMACHININGITEMSMILLICCONTOURLINE).END_PT.Y = height - (o as PARTMACHININGITEMSMILLICCONTOURLINE).END_PT.Y;
                        }
                    }
                }
            }
            //异形铣
            if (fxm.Part.MACHININGITEMS.MILLOC != null)
            {
                // Same handling again for MILLOC contour items.
                foreach (var milloc in fxm.Part.MACHININGITEMS.MILLOC)
                {
                    foreach (var o in milloc.CONTOUR.Items)
                    {
                        // The arc test decides whether CENTRE and DIR are also changed; lines have
                        // only their two endpoints mirrored.
                        if (o is PARTMACHININGITEMSMILLOCCONTOURARC)
                        {
                            (o as PARTMACHININGITEMSMILLOCCONTOURARC).START_PT.Y = height - (o as PARTMACHININGITEMSMILLOCCONTOURARC).START_PT.Y;
                            (o as PARTMACHININGITEMSMILLOCCONTOURARC).CENTRE.Y = height - (o as PARTMACHININGITEMSMILLOCCONTOURARC).CENTRE.Y;
                            (o as PARTMACHININGITEMSMILLOCCONTOURARC).END_PT.Y = height - (o as PARTMACHININGITEMSMILLOCCONTOURARC).END_PT.Y;
                            (o as PARTMACHININGITEMSMILLOCCONTOURARC).DIR = ((o as PARTMACHININGITEMSMILLOCCONTOURARC).DIR == nameof(PARTMACHININGITEMSMILLOCCONTOURARCDIR.Item1)) ? nameof(PARTMACHININGITEMSMILLOCCONTOURARCDIR.Item2) : nameof(PARTMACHININGITEMSMILLOCCONTOURARCDIR.Item1);
                        }
                        else
                        {
                            (o as PARTMACHININGITEMSMILLOCCONTOURLINE).START_PT.Y = height - (o as PARTMACHININGITEMSMILLOCCONTOURLINE).START_PT.Y;
                            (o as PARTMACHININGITEMSMILLOCCONTOURLINE).END_PT.Y = height - (o as PARTMACHININGITEMSMILLOCCONTOURLINE).END_PT.Y;
                        }
                    }
                }
            }

            //钻X
            if (fxm.Part.MACHININGITEMS.DRILL_HXN != null)
            {
                // Drills are single points, so only the insertion point's Y changes.
                foreach (var dRILL_HXN in fxm.Part.MACHININGITEMS.DRILL_HXN)
                {
                    dRILL_HXN.IP.Y = height - dRILL_HXN.IP.Y;
                }
            }

            //钻Y
            if (fxm.Part.MACHININGITEMS.DRILL_HYN != null)
            {
                // In this branch DRILL_HYN keeps its items and array; only their IP.Y is mirrored,
                // unlike the swap branch.
                foreach (var dRILL_HYN in fxm.Part.MACHININGITEMS.DRILL_HYN)
                {
                    dRILL_HYN.IP.Y = height - dRILL_HYN.IP.Y;
                }
            }

            //钻X
            if (fxm.Part.MACHININGITEMS.DRILL_HXP != null)
            {
                // The loop variable name says HYP, but it walks the DRILL_HXP array.
                foreach (var dRILL_HYP in fxm.Part.MACHININGITEMS.DRILL_HXP)
                {
                    dRILL_HYP.IP.Y = height - dRILL_HYP.IP.Y;
                }
            }

            //钻Y
            if (fxm.Part.MACHININGITEMS.DRILL_HYP != null)
            {
                // DRILL_HYP points are mirrored in place, the same way as DRILL_HYN above.
                foreach (var dRILL_HYP in fxm.Part.MACHININGITEMS.DRILL_HYP)
                {
                    dRILL_HYP.IP.Y = height - dRILL_HYP.IP.Y;
                }
            }

            //轴孔
            if (fxm.Part.MACHININGITEMS.DRILL_VT != null)
            {
                // Mirrors the insertion point of each DRILL_VT item.
                foreach (var dRILL_VT in fxm.Part.MACHININGITEMS.DRILL_VT)
                {
                    dRILL_VT.IP.Y = height - dRILL_VT.IP.Y;
                }
            }

            //轴孔
            if (fxm.Part.MACHININGITEMS.DRILL_VB != null)
            {
                // Mirrors the insertion point of each DRILL_VB item.
                foreach (var dRILL_VB in fxm.Part.MACHININGITEMS.DRILL_VB)
                {
                    dRILL_VB.IP.Y = height - dRILL_VB.IP.Y;
                }
            }

            // Macros carry only a start point SP here, so that is the only value mirrored.
            if (fxm.Part.MACHININGITEMS.MACRO != null)
            {
                // Each macro's SP.Y becomes height − SP.Y.
                foreach (var macro in fxm.Part.MACHININGITEMS.MACRO)
                {
                    macro.SP.Y = height - macro.SP.Y;
                }
            }

            //槽孔
            if (fxm.Part.MACHININGITEMS.GRCUT_VXT != null)
            {
                // Slot items have a start point SP and an end point EP, and both are mirrored so
                // the segment keeps its length. For example, with height 600, SP.Y 50 and EP.Y 250
                // become 550 and 350.
                foreach (var gRCUT_VXT in fxm.Part.MACHININGITEMS.GRCUT_VXT)
                {
                    gRCUT_VXT.SP.Y = height - gRCUT_VXT.SP.Y;
                    gRCUT_VXT.EP.Y = height - gRCUT_VXT.EP.Y;
                }
            }
            //槽孔
            if (fxm.Part.MACHININGITEMS.GRCUT_VYT != null)
            {
                // Same SP/EP mirroring for GRCUT_VYT.
                foreach (var gRCUT_VYT in fxm.Part.MACHININGITEMS.GRCUT_VYT)
                {
                    gRCUT_VYT.SP.Y = height - gRCUT_VYT.SP.Y;
                    gRCUT_VYT.EP.Y = height - gRCUT_VYT.EP.Y;
                }
            }
            //槽孔
            if (fxm.Part.MACHININGITEMS.GRCUT_VXYT != null)
            {
                // Same SP/EP mirroring for GRCUT_VXYT.
                foreach (var gRCUT_VXYT in fxm.Part.MACHININGITEMS.GRCUT_VXYT)
                {
                    gRCUT_VXYT.SP.Y = height - gRCUT_VXYT.SP.Y;
                    gRCUT_VXYT.EP.Y = height - gRCUT_VXYT.EP.Y;
                }
            }
            //槽孔
            if (fxm.Part.MACHININGITEMS.GRCUT_VXB != null)
            {
                // Same SP/EP mirroring for GRCUT_VXB.
                foreach (var gRCUT_VXB in fxm.Part.MACHININGITEMS.GRCUT_VXB)
                {
                    gRCUT_VXB.SP.Y = height - gRCUT_VXB.SP.Y;
                    gRCUT_VXB.EP.Y = height - gRCUT_VXB.EP.Y;
                }
            }
            //槽孔
            if (fxm.Part.MACHININGITEMS.GRCUT_VYB != null)
            {
                // Same SP/EP mirroring for GRCUT_VYB.
                foreach (var gRCUT_VYB in fxm.Part.MACHININGITEMS.GRCUT_VYB)
                {
                    gRCUT_VYB.SP.Y = height - gRCUT_VYB.SP.Y;
                    gRCUT_VYB.EP.Y = height - gRCUT_VYB.EP.Y;
                }
            }
            //槽孔
            if (fxm.Part.MACHININGITEMS.GRCUT_VXYB != null)
            {
                // Same SP/EP mirroring for GRCUT_VXYB.
                foreach (var gRCUT_VXYB in fxm.Part.MACHININGITEMS.GRCUT_VXYB)
                {
                    gRCUT_VXYB.SP.Y = height - gRCUT_VXYB.SP.Y;
                    gRCUT_VXYB.EP.Y = height - gRCUT_VXYB.EP.Y;
                }
            }
            //槽孔
            if (fxm.Part.MACHININGITEMS.MDR_VXT != null)
            {
                // MDR items use the same SP/EP mirroring as the GRCUT groups.
                foreach (var mDR_VXT in fxm.Part.MACHININGITEMS.MDR_VXT)
                {
                    mDR_VXT.SP.Y = height - mDR_VXT.SP.Y;
                    mDR_VXT.EP.Y = height - mDR_VXT.EP.Y;
                }
            }
            //槽孔
            if (fxm.Part.MACHININGITEMS.MDR_VYT != null)
            {
                // Same SP/EP mirroring for MDR_VYT.
                foreach (var mDR_VYT in fxm.Part.MACHININGITEMS.MDR_VYT)
                {
                    mDR_VYT.SP.Y = height - mDR_VYT.SP.Y;
                    mDR_VYT.EP.Y = height - mDR_VYT.EP.Y;
                }
            }
            //槽孔
            if (fxm.Part.MACHININGITEMS.MDR_VXYT != null)
            {
                // Same SP/EP mirroring for MDR_VXYT.
                foreach (var mDR_VXYT in fxm.Part.MACHININGITEMS.MDR_VXYT)
                {
                    mDR_VXYT.SP.Y = height - mDR_VXYT.SP.Y;
                    mDR_VXYT.EP.Y = height - mDR_VXYT.EP.Y;
                }
            }
            //槽孔
            if (fxm.Part.MACHININGITEMS.MDR_VXB != null)
            {
                // Same SP/EP mirroring for MDR_VXB.
                foreach (var mDR_VXB in fxm.Part.MACHININGITEMS.MDR_VXB)
                {
                    mDR_VXB.SP.Y = height - mDR_VXB.SP.Y;
                    mDR_VXB.EP.Y = height - mDR_VXB.EP.Y;
                }
            }
            //槽孔
            if (fxm.Part.MACHININGITEMS.MDR_VYB != null)
            {
                // Same SP/EP mirroring for MDR_VYB.
                foreach (var mDR_VYB in fxm.Part.MACHININGITEMS.MDR_VYB)
                {
                    mDR_VYB.SP.Y = height - mDR_VYB.SP.Y;
                    mDR_VYB.EP.Y = height - mDR_VYB.EP.Y;
                }
            }
            //槽孔
            if (fxm.Part.MACHININGITEMS.MDR_VXYB != null)
            {
                // Same SP/EP mirroring for MDR_VXYB.
                foreach (var mDR_VXYB in fxm.Part.MACHININGITEMS.MDR_VXYB)
                {
                    mDR_VXYB.SP.Y = height - mDR_VXYB.SP.Y;
                    mDR_VXYB.EP.Y = height - mDR_VXYB.EP.Y;
                }
            }

            // The part's own outline gets the same arc and line treatment as the mill contours. It
            // is read with no null check on fxm.Part.CONTOUR.
            foreach (var o in fxm.Part.CONTOUR.Items)
            {
                // Arcs get their three points mirrored and DIR toggled; every other outline item
                // is handled as a line.
                if (o is PARTCONTOURARC)
                {
                    (o as PARTCONTOURARC).START_PT.Y = height - (o as PARTCONTOURARC).START_PT.Y;
                    (o as PARTCONTOURARC).CENTRE.Y = height - (o as PARTCONTOURARC).CENTRE.Y;
                    (o as PARTCONTOURARC).END_PT.Y = height - (o as PARTCONTOURARC).END_PT.Y;
                    (o as PARTCONTOURARC).DIR = ((o as PARTCONTOURARC).DIR == nameof(PARTCONTOURARCDIR.Item1)) ? nameof(PARTCONTOURARCDIR.Item2) : nameof(PARTCONTOURARCDIR.Item1);
                }
                else
                {
                    (o as PARTCONTOURLINE).START_PT.Y = height - (o as PARTCONTOURLINE).START_PT.Y;
                    (o as PARTCONTOURLINE).END_PT.Y = height - (o as PARTCONTOURLINE).END_PT.Y;
                }
            }

            // Renders the fully mirrored model with the configured font size.
            return previewService.Load(fxm.Part, fileParameter.FontSize);
        }
    }
}
