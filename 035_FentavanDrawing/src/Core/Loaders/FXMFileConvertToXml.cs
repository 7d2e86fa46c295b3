/*
 * Parses FXM text into a PART model holding header, edge, workgroup, drilling, groove, recess,
 * macro, milling and outline data. The text comes either from a file decoded as GB2312 or from a
 * string already in memory. Both public entry points reduce it to an array of non-empty lines,
 * each with one trailing apostrophe removed, and hand that array to a single pass that looks for
 * block header tags and calls a reader for each one. Most readers fill objects through the
 * reflection-based Get_MachinginExObject, which copies "NAME value" lines onto properties of the
 * same name until the block's closing line. The mill and outline readers also walk marker lines to
 * build line and arc segments. Readers append to lists for each kind, and those lists become
 * arrays on the PART only after the pass ends.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Fentavan.Drawing.Domain.Models;
using Fentavan.Drawing.Uility;
using System.Runtime.CompilerServices;
using System.Reflection;

namespace Fentavan.Drawing.Core.Loaders
{
    /// <summary>
    /// The class has only static methods and no fields. Every call builds its own lists and its own
    /// PART, so separate conversions share no state.
    /// </summary>
    public class FXMFileConvertToXML
    {
        /// <summary>
        /// Treats the argument as FXM text, not as a path. The text is split into lines in memory
        /// and parsed exactly as a file's contents would be. Empty or whitespace-only text makes
        /// ReadFxmFileText return null instead of an array.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static PART ConvertFxmStringToXml(string fxmString)
        {
            // ReadFxmFileText returns string[], so this call binds to the private array overload
            // rather than to the public filename overload of the same name.
            return ConvertFxmFileToXml(ReadFxmFileText(fxmString));
        }

        /// <summary>
        /// 读取FXM文件并转换为PART
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static PART ConvertFxmFileToXml(string filename)
        {
            // ReadFxmFile decodes the file as GB2312 before splitting it. Because the result is a
            // string array, overload resolution sends it to the private parser below rather than
            // back into this method.
            return ConvertFxmFileToXml(ReadFxmFile(filename));
        }

        /// <summary>
        /// Makes a single forward pass over all lines. For each recognised header it passes the
        /// header's index i to a reader, and that reader scans forward (and, for contour markers,
        /// backward) by itself. The outer loop does not skip the lines a reader has consumed, so
        /// every line inside every block is tested for tags again. A tag appearing in a value line
        /// would therefore start another reader.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static PART ConvertFxmFileToXml(string[] lines)
        {
            // EDGEINFOS and MACHININGITEMS must exist before the pass. The edge readers assign
            // straight into EDGEINFOS, and the final step writes every array into MACHININGITEMS.
            // HEADER is left for Get_Partdefine and stays unset if no <Partdefine line appears.
            PART home = new PART();
            home.EDGEINFOS = new PARTEDGEINFOS();
            home.MACHININGITEMS = new PARTMACHININGITEMS();

            // Each machining kind gets its own list, which collects items in file order. Every
            // list is turned into an array once, after the loop. A kind with no headers in the
            // text therefore ends up as a zero-length array rather than an unset property.
            List<PARTMACHININGITEMSGRCUT_VXT> s_GrCutVXT= new List<PARTMACHININGITEMSGRCUT_VXT>();
            List<PARTMACHININGITEMSGRCUT_VYT> s_GrCutVYT = new List<PARTMACHININGITEMSGRCUT_VYT>();
            List<PARTMACHININGITEMSGRCUT_VXYT> s_GrCutVXYT = new List<PARTMACHININGITEMSGRCUT_VXYT>();
            List<PARTMACHININGITEMSGRCUT_VXB> s_GrCutVXB = new List<PARTMACHININGITEMSGRCUT_VXB>();
            List<PARTMACHININGITEMSGRCUT_VYB> s_GrCutVYB = new List<PARTMACHININGITEMSGRCUT_VYB>();
            List<PARTMACHININGITEMSGRCUT_VXYB> s_GrCutVXYB = new List<PARTMACHININGITEMSGRCUT_VXYB>();
            List<PARTMACHININGITEMSMACRO> s_Macro = new List<PARTMACHININGITEMSMACRO>();
            List<PARTWGOBJ> s_WGOBJ = new List<PARTWGOBJ>();

            List<PARTMACHININGITEMSDRILL_VT> s_DrillVT = new List<PARTMACHININGITEMSDRILL_VT>();
            List<PARTMACHININGITEMSDRILL_VB> s_DrillVB = new List<PARTMACHININGITEMSDRILL_VB>();
            List<PARTMACHININGITEMSDRILL_HXN> s_DrillHXN = new List<PARTMACHININGITEMSDRILL_HXN>();
            List<PARTMACHININGITEMSDRILL_HYN> s_DrillHYN = new List<PARTMACHININGITEMSDRILL_HYN>();
            List<PARTMACHININGITEMSDRILL_HXP> s_DrillHXP = new List<PARTMACHININGITEMSDRILL_HXP>();
            List<PARTMACHININGITEMSDRILL_HYP> s_DrillHYP = new List<PARTMACHININGITEMSDRILL_HYP>();

            List<PARTMACHININGITEMSMDR_VXT> s_MDRVXT = new List<PARTMACHININGITEMSMDR_VXT>();
            List<PARTMACHININGITEMSMDR_VYT> s_MDRVYT = new List<PARTMACHININGITEMSMDR_VYT>();
            List<PARTMACHININGITEMSMDR_VXYT> s_MDRVXYT = new List<PARTMACHININGITEMSMDR_VXYT>();
            List<PARTMACHININGITEMSMDR_VXB> s_MDRVXB = new List<PARTMACHININGITEMSMDR_VXB>();
            List<PARTMACHININGITEMSMDR_VYB> s_MDRVYB = new List<PARTMACHININGITEMSMDR_VYB>();
            List<PARTMACHININGITEMSMDR_VXYB> s_MDRVXYB = new List<PARTMACHININGITEMSMDR_VXYB>();

            List<PARTMACHININGITEMSMILL> s_MILL = new List<PARTMACHININGITEMSMILL>();
            List<PARTMACHININGITEMSMILLIC> s_MILLIC = new List<PARTMACHININGITEMSMILLIC>();
            List<PARTMACHININGITEMSMILLOC> s_MILLOC = new List<PARTMACHININGITEMSMILLOC>();

            // A single contour object is shared with every Get_Macrh call. Each OUTLINE macro
            // replaces its Items, so when several OUTLINE blocks appear only the segments of the
            // last one remain. The object is assigned to home.CONTOUR even when the text contains
            // no OUTLINE block at all.
            PARTCONTOUR s_Contour = new PARTCONTOUR();

            // Each test is a substring match with IndexOf, not an exact match. One line can
            // therefore satisfy several tests; for example, a line holding "<Workgroup_Vert" also
            // contains "<Workgroup", so the plain test leaves such lines out. Every test is a
            // separate if, so all matching readers run for that line.
            for (int i = 0; i < lines.Length; i++)
            {
                //板件属性
                if (lines[i].IndexOf(@"<Partdefine") >= 0)
                {
                    // Get_Partdefine assigns HEADER outright, so a second <Partdefine line would
                    // replace the first header instead of merging with it.
                    Get_Partdefine(i, lines, home);
                }
                if (lines[i].IndexOf(@"<Workgroup") >= 0 && lines[i].IndexOf(@"<Workgroup_Vert") < 0)
                {
                    Get_workgroup(i, lines, s_WGOBJ);
                }
                // Vertical workgroups go to the same reader and the same list as plain ones.
                // WORKGROUPS therefore holds both kinds in file order, with nothing recording
                // which tag each entry came from.
                if (lines[i].IndexOf(@"<Workgroup_Vert") >= 0)
                {
                    Get_workgroup(i, lines, s_WGOBJ);
                }

                if (lines[i].IndexOf(@"<Hole_Vert") >= 0)
                {
                    // Each drill header produces exactly one item. The reader needs only the
                    // header's index, because it finds the block's end by itself by scanning for
                    // the closing line.
                    Get_HoleVert(i, lines, s_DrillVT);
                }
                if (lines[i].IndexOf(@"<Brd_Vert") >= 0)
                {
                    Get_BrdVert(i, lines, s_DrillVB);
                }
                if (lines[i].IndexOf(@"<Hole_Horiz_XN") >= 0)
                {
                    Get_HoleHorizXP(i, lines, s_DrillHXP);
                }
                if (lines[i].IndexOf(@"<Hole_Horiz_YN") >= 0)
                {
                    Get_HoleHorizYP(i, lines, s_DrillHYP);
                }
                if (lines[i].IndexOf(@"<Hole_Horiz_XP") >= 0)
                {
                    Get_HoleHorizXN(i, lines, s_DrillHXN);
                }
                if (lines[i].IndexOf(@"<Hole_Horiz_YP") >= 0)
                {
                    Get_HoleHorizYN(i, lines, s_DrillHYN);
                }


                //板件属性-边
                if (lines[i].IndexOf(@"<EdgeFront") >= 0)
                {
                    // Each edge reader stores a single object per side, not a list. A later
                    // <EdgeFront block, for example, overwrites the one read earlier.
                    Get_EdgeFront(i, lines, home);
                }
                if (lines[i].IndexOf(@"<EdgeBack") >= 0)
                {
                    Get_EdgeBack(i, lines, home);
                }

                if (lines[i].IndexOf(@"<EdgeLeft") >= 0)
                {
                    Get_EdgeLeft(i, lines, home);
                }

                if (lines[i].IndexOf(@"<EdgeRight") >= 0)
                {
                    Get_EdgeRight(i, lines, home);
                }
                //GrCut
                if (lines[i].IndexOf(@"<Groove_Vert_X") >= 0)
                {
                    // Groove headers are accepted in two spellings. The long Groove_Vert_X and
                    // Groove_Vert_Y forms and the short Grove_VXT and Grove_VYT forms feed the
                    // same readers and lists, so a file may mix them freely.
                    Get_GroveVertX(i, lines, s_GrCutVXT);
                }
                if (lines[i].IndexOf(@"<Groove_Vert_Y") >= 0)
                {
                    Get_GroveVertY(i, lines, s_GrCutVYT);
                }
                if (lines[i].IndexOf(@"<Grove_VYT") >= 0)
                {
                    Get_GroveVertY(i, lines, s_GrCutVYT);
                }
                if (lines[i].IndexOf(@"<Grove_VXT") >= 0)
                {
                    Get_GroveVertX(i, lines, s_GrCutVXT);
                }
                // The second test is needed because "<Grove_VXY" is a prefix of "<Grove_VXYB".
                // Without it, a VXYB groove header would also be added to the GRCUT_VXYT list. The
                // Grove_VXB and Grove_VYB tests need no guard of this kind, since neither text
                // occurs inside another groove tag tested here.
                if (lines[i].IndexOf(@"<Grove_VXY") >= 0 && lines[i].IndexOf(@"<Grove_VXYB") < 0)
                {
                    Get_GroveVXY(i, lines, s_GrCutVXYT);
                }
                if (lines[i].IndexOf(@"<Grove_VXB") >= 0)
                {
                    Get_GroveVXB(i, lines, s_GrCutVXB);
                }
                if (lines[i].IndexOf(@"<Grove_VYB") >= 0)
                {
                    Get_GroveVYB(i, lines, s_GrCutVYB);
                }
                if (lines[i].IndexOf(@"<Grove_VXYB") >= 0)
                {
                    Get_GroveVXYB(i, lines, s_GrCutVXYB);
                }

                // Macro blocks are sorted by the NAME line that follows the header. Get_Macrh may
                // append a CUT-type item to s_Macro, and it may instead replace the segments of
                // the shared s_Contour.
                if (lines[i].IndexOf(@"<MacrohDefine") >= 0)
                {
                    Get_Macrh(i, lines, s_Macro, s_Contour);
                }


                // "<MDr_Vert_X" and "<MDr_Vert_Y" differ in their final letter, and neither occurs
                // inside the other, so each of these headers reaches exactly one recess reader.
                if (lines[i].IndexOf(@"<MDr_Vert_X") >= 0)
                {
                    Get_MReccessVertX(i, lines, s_MDRVXT);
                }
                if (lines[i].IndexOf(@"<MDr_Vert_Y") >= 0)
                {
                    Get_MReccessVertY(i, lines, s_MDRVYT);
                }
                // This uses the same guard as the grooves: "<MDr_VXYB" contains "<MDr_VXY".
                // Excluding it keeps VXYB recesses out of the MDR_VXYT list, while the separate
                // VXYB test below still picks them up.
                if (lines[i].IndexOf(@"<MDr_VXY") >= 0 && lines[i].IndexOf(@"<MDr_VXYB") < 0)
                {
                    Get_MReccessVXY(i, lines, s_MDRVXYT);
                }
                if (lines[i].IndexOf(@"<MDr_VXB") >= 0)
                {
                    Get_MReccessVXB(i, lines, s_MDRVXB);
                }
                if (lines[i].IndexOf(@"<MDr_VYB") >= 0)
                {
                    Get_MReccessVYB(i, lines, s_MDRVYB);
                }
                if (lines[i].IndexOf(@"<MDr_VXYB") >= 0)
                {
                    Get_MReccessVXYB(i, lines, s_MDRVXYB);
                }

                // The plain "<MillDefine" test also matches "<MillDefine_IC" and "<MillDefine_OC"
                // headers. The suffixed forms are therefore checked first inside it, and the
                // else-if chain makes sure each mill header reaches exactly one of the three mill
                // readers.
                if (lines[i].IndexOf(@"<MillDefine") >= 0)
                {
                    if (lines[i].IndexOf(@"<MillDefine_IC") >= 0)
                    {
                        Get_MillIC(i, lines, s_MILLIC);
                    }
                    else if (lines[i].IndexOf(@"<MillDefine_OC") >= 0)
                    {
                        Get_MillOC(i, lines, s_MILLOC);
                    }
                    else
                    {
                        Get_Mill(i, lines, s_MILL);
                    }
                }
            }

            // Arrays are assigned only after the whole pass. No reader ever sees the PART's
            // machining arrays, and each array's order matches the order of the headers in the
            // text.
            home.MACHININGITEMS.GRCUT_VXT = s_GrCutVXT.ToArray();
            home.MACHININGITEMS.GRCUT_VYT = s_GrCutVYT.ToArray();
            home.MACHININGITEMS.GRCUT_VXYT = s_GrCutVXYT.ToArray();

            home.MACHININGITEMS.GRCUT_VXB = s_GrCutVXB.ToArray();
            home.MACHININGITEMS.GRCUT_VYB = s_GrCutVYB.ToArray();
            home.MACHININGITEMS.GRCUT_VXYB = s_GrCutVXYB.ToArray();
            home.MACHININGITEMS.MACRO = s_Macro.ToArray();
            home.WORKGROUPS = s_WGOBJ.ToArray();
            home.MACHININGITEMS.DRILL_VT = s_DrillVT.ToArray();
            home.MACHININGITEMS.DRILL_VB = s_DrillVB.ToArray();
            home.MACHININGITEMS.DRILL_HXN = s_DrillHXN.ToArray();
            home.MACHININGITEMS.DRILL_HXP = s_DrillHXP.ToArray();
            home.MACHININGITEMS.DRILL_HYN = s_DrillHYN.ToArray();
            home.MACHININGITEMS.DRILL_HYP = s_DrillHYP.ToArray();

            home.MACHININGITEMS.MDR_VXT = s_MDRVXT.ToArray();
            home.MACHININGITEMS.MDR_VYT = s_MDRVYT.ToArray();
            home.MACHININGITEMS.MDR_VXYT = s_MDRVXYT.ToArray();
            home.MACHININGITEMS.MDR_VXB = s_MDRVXB.ToArray();
            home.MACHININGITEMS.MDR_VXYB = s_MDRVXYB.ToArray();
            home.MACHININGITEMS.MDR_VYB = s_MDRVYB.ToArray();
            home.MACHININGITEMS.MILL = s_MILL.ToArray();
            home.MACHININGITEMS.MILLIC = s_MILLIC.ToArray();
            home.MACHININGITEMS.MILLOC = s_MILLOC.ToArray();
            home.CONTOUR = s_Contour;
            return home;
        }


        /// <summary>
        /// Builds one MILLIC item. The block's key and value lines fill the item and its TOOL, then
        /// the lines up to "&lt;EndFeature&gt;" are scanned for four segment markers. Segments are
        /// appended in the order their markers appear, which gives the contour its path order.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void Get_MillIC(int i, string[] lines, List<PARTMACHININGITEMSMILLIC> s_MILLIC)
        {
            PARTMACHININGITEMSMILLIC s_Mill = Get_MachinginExObject<PARTMACHININGITEMSMILLIC>(i, lines);
            // TOOL is read from the same header index as the item itself. Each object type picks
            // up only the property names it declares, so one block supplies both objects.
            s_Mill.TOOL = Get_MachinginExObject<PARTMACHININGITEMSMILLICTOOL>(i, lines);

            s_Mill.CONTOUR = new PARTMACHININGITEMSMILLICCONTOUR();

            // Holds both line and arc objects, because CONTOUR.Items is typed as an object array.
            // Any element may be either segment type.
            List<object> s_ContourLineArc = new List<Object>();

            // The loop stops at "<EndFeature>", not at "</FentavanFeature>". The text must
            // therefore contain that line after the header, or the index runs past the array.
            // Starting at 1 means a marker directly after the header reads its start point from
            // the line before the header.
            for (int icount = 1; lines[i + icount] != "<EndFeature>"; icount++)
            {
                // A <LINE_M> marker takes its geometry from the lines around it: the start point
                // from two lines above, OR from the line just above, and the end point from the
                // line just below. Each of those lines has a leading word, and tokens 1 to 3 are
                // read. Example: "S 0 0 0", "OR 0 0 1", "<LINE_M>", "E 100 0 0" gives a line from
                // (0,0,0) to (100,0,0) with OR (0,0,1). DIR is fixed at "+".
                if (lines[i + icount] == "<LINE_M>")
                {
                    PARTMACHININGITEMSMILLICCONTOURLINE contourline = new PARTMACHININGITEMSMILLICCONTOURLINE();

                    contourline.START_PT = new PARTMACHININGITEMSMILLICCONTOURLINESTART_PT();
                    contourline.START_PT.X = (lines[i + icount - 2].Split(' ')[1]).CastTo<float>();
                    contourline.START_PT.Y = (lines[i + icount - 2].Split(' ')[2]).CastTo<float>();
                    contourline.START_PT.Z = (lines[i + icount - 2].Split(' ')[3]).CastTo<float>();

                    contourline.OR = new PARTMACHININGITEMSMILLICCONTOURLINEOR();
                    contourline.OR.X = (lines[i + icount - 1].Split(' ')[1]).CastTo<float>();
                    contourline.OR.Y = (lines[i + icount - 1].Split(' ')[2]).CastTo<float>();
                    contourline.OR.Z = (lines[i + icount - 1].Split(' ')[3]).CastTo<float>();

                    contourline.END_PT = new PARTMACHININGITEMSMILLICCONTOURLINEEND_PT();
                    contourline.END_PT.X = (lines[i + icount + 1].Split(' ')[1]).CastTo<float>();
                    contourline.END_PT.Y = (lines[i + icount + 1].Split(' ')[2]).CastTo<float>();
                    contourline.END_PT.Z = (lines[i + icount + 1].Split(' ')[3]).CastTo<float>();
                    contourline.DIR = @"+";
                    s_ContourLineArc.Add(contourline);
                }
                else if (lines[i + icount] == "<LineN>")
                {
                    // Uses the same layout as <LINE_M>, but the start and end lines hold bare
                    // coordinates with no leading word, so X, Y and Z are tokens 0 to 2. The OR
                    // line still has a leading word and is read from tokens 1 to 3. Example: "0 0
                    // 0", "OR 0 0 1", "<LineN>", "100 0 0".
                    PARTMACHININGITEMSMILLICCONTOURLINE contourline = new PARTMACHININGITEMSMILLICCONTOURLINE();
                    contourline.DIR = @"+";
                    contourline.START_PT = new PARTMACHININGITEMSMILLICCONTOURLINESTART_PT();
                    contourline.START_PT.X = (lines[i + icount - 2].Split(' ')[0]).CastTo<float>();
                    contourline.START_PT.Y = (lines[i + icount - 2].Split(' ')[1]).CastTo<float>();
                    contourline.START_PT.Z = (lines[i + icount - 2].Split(' ')[2]).CastTo<float>();

                    contourline.OR = new PARTMACHININGITEMSMILLICCONTOURLINEOR();
                    contourline.OR.X = (lines[i + icount - 1].Split(' ')[1]).CastTo<float>();
                    contourline.OR.Y = (lines[i + icount - 1].Split(' ')[2]).CastTo<float>();
                    contourline.OR.Z = (lines[i + icount - 1].Split(' ')[3]).CastTo<float>();

                    contourline.END_PT = new PARTMACHININGITEMSMILLICCONTOURLINEEND_PT();
                    contourline.END_PT.X = (lines[i + icount + 1].Split(' ')[0]).CastTo<float>();
                    contourline.END_PT.Y = (lines[i + icount + 1].Split(' ')[1]).CastTo<float>();
                    contourline.END_PT.Z = (lines[i + icount + 1].Split(' ')[2]).CastTo<float>();
                    s_ContourLineArc.Add(contourline);
                }
                else if (lines[i + icount] == "<ARC_M>")
                {
                    // An <ARC_M> marker draws on six lines around it. Two above gives the start
                    // point, one above gives OR, one below gives the direction, two below gives
                    // the centre and four below gives the end point. The line three below is not
                    // read at all. Every coordinate line has a leading word, so tokens 1 to 3 are
                    // used.
                    PARTMACHININGITEMSMILLICCONTOURARC contourarc = new PARTMACHININGITEMSMILLICCONTOURARC();

                    contourarc.START_PT = new PARTMACHININGITEMSMILLICCONTOURARCSTART_PT();
                    contourarc.START_PT.X = (lines[i + icount - 2].Split(' ')[1]).CastTo<float>();
                    contourarc.START_PT.Y = (lines[i + icount - 2].Split(' ')[2]).CastTo<float>();
                    contourarc.START_PT.Z = (lines[i + icount - 2].Split(' ')[3]).CastTo<float>();

                    contourarc.OR = new PARTMACHININGITEMSMILLICCONTOURARCOR();
                    contourarc.OR.X = (lines[i + icount - 1].Split(' ')[1]).CastTo<float>();
                    contourarc.OR.Y = (lines[i + icount - 1].Split(' ')[2]).CastTo<float>();
                    contourarc.OR.Z = (lines[i + icount - 1].Split(' ')[3]).CastTo<float>();

                    contourarc.CENTRE = new PARTMACHININGITEMSMILLICCONTOURARCCENTRE();
                    // DIR takes the whole line below the marker, not a token of it. Whatever text
                    // that line carries, apart from the trailing apostrophe TrimEnd removed,
                    // becomes the direction value.
                    contourarc.DIR = lines[i + icount + 1];
                    contourarc.CENTRE.X = (lines[i + icount + 2].Split(' ')[1]).CastTo<float>();
                    contourarc.CENTRE.Y = (lines[i + icount + 2].Split(' ')[2]).CastTo<float>();
                    contourarc.CENTRE.Z = (lines[i + icount + 2].Split(' ')[3]).CastTo<float>();

                    contourarc.END_PT = new PARTMACHININGITEMSMILLICCONTOURARCEND_PT();
                    contourarc.END_PT.X = (lines[i + icount + 4].Split(' ')[1]).CastTo<float>();
                    contourarc.END_PT.Y = (lines[i + icount + 4].Split(' ')[2]).CastTo<float>();
                    contourarc.END_PT.Z = (lines[i + icount + 4].Split(' ')[3]).CastTo<float>();
                    s_ContourLineArc.Add(contourarc);
                }
                else if (lines[i + icount] == "<ARC_N>")
                {
                    // Uses the same six-line layout as <ARC_M>. The start, centre and end lines
                    // are unlabelled and read from tokens 0 to 2, while the OR line stays labelled
                    // and uses tokens 1 to 3.
                    PARTMACHININGITEMSMILLICCONTOURARC contourarc = new PARTMACHININGITEMSMILLICCONTOURARC();

                    contourarc.START_PT = new PARTMACHININGITEMSMILLICCONTOURARCSTART_PT();
                    contourarc.START_PT.X = (lines[i + icount - 2].Split(' ')[0]).CastTo<float>();
                    contourarc.START_PT.Y = (lines[i + icount - 2].Split(' ')[1]).CastTo<float>();
                    contourarc.START_PT.Z = (lines[i + icount - 2].Split(' ')[2]).CastTo<float>();

                    contourarc.OR = new PARTMACHININGITEMSMILLICCONTOURARCOR();
                    contourarc.OR.X = (lines[i + icount - 1].Split(' ')[1]).CastTo<float>();
                    contourarc.OR.Y = (lines[i + icount - 1].Split(' ')[2]).CastTo<float>();
                    contourarc.OR.Z = (lines[i + icount - 1].Split(' ')[3]).CastTo<float>();

                    contourarc.CENTRE = new PARTMACHININGITEMSMILLICCONTOURARCCENTRE();
                    contourarc.DIR = lines[i + icount + 1];
                    contourarc.CENTRE.X = (lines[i + icount + 2].Split(' ')[0]).CastTo<float>();
                    contourarc.CENTRE.Y = (lines[i + icount + 2].Split(' ')[1]).CastTo<float>();
                    contourarc.CENTRE.Z = (lines[i + icount + 2].Split(' ')[2]).CastTo<float>();

                    contourarc.END_PT = new PARTMACHININGITEMSMILLICCONTOURARCEND_PT();
                    contourarc.END_PT.X = (lines[i + icount + 4].Split(' ')[0]).CastTo<float>();
                    contourarc.END_PT.Y = (lines[i + icount + 4].Split(' ')[1]).CastTo<float>();
                    contourarc.END_PT.Z = (lines[i + icount + 4].Split(' ')[2]).CastTo<float>();
                    s_ContourLineArc.Add(contourarc);
                }
            }

            // Items keeps the order in which the markers were found. A block with no markers
            // before "<EndFeature>" gets an empty array.
            s_Mill.CONTOUR.Items = s_ContourLineArc.ToArray();

            s_MILLIC.Add(s_Mill);
        }

        /// <summary>
        /// Parses exactly as Get_MillIC does, differing only in the MILLOC types it fills. Any
        /// change to the marker layout has to be made in all three mill readers and in the OUTLINE
        /// branch of Get_Macrh for them to keep reading the same format.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void Get_MillOC(int i, string[] lines, List<PARTMACHININGITEMSMILLOC> s_MILLOC)
        {
            PARTMACHININGITEMSMILLOC s_Mill = Get_MachinginExObject<PARTMACHININGITEMSMILLOC>(i, lines);
            s_Mill.TOOL = Get_MachinginExObject<PARTMACHININGITEMSMILLOCTOOL>(i, lines);
            s_Mill.CONTOUR = new PARTMACHININGITEMSMILLOCCONTOUR();

            List<object> s_ContourLineArc = new List<Object>();

            // Like the IC reader, this scan stops only at a line that is exactly "<EndFeature>",
            // and that line must come after the header.
            for (int icount = 1; lines[i + icount] != "<EndFeature>"; icount++)
            {
                if (lines[i + icount] == "<LINE_M>")
                {
                    PARTMACHININGITEMSMILLOCCONTOURLINE contourline = new PARTMACHININGITEMSMILLOCCONTOURLINE();

                    contourline.START_PT = new PARTMACHININGITEMSMILLOCCONTOURLINESTART_PT();
                    contourline.START_PT.X = (lines[i + icount - 2].Split(' ')[1]).CastTo<float>();
                    contourline.START_PT.Y = (lines[i + icount - 2].Split(' ')[2]).CastTo<float>();
                    contourline.START_PT.Z = (lines[i + icount - 2].Split(' ')[3]).CastTo<float>();

                    contourline.OR = new PARTMACHININGITEMSMILLOCCONTOURLINEOR();
                    contourline.OR.X = (lines[i + icount - 1].Split(' ')[1]).CastTo<float>();
                    contourline.OR.Y = (lines[i + icount - 1].Split(' ')[2]).CastTo<float>();
                    contourline.OR.Z = (lines[i + icount - 1].Split(' ')[3]).CastTo<float>();

                    contourline.END_PT = new PARTMACHININGITEMSMILLOCCONTOURLINEEND_PT();
                    contourline.END_PT.X = (lines[i + icount + 1].Split(' ')[1]).CastTo<float>();
                    contourline.END_PT.Y = (lines[i + icount + 1].Split(' ')[2]).CastTo<float>();
                    contourline.END_PT.Z = (lines[i + icount + 1].Split(' ')[3]).CastTo<float>();
                    contourline.DIR = @"+";
                    s_ContourLineArc.Add(contourline);
                }
                else if (lines[i + icount] == "<LineN>")
                {
                    PARTMACHININGITEMSMILLOCCONTOURLINE contourline = new PARTMACHININGITEMSMILLOCCONTOURLINE();
                    contourline.DIR = @"+";
                    contourline.START_PT = new PARTMACHININGITEMSMILLOCCONTOURLINESTART_PT();
                    contourline.START_PT.X = (lines[i + icount - 2].Split(' ')[0]).CastTo<float>();
                    contourline.START_PT.Y = (lines[i + icount - 2].Split(' ')[1]).CastTo<float>();
                    contourline.START_PT.Z = (lines[i + icount - 2].Split(' ')[2]).CastTo<float>();

                    contourline.OR = new PARTMACHININGITEMSMILLOCCONTOURLINEOR();
                    contourline.OR.X = (lines[i + icount - 1].Split(' ')[1]).CastTo<float>();
                    contourline.OR.Y = (lines[i + icount - 1].Split(' ')[2]).CastTo<float>();
                    contourline.OR.Z = (lines[i + icount - 1].Split(' ')[3]).CastTo<float>();

                    contourline.END_PT = new PARTMACHININGITEMSMILLOCCONTOURLINEEND_PT();
                    contourline.END_PT.X = (lines[i + icount + 1].Split(' ')[0]).CastTo<float>();
                    contourline.END_PT.Y = (lines[i + icount + 1].Split(' ')[1]).CastTo<float>();
                    contourline.END_PT.Z = (lines[i + icount + 1].Split(' ')[2]).CastTo<float>();
                    s_ContourLineArc.Add(contourline);
                }
                else if (lines[i + icount] == "<ARC_M>")
                {
                    PARTMACHININGITEMSMILLOCCONTOURARC contourarc = new PARTMACHININGITEMSMILLOCCONTOURARC();

                    contourarc.START_PT = new PARTMACHININGITEMSMILLOCCONTOURARCSTART_PT();
                    contourarc.START_PT.X = (lines[i + icount - 2].Split(' ')[1]).CastTo<float>();
                    contourarc.START_PT.Y = (lines[i + icount - 2].Split(' ')[2]).CastTo<float>();
                    contourarc.START_PT.Z = (lines[i + icount - 2].Split(' ')[3]).CastTo<float>();

                    contourarc.OR = new PARTMACHININGITEMSMILLOCCONTOURARCOR();
                    contourarc.OR.X = (lines[i + icount - 1].Split(' ')[1]).CastTo<float>();
                    contourarc.OR.Y = (lines[i + icount - 1].Split(' ')[2]).CastTo<float>();
                    contourarc.OR.Z = (lines[i + icount - 1].Split(' ')[3]).CastTo<float>();

                    contourarc.CENTRE = new PARTMACHININGITEMSMILLOCCONTOURARCCENTRE();
                    contourarc.DIR = lines[i + icount + 1];
                    contourarc.CENTRE.X = (lines[i + icount + 2].Split(' ')[1]).CastTo<float>();
                    contourarc.CENTRE.Y = (lines[i + icount + 2].Split(' ')[2]).CastTo<float>();
                    contourarc.CENTRE.Z = (lines[i + icount + 2].Split(' ')[3]).CastTo<float>();

                    contourarc.END_PT = new PARTMACHININGITEMSMILLOCCONTOURARCEND_PT();
                    contourarc.END_PT.X = (lines[i + icount + 4].Split(' ')[1]).CastTo<float>();
                    contourarc.END_PT.Y = (lines[i + icount + 4].Split(' ')[2]).CastTo<float>();
                    contourarc.END_PT.Z = (lines[i + icount + 4].Split(' ')[3]).CastTo<float>();
                    s_ContourLineArc.Add(contourarc);
                }
                else if (lines[i + icount] == "<ARC_N>")
                {
                    PARTMACHININGITEMSMILLOCCONTOURARC contourarc = new PARTMACHININGITEMSMILLOCCONTOURARC();

                    contourarc.START_PT = new PARTMACHININGITEMSMILLOCCONTOURARCSTART_PT();
                    contourarc.START_PT.X = (lines[i + icount - 2].Split(' ')[0]).CastTo<float>();
                    contourarc.START_PT.Y = (lines[i + icount - 2].Split(' ')[1]).CastTo<float>();
                    contourarc.START_PT.Z = (lines[i + icount - 2].Split(' ')[2]).CastTo<float>();

                    contourarc.OR = new PARTMACHININGITEMSMILLOCCONTOURARCOR();
                    contourarc.OR.X = (lines[i + icount - 1].Split(' ')[1]).CastTo<float>();
                    contourarc.OR.Y = (lines[i + icount - 1].Split(' ')[2]).CastTo<float>();
                    contourarc.OR.Z = (lines[i + icount - 1].Split(' ')[3]).CastTo<float>();

                    contourarc.CENTRE = new PARTMACHININGITEMSMILLOCCONTOURARCCENTRE();
                    contourarc.DIR = lines[i + icount + 1];
                    contourarc.CENTRE.X = (lines[i + icount + 2].Split(' ')[0]).CastTo<float>();
                    contourarc.CENTRE.Y = (lines[i + icount + 2].Split(' ')[1]).CastTo<float>();
                    contourarc.CENTRE.Z = (lines[i + icount + 2].Split(' ')[2]).CastTo<float>();

                    contourarc.END_PT = new PARTMACHININGITEMSMILLOCCONTOURARCEND_PT();
                    contourarc.END_PT.X = (lines[i + icount + 4].Split(' ')[0]).CastTo<float>();
                    contourarc.END_PT.Y = (lines[i + icount + 4].Split(' ')[1]).CastTo<float>();
                    contourarc.END_PT.Z = (lines[i + icount + 4].Split(' ')[2]).CastTo<float>();
                    s_ContourLineArc.Add(contourarc);
                }
            }

            s_Mill.CONTOUR.Items = s_ContourLineArc.ToArray();

            s_MILLOC.Add(s_Mill);
        }

        /// <summary>
        /// Handles any &lt;MillDefine header without the _IC or _OC suffix. It performs the same
        /// two reflection reads followed by the same marker scan as the other mill readers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void Get_Mill(int i, string[] lines, List<PARTMACHININGITEMSMILL> s_MILL)
        {
            PARTMACHININGITEMSMILL s_Mill= Get_MachinginExObject<PARTMACHININGITEMSMILL>(i, lines);
            s_Mill.TOOL = Get_MachinginExObject<PARTMACHININGITEMSMILLTOOL>(i, lines);
            s_Mill.CONTOUR = new PARTMACHININGITEMSMILLCONTOUR();

            List<Object> s_ContourLineArc = new List<Object>();

            for (int icount = 1; lines[i + icount] != "<EndFeature>"; icount++)
            {
                if (lines[i + icount] == "<LINE_M>")
                {
                    PARTMACHININGITEMSMILLCONTOURLINE contourline = new PARTMACHININGITEMSMILLCONTOURLINE();

                    contourline.START_PT = new PARTMACHININGITEMSMILLCONTOURLINESTART_PT();
                    contourline.START_PT.X = (lines[i + icount - 2].Split(' ')[1]).CastTo<float>();
                    contourline.START_PT.Y = (lines[i + icount - 2].Split(' ')[2]).CastTo<float>();
                    contourline.START_PT.Z = (lines[i + icount - 2].Split(' ')[3]).CastTo<float>();

                    contourline.OR = new PARTMACHININGITEMSMILLCONTOURLINEOR();
                    contourline.OR.X = (lines[i + icount - 1].Split(' ')[1]).CastTo<float>();
                    contourline.OR.Y = (lines[i + icount - 1].Split(' ')[2]).CastTo<float>();
                    contourline.OR.Z = (lines[i + icount - 1].Split(' ')[3]).CastTo<float>();

                    contourline.END_PT = new PARTMACHININGITEMSMILLCONTOURLINEEND_PT();
                    contourline.END_PT.X = (lines[i + icount + 1].Split(' ')[1]).CastTo<float>();
                    contourline.END_PT.Y = (lines[i + icount + 1].Split(' ')[2]).CastTo<float>();
                    contourline.END_PT.Z = (lines[i + icount + 1].Split(' ')[3]).CastTo<float>();
                    contourline.DIR = @"+";
                    s_ContourLineArc.Add(contourline);
                }
                else if (lines[i + icount] == "<LineN>")
                {
                    PARTMACHININGITEMSMILLCONTOURLINE contourline = new PARTMACHININGITEMSMILLCONTOURLINE();
                    contourline.DIR = @"+";
                    contourline.START_PT = new PARTMACHININGITEMSMILLCONTOURLINESTART_PT();
                    contourline.START_PT.X = (lines[i + icount - 2].Split(' ')[0]).CastTo<float>();
                    contourline.START_PT.Y = (lines[i + icount - 2].Split(' ')[1]).CastTo<float>();
                    contourline.START_PT.Z = (lines[i + icount - 2].Split(' ')[2]).CastTo<float>();

                    contourline.OR = new PARTMACHININGITEMSMILLCONTOURLINEOR();
                    contourline.OR.X = (lines[i + icount - 1].Split(' ')[1]).CastTo<float>();
                    contourline.OR.Y = (lines[i + icount - 1].Split(' ')[2]).CastTo<float>();
                    contourline.OR.Z = (lines[i + icount - 1].Split(' ')[3]).CastTo<float>();

                    contourline.END_PT = new PARTMACHININGITEMSMILLCONTOURLINEEND_PT();
                    contourline.END_PT.X = (lines[i + icount + 1].Split(' ')[0]).CastTo<float>();
                    contourline.END_PT.Y = (lines[i + icount + 1].Split(' ')[1]).CastTo<float>();
                    contourline.END_PT.Z = (lines[i + icount + 1].Split(' ')[2]).CastTo<float>();
                    s_ContourLineArc.Add(contourline);
                }
                else if (lines[i + icount] == "<ARC_M>")
                {
                    PARTMACHININGITEMSMILLCONTOURARC contourarc = new PARTMACHININGITEMSMILLCONTOURARC();

                    contourarc.START_PT = new PARTMACHININGITEMSMILLCONTOURARCSTART_PT();
                    contourarc.START_PT.X = (lines[i + icount - 2].Split(' ')[1]).CastTo<float>();
                    contourarc.START_PT.Y = (lines[i + icount - 2].Split(' ')[2]).CastTo<float>();
                    contourarc.START_PT.Z = (lines[i + icount - 2].Split(' ')[3]).CastTo<float>();

                    contourarc.OR = new PARTMACHININGITEMSMILLCONTOURARCOR();
                    contourarc.OR.X = (lines[i + icount - 1].Split(' ')[1]).CastTo<float>();
                    contourarc.OR.Y = (lines[i + icount - 1].Split(' ')[2]).CastTo<float>();
                    contourarc.OR.Z = (lines[i + icount - 1].Split(' ')[3]).CastTo<float>();

                    contourarc.CENTRE = new PARTMACHININGITEMSMILLCONTOURARCCENTRE();
                    contourarc.DIR = lines[i + icount + 1];
                    contourarc.CENTRE.X = (lines[i + icount + 2].Split(' ')[1]).CastTo<float>();
                    contourarc.CENTRE.Y = (lines[i + icount + 2].Split(' ')[2]).CastTo<float>();
                    contourarc.CENTRE.Z = (lines[i + icount + 2].Split(' ')[3]).CastTo<float>();

                    contourarc.END_PT = new PARTMACHININGITEMSMILLCONTOURARCEND_PT();
                    contourarc.END_PT.X = (lines[i + icount + 4].Split(' ')[1]).CastTo<float>();
                    contourarc.END_PT.Y = (lines[i + icount + 4].Split(' ')[2]).CastTo<float>();
                    contourarc.END_PT.Z = (lines[i + icount + 4].Split(' ')[3]).CastTo<float>();
                    s_ContourLineArc.Add(contourarc);
                }
                else if (lines[i + icount] == "<ARC_N>")
                {
                    PARTMACHININGITEMSMILLCONTOURARC contourarc = new PARTMACHININGITEMSMILLCONTOURARC();

                    contourarc.START_PT = new PARTMACHININGITEMSMILLCONTOURARCSTART_PT();
                    contourarc.START_PT.X = (lines[i + icount - 2].Split(' ')[0]).CastTo<float>();
                    contourarc.START_PT.Y = (lines[i + icount - 2].Split(' ')[1]).CastTo<float>();
                    contourarc.START_PT.Z = (lines[i + icount - 2].Split(' ')[2]).CastTo<float>();

                    contourarc.OR = new PARTMACHININGITEMSMILLCONTOURARCOR();
                    contourarc.OR.X = (lines[i + icount - 1].Split(' ')[1]).CastTo<float>();
                    contourarc.OR.Y = (lines[i + icount - 1].Split(' ')[2]).CastTo<float>();
                    contourarc.OR.Z = (lines[i + icount - 1].Split(' ')[3]).CastTo<float>();

                    contourarc.CENTRE = new PARTMACHININGITEMSMILLCONTOURARCCENTRE();
                    contourarc.DIR = lines[i + icount + 1];
                    contourarc.CENTRE.X = (lines[i + icount + 2].Split(' ')[0]).CastTo<float>();
                    contourarc.CENTRE.Y = (lines[i + icount + 2].Split(' ')[1]).CastTo<float>();
                    contourarc.CENTRE.Z = (lines[i + icount + 2].Split(' ')[2]).CastTo<float>();

                    contourarc.END_PT = new PARTMACHININGITEMSMILLCONTOURARCEND_PT();
                    contourarc.END_PT.X = (lines[i + icount + 4].Split(' ')[0]).CastTo<float>();
                    contourarc.END_PT.Y = (lines[i + icount + 4].Split(' ')[1]).CastTo<float>();
                    contourarc.END_PT.Z = (lines[i + icount + 4].Split(' ')[2]).CastTo<float>();
                    s_ContourLineArc.Add(contourarc);
                }
            }

            s_Mill.CONTOUR.Items = s_ContourLineArc.ToArray();

            s_MILL.Add(s_Mill);
        }

        /// <summary>
        /// The recess readers differ only in the pair of generated types they use. The item and its
        /// TOOL are each filled from the same block, and the item is appended to the list the
        /// caller passes in.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void Get_MReccessVertY(int i, string[] lines, List<PARTMACHININGITEMSMDR_VYT> s_MDRVYT)
        {
            PARTMACHININGITEMSMDR_VYT s_DrillVT = Get_MachinginExObject<PARTMACHININGITEMSMDR_VYT>(i, lines);
            s_DrillVT.TOOL = Get_MachinginExObject<PARTMACHININGITEMSMDR_VYTTOOL>(i, lines);
            s_MDRVYT.Add(s_DrillVT);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void Get_MReccessVertX(int i, string[] lines, List<PARTMACHININGITEMSMDR_VXT> s_MDRVXT)
        {
            PARTMACHININGITEMSMDR_VXT s_DrillVT = Get_MachinginExObject<PARTMACHININGITEMSMDR_VXT>(i, lines);
            s_DrillVT.TOOL = Get_MachinginExObject<PARTMACHININGITEMSMDR_VXTTOOL>(i, lines);
            s_MDRVXT.Add(s_DrillVT);
        }

        /// <summary>
        /// The horizontal drill readers follow the same item-plus-TOOL pattern. Which list each one
        /// fills is decided entirely by the dispatch in the main loop.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void Get_HoleHorizXN(int i, string[] lines, List<PARTMACHININGITEMSDRILL_HXN> s_DrillHXN)
        {
            PARTMACHININGITEMSDRILL_HXN s_DrillVT = Get_MachinginExObject<PARTMACHININGITEMSDRILL_HXN>(i, lines);
            s_DrillVT.TOOL = Get_MachinginExObject<PARTMACHININGITEMSDRILL_HXNTOOL>(i, lines);
            s_DrillHXN.Add(s_DrillVT);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void Get_HoleHorizYN(int i, string[] lines, List<PARTMACHININGITEMSDRILL_HYN> s_DrillHYN)
        {
            PARTMACHININGITEMSDRILL_HYN s_DrillVT = Get_MachinginExObject<PARTMACHININGITEMSDRILL_HYN>(i, lines);
            s_DrillVT.TOOL = Get_MachinginExObject<PARTMACHININGITEMSDRILL_HYNTOOL>(i, lines);
            s_DrillHYN.Add(s_DrillVT);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void Get_HoleHorizXP(int i, string[] lines, List<PARTMACHININGITEMSDRILL_HXP> s_DrillHXP)
        {
            PARTMACHININGITEMSDRILL_HXP s_DrillVT = Get_MachinginExObject<PARTMACHININGITEMSDRILL_HXP>(i, lines);
            s_DrillVT.TOOL = Get_MachinginExObject<PARTMACHININGITEMSDRILL_HXPTOOL>(i, lines);
            s_DrillHXP.Add(s_DrillVT);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void Get_HoleHorizYP(int i, string[] lines, List<PARTMACHININGITEMSDRILL_HYP> s_DrillHYP)
        {
            PARTMACHININGITEMSDRILL_HYP s_DrillVT = Get_MachinginExObject<PARTMACHININGITEMSDRILL_HYP>(i, lines);
            s_DrillVT.TOOL = Get_MachinginExObject<PARTMACHININGITEMSDRILL_HYPTOOL>(i, lines);
            s_DrillHYP.Add(s_DrillVT);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void Get_BrdVert(int i, string[] lines, List<PARTMACHININGITEMSDRILL_VB> s_DrillVB)
        {
            PARTMACHININGITEMSDRILL_VB s_DrillVT = Get_MachinginExObject<PARTMACHININGITEMSDRILL_VB>(i, lines);
            s_DrillVT.TOOL = Get_MachinginExObject<PARTMACHININGITEMSDRILL_VBTOOL>(i, lines);
            s_DrillVB.Add(s_DrillVT);
        }

        /// <summary>
        /// The parameter is the list itself, so the new item needs its own local name to avoid a
        /// clash.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void Get_HoleVert(int i, string[] lines, List<PARTMACHININGITEMSDRILL_VT> s_DrillVT)
        {
            PARTMACHININGITEMSDRILL_VT s_DrillVTItem = Get_MachinginExObject<PARTMACHININGITEMSDRILL_VT>(i, lines);
            s_DrillVTItem.TOOL = Get_MachinginExObject<PARTMACHININGITEMSDRILL_VTTOOL>(i, lines);
            s_DrillVT.Add(s_DrillVTItem);
        }

        /// <summary>
        /// Reads the macro name and branches on it. CUT and CUT_U become MACRO items with a TOOL,
        /// OUTLINE becomes the part contour, and any other name adds nothing to the result.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void Get_Macrh(int i, string[] lines, List<PARTMACHININGITEMSMACRO> list, PARTCONTOUR s_Contour)
        {
            PARTMACHININGITEMSMACRO s_Macro = new PARTMACHININGITEMSMACRO();

            // The name is the second token of the line after the header, so "NAME CUT" gives CUT.
            // That line must contain a space. The comparisons below are exact and case-sensitive,
            // so "cut" would match neither branch.
            s_Macro.NAME = lines[i + 1].Split(' ')[1];

            if (s_Macro.NAME == "CUT" || s_Macro.NAME == "CUT_U")
            {
                // The object that held NAME is discarded and replaced by one filled through
                // reflection. The stored name is whatever the generic reader copies from the
                // block's own lines, not this earlier assignment.
                s_Macro = Get_MachinginExObject<PARTMACHININGITEMSMACRO>(i, lines);

                s_Macro.TOOL = Get_MachinginExObject<PARTMACHININGITEMSMACROTOOL>(i, lines);
                list.Add(s_Macro);
            }
            else if (s_Macro.NAME == "OUTLINE")
            {
                // Builds the part outline from the same four markers, with the same line layouts
                // as the mill readers. It writes the result into the shared PARTCONTOUR instead of
                // adding it to a list.
                List<object> s_ContourLineArc = new List<object>();
                // Starting at 2 keeps the NAME line from being tested as a marker. A marker placed
                // right after it, at i + 2, would read its start point from the header line and
                // its OR from the NAME line.
                for (int icount = 2; lines[i + icount] != "<EndFeature>"; icount++)
                {
                    if (lines[i + icount] == "<LINE_M>")
                    {
                        PARTCONTOURLINE contourline = new PARTCONTOURLINE();
                        contourline.DIR = @"+";

                        contourline.START_PT = new PARTCONTOURLINESTART_PT();
                        contourline.START_PT.X = (lines[i + icount - 2].Split(' ')[1]).CastTo<float>();
                        contourline.START_PT.Y = (lines[i + icount - 2].Split(' ')[2]).CastTo<float>();
                        contourline.START_PT.Z = (lines[i + icount - 2].Split(' ')[3]).CastTo<float>();

                        contourline.OR = new PARTCONTOURLINEOR();
                        contourline.OR.X = (lines[i + icount - 1].Split(' ')[1]).CastTo<float>();
                        contourline.OR.Y = (lines[i + icount - 1].Split(' ')[2]).CastTo<float>();
                        contourline.OR.Z = (lines[i + icount - 1].Split(' ')[3]).CastTo<float>();

                        contourline.END_PT = new PARTCONTOURLINEEND_PT();
                        contourline.END_PT.X = (lines[i + icount + 1].Split(' ')[1]).CastTo<float>();
                        contourline.END_PT.Y = (lines[i + icount + 1].Split(' ')[2]).CastTo<float>();
                        contourline.END_PT.Z = (lines[i + icount + 1].Split(' ')[3]).CastTo<float>();
                        s_ContourLineArc.Add(contourline);
                    }
                    else if (lines[i + icount] == "<LineN>")
                    {
                        PARTCONTOURLINE contourline = new PARTCONTOURLINE();
                        contourline.DIR = @"+";

                        contourline.START_PT = new PARTCONTOURLINESTART_PT();
                        contourline.START_PT.X = (lines[i + icount - 2].Split(' ')[0]).CastTo<float>();
                        contourline.START_PT.Y = (lines[i + icount - 2].Split(' ')[1]).CastTo<float>();
                        contourline.START_PT.Z = (lines[i + icount - 2].Split(' ')[2]).CastTo<float>();

                        contourline.OR = new PARTCONTOURLINEOR();
                        contourline.OR.X = (lines[i + icount - 1].Split(' ')[1]).CastTo<float>();
                        contourline.OR.Y = (lines[i + icount - 1].Split(' ')[2]).CastTo<float>();
                        contourline.OR.Z = (lines[i + icount - 1].Split(' ')[3]).CastTo<float>();

                        contourline.END_PT = new PARTCONTOURLINEEND_PT();
                        contourline.END_PT.X = (lines[i + icount + 1].Split(' ')[0]).CastTo<float>();
                        contourline.END_PT.Y = (lines[i + icount + 1].Split(' ')[1]).CastTo<float>();
                        contourline.END_PT.Z = (lines[i + icount + 1].Split(' ')[2]).CastTo<float>();
                        s_ContourLineArc.Add(contourline);
                    }
                    else if (lines[i + icount] == "<ARC_M>")
                    {
                        PARTCONTOURARC contourarc = new PARTCONTOURARC();

                        contourarc.START_PT = new PARTCONTOURARCSTART_PT();
                        contourarc.START_PT.X = (lines[i + icount - 2].Split(' ')[1]).CastTo<float>();
                        contourarc.START_PT.Y = (lines[i + icount - 2].Split(' ')[2]).CastTo<float>();
                        contourarc.START_PT.Z = (lines[i + icount - 2].Split(' ')[3]).CastTo<float>();

                        contourarc.OR = new PARTCONTOURARCOR();
                        contourarc.OR.X = (lines[i + icount - 1].Split(' ')[1]).CastTo<float>();
                        contourarc.OR.Y = (lines[i + icount - 1].Split(' ')[2]).CastTo<float>();
                        contourarc.OR.Z = (lines[i + icount - 1].Split(' ')[3]).CastTo<float>();

                        contourarc.CENTRE = new PARTCONTOURARCCENTRE();
                        contourarc.DIR = lines[i + icount + 1];
                        contourarc.CENTRE.X = (lines[i + icount + 2].Split(' ')[1]).CastTo<float>();
                        contourarc.CENTRE.Y = (lines[i + icount + 2].Split(' ')[2]).CastTo<float>();
                        contourarc.CENTRE.Z = (lines[i + icount + 2].Split(' ')[3]).CastTo<float>();

                        contourarc.END_PT = new PARTCONTOURARCEND_PT();
                        contourarc.END_PT.X = (lines[i + icount + 4].Split(' ')[1]).CastTo<float>();
                        contourarc.END_PT.Y = (lines[i + icount + 4].Split(' ')[2]).CastTo<float>();
                        contourarc.END_PT.Z = (lines[i + icount + 4].Split(' ')[3]).CastTo<float>();
                        s_ContourLineArc.Add(contourarc);
                    }
                    else if (lines[i + icount] == "<ARC_N>")
                    {
                        PARTCONTOURARC contourarc = new PARTCONTOURARC();

                        contourarc.START_PT = new PARTCONTOURARCSTART_PT();
                        contourarc.START_PT.X = (lines[i + icount - 2].Split(' ')[0]).CastTo<float>();
                        contourarc.START_PT.Y = (lines[i + icount - 2].Split(' ')[1]).CastTo<float>();
                        contourarc.START_PT.Z = (lines[i + icount - 2].Split(' ')[2]).CastTo<float>();

                        contourarc.OR = new PARTCONTOURARCOR();
                        contourarc.OR.X = (lines[i + icount - 1].Split(' ')[1]).CastTo<float>();
                        contourarc.OR.Y = (lines[i + icount - 1].Split(' ')[2]).CastTo<float>();
                        contourarc.OR.Z = (lines[i + icount - 1].Split(' ')[3]).CastTo<float>();

                        contourarc.CENTRE = new PARTCONTOURARCCENTRE();
                        contourarc.DIR = lines[i + icount + 1];
                        contourarc.CENTRE.X = (lines[i + icount + 2].Split(' ')[0]).CastTo<float>();
                        contourarc.CENTRE.Y = (lines[i + icount + 2].Split(' ')[1]).CastTo<float>();
                        contourarc.CENTRE.Z = (lines[i + icount + 2].Split(' ')[2]).CastTo<float>();

                        contourarc.END_PT = new PARTCONTOURARCEND_PT();
                        contourarc.END_PT.X = (lines[i + icount + 4].Split(' ')[0]).CastTo<float>();
                        contourarc.END_PT.Y = (lines[i + icount + 4].Split(' ')[1]).CastTo<float>();
                        contourarc.END_PT.Z = (lines[i + icount + 4].Split(' ')[2]).CastTo<float>();
                        s_ContourLineArc.Add(contourarc);
                    }
                }
                // Assigned only after the scan. This replaces whatever an earlier OUTLINE block
                // stored in the same contour object.
                s_Contour.Items = s_ContourLineArc.ToArray();
            }
        }

        /// <summary>
        /// The groove readers share the item-plus-TOOL pattern. This one is called for both
        /// "&lt;Groove_Vert_Y" and "&lt;Grove_VYT" headers, so both spellings produce identical
        /// items.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void Get_GroveVertY(int i, string[] lines, List<PARTMACHININGITEMSGRCUT_VYT> s_GrCutVYT)
        {
            PARTMACHININGITEMSGRCUT_VYT s_GrcutVYT = Get_MachinginExObject<PARTMACHININGITEMSGRCUT_VYT>(i, lines);
            s_GrcutVYT.TOOL = Get_MachinginExObject<PARTMACHININGITEMSGRCUT_VYTTOOL>(i, lines);
            s_GrCutVYT.Add(s_GrcutVYT);
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void Get_GroveVertX(int i, string[] lines, List<PARTMACHININGITEMSGRCUT_VXT> s_GrCutVXT)
        {
            PARTMACHININGITEMSGRCUT_VXT s_GrcutVYT = Get_MachinginExObject<PARTMACHININGITEMSGRCUT_VXT>(i, lines);
            s_GrcutVYT.TOOL = Get_MachinginExObject<PARTMACHININGITEMSGRCUT_VXTTOOL>(i, lines);
            s_GrCutVXT.Add(s_GrcutVYT);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void Get_GroveVXY(int i, string[] lines, List<PARTMACHININGITEMSGRCUT_VXYT> s_GrCutVXYT)
        {
            PARTMACHININGITEMSGRCUT_VXYT s_GrcutVXY = Get_MachinginExObject<PARTMACHININGITEMSGRCUT_VXYT>(i, lines);
            s_GrcutVXY.TOOL = Get_MachinginExObject<PARTMACHININGITEMSGRCUT_VXYTTOOL>(i, lines);
            s_GrCutVXYT.Add(s_GrcutVXY);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void Get_GroveVXB(int i, string[] lines, List<PARTMACHININGITEMSGRCUT_VXB> s_GrCutVXB)
        {
            PARTMACHININGITEMSGRCUT_VXB s_GrcutVXB = Get_MachinginExObject<PARTMACHININGITEMSGRCUT_VXB>(i, lines);
            s_GrcutVXB.TOOL = Get_MachinginExObject<PARTMACHININGITEMSGRCUT_VXBTOOL>(i, lines);
            s_GrCutVXB.Add(s_GrcutVXB);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void Get_GroveVYB(int i, string[] lines, List<PARTMACHININGITEMSGRCUT_VYB> s_GrCutVYB)
        {
            PARTMACHININGITEMSGRCUT_VYB s_GrcutVYB = Get_MachinginExObject<PARTMACHININGITEMSGRCUT_VYB>(i, lines);
            s_GrcutVYB.TOOL = Get_MachinginExObject<PARTMACHININGITEMSGRCUT_VYBTOOL>(i, lines);
            s_GrCutVYB.Add(s_GrcutVYB);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void Get_GroveVXYB(int i, string[] lines, List<PARTMACHININGITEMSGRCUT_VXYB> s_GrCutVXYB)
        {
            PARTMACHININGITEMSGRCUT_VXYB s_GrcutVXYB = Get_MachinginExObject<PARTMACHININGITEMSGRCUT_VXYB>(i, lines);
            s_GrcutVXYB.TOOL = Get_MachinginExObject<PARTMACHININGITEMSGRCUT_VXYBTOOL>(i, lines);
            s_GrCutVXYB.Add(s_GrcutVXYB);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void Get_MReccessVXY(int i, string[] lines, List<PARTMACHININGITEMSMDR_VXYT> s_MDRVXYT)
        {
            PARTMACHININGITEMSMDR_VXYT s_MDRVXY = Get_MachinginExObject<PARTMACHININGITEMSMDR_VXYT>(i, lines);
            s_MDRVXY.TOOL = Get_MachinginExObject<PARTMACHININGITEMSMDR_VXYTTOOL>(i, lines);
            s_MDRVXYT.Add(s_MDRVXY);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void Get_MReccessVXB(int i, string[] lines, List<PARTMACHININGITEMSMDR_VXB> s_MDRVXB)
        {
            PARTMACHININGITEMSMDR_VXB s_MDRVXB_Item = Get_MachinginExObject<PARTMACHININGITEMSMDR_VXB>(i, lines);
            s_MDRVXB_Item.TOOL = Get_MachinginExObject<PARTMACHININGITEMSMDR_VXBTOOL>(i, lines);
            s_MDRVXB.Add(s_MDRVXB_Item);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void Get_MReccessVYB(int i, string[] lines, List<PARTMACHININGITEMSMDR_VYB> s_MDRVYB)
        {
            PARTMACHININGITEMSMDR_VYB s_MDRVYB_Item = Get_MachinginExObject<PARTMACHININGITEMSMDR_VYB>(i, lines);
            s_MDRVYB_Item.TOOL = Get_MachinginExObject<PARTMACHININGITEMSMDR_VYBTOOL>(i, lines);
            s_MDRVYB.Add(s_MDRVYB_Item);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void Get_MReccessVXYB(int i, string[] lines, List<PARTMACHININGITEMSMDR_VXYB> s_MDRVXYB)
        {
            PARTMACHININGITEMSMDR_VXYB s_MDRVXYB_Item = Get_MachinginExObject<PARTMACHININGITEMSMDR_VXYB>(i, lines);
            s_MDRVXYB_Item.TOOL = Get_MachinginExObject<PARTMACHININGITEMSMDR_VXYBTOOL>(i, lines);
            s_MDRVXYB.Add(s_MDRVXYB_Item);
        }

        /// <summary>
        /// Each edge reader replaces a single EDGEINFOS property. It depends on EDGEINFOS having
        /// been created before the pass, since it never creates that object itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void Get_EdgeRight(int i, string[] lines, PART homeProductModel)
        {
            homeProductModel.EDGEINFOS.EDGE_RIGHT = Get_MachinginExObject<PARTEDGEINFOSEDGE_RIGHT>(i, lines);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void Get_EdgeLeft(int i, string[] lines, PART homeProductModel)
        {
            homeProductModel.EDGEINFOS.EDGE_LEFT = Get_MachinginExObject<PARTEDGEINFOSEDGE_LEFT>(i, lines);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void Get_EdgeBack(int i, string[] lines, PART homeProductModel)
        {
            homeProductModel.EDGEINFOS.EDGE_BACK = Get_MachinginExObject<PARTEDGEINFOSEDGE_BACK>(i, lines);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void Get_EdgeFront(int i, string[] lines, PART homeProductModel)
        {
            homeProductModel.EDGEINFOS.EDGE_FRONT = Get_MachinginExObject<PARTEDGEINFOSEDGE_FRONT>(i, lines);
        }

        /// <summary>
        /// Both workgroup header forms arrive here and become the same PARTWGOBJ type, read
        /// entirely through reflection with no TOOL object.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void Get_workgroup(int i, string[] lines, List<PARTWGOBJ> lsits)
        {
            PARTWGOBJ s_WGOBJ = Get_MachinginExObject<PARTWGOBJ>(i, lines);
            lsits.Add(s_WGOBJ);
        }

        /// <summary>
        /// The generic block reader. It scans the lines after the header up to
        /// "&lt;/FentavanFeature&gt;". On each line it splits on single spaces and treats token 0 as
        /// a property name on T. Names that T does not declare are ignored. Repeated names
        /// overwrite earlier ones, so the last value wins.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static T Get_MachinginExObject<T>(int i, string[] lines) where T : new()
        {
            // T needs a parameterless constructor. Every property that no line in the block names
            // keeps the default value that constructor gives it.
            T Object = new T();

            // Starts one line past the header, so the header's own text is never parsed as a
            // property. The closing line must exist after the header, or the index runs past the
            // end of the array.
            for (int iline = 1; lines[i + iline] != "</FentavanFeature>"; iline++)
            {
                // Splits on single spaces only. "DEPTH 5" gives two tokens, but "DEPTH  5" with
                // two spaces gives three, and no branch below accepts three tokens for an ordinary
                // name, so that value is ignored.
                string[] pnameValue = lines[i + iline].Split(' ');
                string pname = pnameValue[0];

                // DIAMETER lines are stored under DIAMETERS. The rename happens before the generic
                // lookup, so a property literally named DIAMETER is never set from the file.
                if (pname == "DIAMETER")
                {
                    pname = "DIAMETERS";
                }
                else if (pname == "POINT")//存储所有的点的信息
                {
                    // When T declares POINT, the raw value is kept as one string. A line with
                    // exactly one value stores that value, and any other token count stores an
                    // empty string.
                    PropertyInfo POINT = Object.GetType().GetProperty("POINT");
                    if (POINT != null)
                    {
                        string pointVaule = "";
                        if (pnameValue.Length == 2)
                        {
                            pointVaule = pnameValue[1];
                        }
                        POINT.SetValue(Object, pointVaule, null);
                        // POINTSTR receives the same text, so after a POINT line both properties
                        // hold identical values.
                        Object.GetType().GetProperty("POINTSTR").SetValue(Object, pointVaule, null);
                    }
                }
                else if (pname == "Dir")
                {
                    // A Dir line is stored in DIR as a float converted by CastTo. The generic
                    // lookup below searches for the name as written, and GetProperty is
                    // case-sensitive, so "Dir" and "DIR" count as different names there.
                    PropertyInfo POINT = Object.GetType().GetProperty("DIR");
                    if (POINT != null)
                    {
                        string pointVaule = "";
                        if (pnameValue.Length == 2)
                        {
                            pointVaule = pnameValue[1];
                        }
                        POINT.SetValue(Object, pointVaule.CastTo<float>(), null);
                    }
                }
                else if (pname == "DESCRIPTION")
                {
                    // DESCRIPTION keeps only the first word after the name: "DESCRIPTION left
                    // panel" sets "left". When there is exactly one word, the generic step below
                    // writes the same value a second time.
                    PropertyInfo POINT = Object.GetType().GetProperty("DESCRIPTION");
                    if (POINT != null && pnameValue.Length > 1)
                    {
                        POINT.SetValue(Object, pnameValue[1], null);
                    }
                }

                // Special-cased names still fall through to this step. A DIAMETER line, for
                // example, is finally set here under DIAMETERS.
                PropertyInfo propinfo = Object.GetType().GetProperty(pname);

                if (propinfo != null)
                {
                    // A bare name with no value on its line sets the property to an empty string.
                    if (pnameValue.Length == 1)
                    {
                        Object.GetType().GetProperty(pname).SetValue(Object, string.Empty, null);
                    }
                    else if (pnameValue.Length == 2 || pnameValue[0] == "POINTSTR")
                    {
                        // For a single value, a float property gets the CastTo result, a string
                        // property gets the text as it is, and any other property type receives
                        // null. POINTSTR always takes token 1 whatever its token count, so a
                        // string POINTSTR given "POINTSTR 1 2 3" stores "1".
                        Object objValue = null;

                        if (propinfo.PropertyType == typeof(float))
                        {
                            objValue = (pnameValue[1]).CastTo<float>();
                        }
                        else if (propinfo.PropertyType == typeof(string))
                        {
                            objValue = (pnameValue[1]);
                        }
                        propinfo.SetValue(Object, objValue, null);
                    }
                    else if (pnameValue.Length == 4)
                    {
                        // Three values are accepted only for these five point-like names. Example:
                        // "CENTRE 50 25 0" sets CENTRE to a new object with X=50, Y=25 and Z=0.
                        // Any other name followed by three values is ignored.
                        if (pnameValue[0] == "POINT" || pnameValue[0] == "CENTRE" || pnameValue[0] == "START_PT" || pnameValue[0] == "END_PT" || pnameValue[0] == "OR")
                        {
                            // Activator needs a parameterless constructor on the property's type,
                            // and that type must declare X, Y and Z properties that accept a
                            // float.
                            Object newobj = Activator.CreateInstance(propinfo.PropertyType);
                            newobj.GetType().GetProperty("X").SetValue(newobj, (pnameValue[1]).CastTo<float>());
                            newobj.GetType().GetProperty("Y").SetValue(newobj, (pnameValue[2]).CastTo<float>());
                            newobj.GetType().GetProperty("Z").SetValue(newobj, (pnameValue[3]).CastTo<float>());
                            Object.GetType().GetProperty(pname).SetValue(Object, newobj, null);
                        }
                    }
                }
            }
            return Object;
        }

        /// <summary>
        /// Every key and value line up to the closing line is copied onto PARTHEADER, which then
        /// replaces any header already on the model.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void Get_Partdefine(int i, string[] lines, PART homeProductModel)
        {
            homeProductModel.HEADER = Get_MachinginExObject<PARTHEADER>(i, lines);
        }

        /// <summary>
        /// Removes exactly one trailing apostrophe: "W 600'" becomes "W 600", "A''" becomes "A'",
        /// and text without one comes back unchanged. It runs on every line before parsing, so
        /// exact comparisons such as "&lt;EndFeature&gt;" still match lines written with an
        /// apostrophe.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string TrimEnd(string value)
        {
            if (!value.EndsWith("'")) return value;
            return value.Remove(value.Length - 1, 1);
        }

        /// <summary>
        /// Reads the whole file and splits it only on CRLF pairs, so a file using bare LF endings
        /// stays one long line. RemoveEmptyEntries drops blank lines, so offsets such as "two lines
        /// above a marker" count only non-empty lines. Empty or whitespace-only content returns
        /// null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string[] ReadFxmFile(string filename)
        {
            // GetEncoding picks the code page by name. The using block disposes the reader on both
            // return paths.
            using (StreamReader reader = new StreamReader(filename, Encoding.GetEncoding("GB2312")))
            {
                string content = reader.ReadToEnd();

                if (!string.IsNullOrWhiteSpace(content))
                {
                    string[] strs = content.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
                    for (int i = 0; i < strs.Length; i++)
                    {
                        // Trimming happens before any parsing, so every tag test and every token
                        // split sees lines without their trailing apostrophe.
                        strs[i] = TrimEnd(strs[i]);
                    }
                    reader.Close();
                    return strs;
                }
                return null;
            }
        }

        /// <summary>
        /// Applies the same CRLF splitting, blank-line removal and apostrophe trimming as
        /// ReadFxmFile to text already in memory, with no decoding step.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string[] ReadFxmFileText(string fxmString)
        {
            // StringReader rejects a null argument with ArgumentNullException, so a null string
            // fails here, before any parsing starts.
            using (StringReader reader = new StringReader(fxmString))
            {
                string content = reader.ReadToEnd();

                if (!string.IsNullOrWhiteSpace(content))
                {
                    string[] strs = content.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
                    for (int i = 0; i < strs.Length; i++)
                    {
                        strs[i] = TrimEnd(strs[i]);
                    }
                    reader.Close();
                    return strs;
                }
                // Returns null rather than an empty array for empty or whitespace-only text, the
                // same as ReadFxmFile.
                return null;
            }
        }
    }
}
