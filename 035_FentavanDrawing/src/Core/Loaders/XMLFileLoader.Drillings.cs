using Fentavan.Drawing.Core.Enums;
using Fentavan.Drawing.Core.Helpers;
using Fentavan.Drawing.Domain.Models;
using Fentavan.Drawing.Uility;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Xml.Serialization;

namespace Fentavan.Drawing.Core.Loaders
{
    public partial class XMLFileLoader : AbstractFileLoader, IFileLoader
    {
        /// <summary>
        /// AddHeaderInformation must run first, because the filters below read mfHeight,
        /// mfLength and mfWidth, which are only set there. The z match is a string comparison,
        /// so mfHeight.ToString() has to produce exactly the text in the file, for example "18"
        /// does not match "18.0". The other list parameters are not touched here.
        /// </summary>
        void AddDrillings(List<PARTMACHININGITEMSDRILL_VT> VT_items, 
                List<PARTMACHININGITEMSDRILL_VB> VB_items, 
                List<PARTMACHININGITEMSMDR_VXB> VX__items, 
                List<PARTMACHININGITEMSMDR_VYB> VY__items, 
                List<PARTMACHININGITEMSMDR_VXT> VX_items, 
                List<PARTMACHININGITEMSMDR_VYT> VY_items, 
                List<PARTMACHININGITEMSMDR_VXYB> VXY_items, 
                List<PARTMACHININGITEMSMDR_VXYT> VXY_items_0, 
                pxmPartProgramsProgramOperation[] operations)
        {
            //Get Vert items ~ skip some items
            //Filtering
            pxmPartProgramsProgramOperation[] topItems = operations.Where(a => a.type == "DRILL_____" && (a.transform.z == this.mfHeight.ToString() || a.transform.z == "2278")).ToArray();

            //Get Horizontal Operations
            var xyz = operations.Except(topItems).Where(a => a.type == "DRILL_____" && a.transform.x != "20481" && a.transform.x != "0").Where(IsAwayFromPartEdges).ToArray();
            //Merge above into Top Operations
            topItems = topItems.Union(xyz).ToArray();


            // Union drops duplicates under default equality, so an operation picked by both
            // filters is added once. Each operation goes to exactly one list.
            foreach (var operation in topItems)
            {
                var transform = operation.transform;
                // Uid is optional and becomes null when absent. DE and DIA are required: a missing
                // one makes FirstOrDefault return null and .value throws.
                var attribute = operation.attributes.FirstOrDefault(p => p.name == "Uid");
                var seqNum = operation.sequencenum;

                // If-TEST for VT/VB drilling 
                if (operation.transform.z == "2278")
                {
                    //Add Blind drillings
                    var vs = new PARTMACHININGITEMSDRILL_VB();
                    vs.IP = new PARTMACHININGITEMSDRILL_VBIP();
                    vs.IP.X = (transform.x).CastTo<float>();
                    vs.IP.Y = (transform.y).CastTo<float>();
                    vs.IP.Z = (transform.z).CastTo<float>();

                    vs.DE = operation.attributes.FirstOrDefault(i => i.name == "DE").value.CastTo<float>();
                    vs.DIA = operation.attributes.FirstOrDefault(i => i.name == "DIA").value.CastTo<float>();
                    vs.TOOL = new PARTMACHININGITEMSDRILL_VBTOOL();
                    vs.Uid = attribute?.value;
                    vs.SequenceNum = seqNum;
                    VB_items.Add(vs);
                }
                else if (operation.transform.z == mfHeight.ToString())
                {
                    //Add Blind drillings
                    var vs = new PARTMACHININGITEMSDRILL_VT();
                    vs.IP = new PARTMACHININGITEMSDRILL_VTIP();
                    vs.IP.X = (transform.x).CastTo<float>();
                    vs.IP.Y = (transform.y).CastTo<float>();
                    vs.IP.Z = (transform.z).CastTo<float>();
                    vs.DE = operation.attributes.FirstOrDefault(i => i.name == "DE").value.CastTo<float>();
                    vs.DIA = operation.attributes.FirstOrDefault(i => i.name == "DIA").value.CastTo<float>();
                    vs.TOOL = new PARTMACHININGITEMSDRILL_VTTOOL();
                    vs.Uid = attribute?.value;
                    vs.SequenceNum = seqNum;
                    VT_items.Add(vs);
                }
                // Add Bottom drillings
                else if(transform.z.CastTo<float>() < this.mfHeight/2) 
                {
                    //Add Blind drillings
                    var vs = new PARTMACHININGITEMSDRILL_VB();
                    vs.IP = new PARTMACHININGITEMSDRILL_VBIP();
                    vs.IP.X = (transform.x).CastTo<float>();
                    vs.IP.Y = (transform.y).CastTo<float>();
                    vs.IP.Z = (transform.z).CastTo<float>();
                    vs.DE = operation.attributes.FirstOrDefault(i => i.name == "DE").value.CastTo<float>();
                    vs.DIA = operation.attributes.FirstOrDefault(i => i.name == "DIA").value.CastTo<float>();
                    vs.TOOL = new PARTMACHININGITEMSDRILL_VBTOOL();
                    vs.Uid = attribute?.value;
                    vs.SequenceNum = seqNum;
                    vs.FILTERED = -1f;
                    VB_items.Add(vs);
                }
                else
                {
                    //Add Blind drillings
                    var vs = new PARTMACHININGITEMSDRILL_VT();
                    vs.IP = new PARTMACHININGITEMSDRILL_VTIP();
                    vs.IP.X = (transform.x).CastTo<float>();
                    vs.IP.Y = (transform.y).CastTo<float>();
                    vs.IP.Z = (transform.z).CastTo<float>();
                    vs.DE = operation.attributes.FirstOrDefault(i => i.name == "DE").value.CastTo<float>();
                    vs.DIA = operation.attributes.FirstOrDefault(i => i.name == "DIA").value.CastTo<float>();
                    vs.TOOL = new PARTMACHININGITEMSDRILL_VTTOOL();
                    vs.Uid = attribute?.value;
                    vs.SequenceNum = seqNum;
                    vs.FILTERED = -1f;
                    VT_items.Add(vs);
                }
            }
        }
        // All of the edges with x and y coordinates bring together this focus has been set
        void AddDescriptionSettings(FxmEntity fxm, pxmPart part)
        {
            // The contour is rebuilt from scratch. x and y carry the end of the previous segment,
            // so each segment starts where the last one ended, beginning at the contour's own
            // start point.
            fxm.Part.CONTOUR = new PARTCONTOUR();
            List<object> listOfLinesAndArcs = new List<object>();
            //Initalize X-Y-z values of Global parameters which is the starting coordinates
            var x = part.description.contour.x.CastTo<float>();
            var y = part.description.contour.y.CastTo<float>();
            var z = part.description.contour.z.CastTo<float>();

            //Sort the coordinate contour segments in the order of their incrementation
            var sorted_segments = part.description.contour.segment.OrderBy(i => i.number).ToList();
            //Calculate whether it is clockwise move, for the coordinates list
            bool isClockWise = IsClockWise(sorted_segments, x, y);
            foreach (var segment in sorted_segments)
            {

                //Local Parameters initialized
                float x1 = 0;
                float y1 = 0;
                float z1 = 0;
                x1 = segment.x.CastTo<float>();
                y1 = segment.y.CastTo<float>();
                z1 = z;
                //Initialize OR_X parameter.
                float thickness = 0;

                // Read the edge thickness of the segment
                float.TryParse(part.description.edges.FirstOrDefault(i => i.x == segment.x_edge)?.thickness, out thickness);

                // Calculate Radius for Arc segments with bulge factor
                if (string.IsNullOrEmpty(segment.bulge))
                {
                    #region CONTOURLINES
                    //Create drilling Line
                    var line = new PARTCONTOURLINE();
                    line.DIR = ((int)DIR.DXFL).ToString();
                    line.START_PT = new PARTCONTOURLINESTART_PT();
                    line.START_PT.X = x;
                    line.START_PT.Y = y;
                    line.START_PT.Z = z;
                    line.OR = new PARTCONTOURLINEOR();
                    line.END_PT = new PARTCONTOURLINEEND_PT();
                    line.END_PT.X = x1;
                    line.END_PT.Y = y1;
                    line.END_PT.Z = z1;
                    line.OR.X = thickness;
                    x = x1;
                    y = y1;
                    listOfLinesAndArcs.Add(line);
                    #endregion
                }
                else
                {
                    //Calculate bulge and ARC factors bulge starts from here
                    #region CONTOURARCS
                    //Create a ARC from the Editor Segment calculated values
                    var arc = new PARTCONTOURARC();

                    //Calculate & Set arc_size value which is nonmenclature of bulge value
                    var sb = segment.bulge.CastTo<float>();
                    // This value is overwritten below once the bulge size is known.
                    arc.ArcSize = 1;

                    //Set  Arc direction which depends on the Details of Editor
                    string countour_arc_direction = null;
                    // The arc direction comes from both the bulge sign and the contour winding, so
                    // the same bulge maps to opposite codes on clockwise and anticlockwise
                    // contours.
                    if (!isClockWise)
                    {
                        //Anti clock-wise
                        countour_arc_direction = sb > 0 ? ((int)DIR.XAAC).ToString() : ((int)DIR.XALC).ToString();
                    }
                    else
                    {
                        //Clock-wise
                        countour_arc_direction = sb > 0 ? ((int)DIR.XALC).ToString() : ((int)DIR.XAAC).ToString();
                    }
                    // Set Z value
                    z1 = z;
                    //1  Start points 
                    arc.START_PT = new PARTCONTOURARCSTART_PT();
                    arc.START_PT.X = x;
                    arc.START_PT.Y = y;
                    arc.START_PT.Z = z;
                    //Set End Points to OR field
                    arc.OR = new PARTCONTOURARCOR();
                    arc.END_PT = new PARTCONTOURARCEND_PT();
                    arc.END_PT.X = x1;
                    arc.END_PT.Y = y1;
                    arc.END_PT.Z = z1;
                    //Compute the arc's centre with the help of Start and End points and arc's bulge 
                    double[] sP = { arc.START_PT.X, arc.START_PT.Y };//Convert them into 2D start and end points;
                    double[] ePT = { arc.END_PT.X, arc.END_PT.Y };

                    // Init Arc,  Centre X and Centre Y values
                    var arcCentre = CalculateArcPoints(sP, ePT, sb);
                    //Resolved Centre points
                    arc.CENTRE = new PARTCONTOURARCCENTRE();
                    arc.CENTRE.X = arcCentre[0].CastTo<float>();
                    arc.CENTRE.Y = arcCentre[1].CastTo<float>();
                    arc.CENTRE.Z = z;
                    //Set Arc Direction 
                    arc.DIR = countour_arc_direction;
                    // A bulge above 1 means a sweep of more than 180 degrees, which is marked as
                    // the large arc. The sign only gives the direction, so its magnitude is tested.
                    arc.ArcSize = Math.Abs(sb) > 1 ? 1 : 0;

                    //Reset the  X and Y co-ordinates to Origin points x and y
                    x = x1;
                    y = y1;
                    arc.OR.X = thickness;

                    //Add these Coordinates to the list of arc structires
                    listOfLinesAndArcs.Add(arc);
                    #endregion
                }

            }
            // Items keeps lines and arcs mixed in segment order, so consumers must check each
            // element's type.
            fxm.Part.CONTOUR.Items = listOfLinesAndArcs.ToArray();
        }
        /// <summary>
        /// Compute the arc's centre point with the help of Start and End Points Coordinates
        /// </summary>
        /// <param name="p1">Start Point</param>
        /// <param name="p2">End Point</param>
        /// <param name="sb">Bulge Value</param>
        /// <returns>double values</returns>
        double[] CalculateArcPoints(double[] p1, double[] p2, float sb)
        {
            // Bulge is tan(sweep/4). The centre is the chord midpoint moved along the chord's
            // perpendicular by ratio1/2 times the chord vector. For example, from (0,0) to (2,0)
            // with bulge 1, ratio1 is 0 and the centre is (1,0), a semicircle.
            double[] res = new double[2];
            if (sb != 0)
            {
                double ratio1 = ((1 / sb - sb) / 2);
                res[0] = (p1[0] + p2[0] - ratio1 * (p2[1] - p1[1])) / 2;
                res[1] = (p1[1] + p2[1] + ratio1 * (p2[0] - p1[0])) / 2;
            }
            else
            {
                // A zero bulge would divide by zero; callers only pass non-empty bulge text, but
                // the text "0" still reaches this throw.
                throw new Exception("Bulge is ZERO");
            }
            return res;
        }
        /// <summary>
        ///  Rotate a point around another point by the given angle in degrees
        /// </summary>
        /// <param name="pontP"></param>
        /// <param name="pointQ"></param>
        /// <param name="ang"></param>
        /// <returns></returns>
        private static PointF rotateAPoint(PointF pontP, PointF pointQ, float ang)
        {
            PointF point;
            point = new PointF();

            //Convert degress to radius because Math.Cos uses radians.
            double angTemp = (ang * Math.PI / 180);

            //Now apply the rotation.
            double qx = (pointQ.X - pontP.X) * Math.Cos(angTemp) + (pointQ.Y - pontP.Y) * Math.Sin(angTemp) + pontP.X;
            double qy = -((pointQ.X - pontP.X)) * Math.Sin(angTemp) + (pointQ.Y - pontP.Y) * Math.Cos(angTemp) + pontP.Y;

            point.X = Convert.ToSingle(qx);
            point.Y = Convert.ToSingle(qy);

            return point;
        }

        /// <summary>
        /// The signed area is summed with the trapezoid rule, starting from the contour start
        /// point. Only a closed contour, whose last segment returns to the start, gives the true
        /// area, because no closing edge is added.
        /// </summary>
        public static bool IsClockWise(List<pxmPartDescriptionContourSegment> seglist, float startX, float startY)
        {
            bool retvalue = false;
            double sum = 0.0;
            float currentX;
            float currentY = 0;
            foreach (var v in seglist)
            {
                currentX = v.x.CastTo<float>();
                currentY = v.y.CastTo<float>();
                // For example, the square (0,0)->(1,0)->(1,1)->(0,1)->(0,0) sums to 1, which is
                // positive, so it is anticlockwise and the method returns false.
                sum += -0.5 * (currentY + startY) * (currentX - startX);
                startX = currentX;
                startY = currentY;
            }
            // A zero sum, such as from an empty list or collinear points, counts as clockwise.
            if (sum > 0.0)
            {
                retvalue = false;
            }
            else
            {
                retvalue = true;
            }
            return retvalue;
        }


        void AddHeaderInformation(FxmEntity fxm, pxmPart part)
        {
            fxm.Part.HEADER = new PARTHEADER();
            fxm.Part.HEADER.SIZE = new PARTHEADERSIZE();
            fxm.Part.HEADER.ARTICLE = part.article;
            fxm.Part.HEADER.BARCODE = part.barcode;
            fxm.Part.HEADER.PART_ID = part.id;

            // At most four edge profiles are copied. Missing ones become "", and any edges past
            // the fourth are ignored.
            int count = part.description.edges.Length;
            fxm.Part.HEADER.EDGE_1_PRF = count > 0 ? part.description.edges[0].thickness : "";
            fxm.Part.HEADER.EDGE_2_PRF = count > 1 ? part.description.edges[1].thickness : "";
            fxm.Part.HEADER.EDGE_3_PRF = count > 2 ? part.description.edges[2].thickness : "";
            fxm.Part.HEADER.EDGE_4_PRF = count > 3 ? part.description.edges[3].thickness : "";

            // A PANEL attribute is required; without it this line throws.
            fxm.Part.HEADER.NAME = part.description.attributes.FirstOrDefault(i => i.name == "PANEL").value;
            fxm.Part.HEADER.SIZE.X = part.description.dimension.width.CastTo<float>();
            fxm.Part.HEADER.SIZE.Y = part.description.dimension.depth.CastTo<float>();
            fxm.Part.HEADER.SIZE.Z = part.description.dimension.height.CastTo<float>();

            // These fields feed IsAwayFromPartEdges and the thickness tests in AddDrillings, so
            // this method has to run before that one.
            mfLength = fxm.Part.HEADER.SIZE.X;
            mfWidth = fxm.Part.HEADER.SIZE.Y;

            mfHeight = fxm.Part.HEADER.SIZE.Z;

            fxm.Part.HEADER.PATTERN_ROT = 1f;
        }

        private bool IsAwayFromPartEdges(pxmPartProgramsProgramOperation a)
        {
            // Keeps only operations lying more than 0.1 from all four panel borders; both x and y
            // are parsed on every check.
            return !(Math.Abs(a.transform.x.CastTo<float>()) < 0.1) && !(Math.Abs(a.transform.x.CastTo<float>() - mfLength) < 0.1) && !(Math.Abs(a.transform.y.CastTo<float>()) < 0.1) && !(Math.Abs(a.transform.y.CastTo<float>() - mfWidth) < 0.1);
        }
    }
}
