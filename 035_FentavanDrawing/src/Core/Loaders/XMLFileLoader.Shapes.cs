/*
 * Turns the drilling operations of a parsed part program into drill records and files each one
 * into a caller-supplied list for its direction. For every DRILLING operation, three orientation
 * angles are read in degrees and converted to radians. They are then used to turn the vector (0,
 * 0, 1) one axis at a time through RotationService. The rounded components of the resulting vector
 * pick the branch, with Z tested first, then Y, then X. Each branch copies position, attributes,
 * identifier and sequence number into a new record, and keeps it only if every coordinate lies
 * inside ±10000. The edge test reads mfLength and mfWidth from this instance, so they must hold
 * the intended limits before the call.
 */
namespace Fentavan.Drawing.Core.Loaders
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using Fentavan.Drawing.Uility;
    using Fentavan.Drawing.Domain.Models;
    using Fentavan.Drawing.Core.Services;
    using Svg;
    using Svg.DataTypes;
    using Svg.Pathing;
    using System.Runtime.CompilerServices;
    using MathNet.Numerics.LinearAlgebra;

    public partial class XMLFileLoader : AbstractFileLoader, IFileLoader
    {
        #region XML File

        /// <summary>
        /// Sorts the drilling operations of the XML program into the drill lists by direction.
        /// </summary>
        /// <param name="drillHxn">Horizontal drills in negative X direction.</param>
        /// <param name="drillHyn">Horizontal drills in negative Y direction.</param>
        /// <param name="drillHxp">Horizontal drills in positive X direction.</param>
        /// <param name="drillHyp">Horizontal drills in positive Y direction.</param>
        /// <param name="drillVt">Vertical drills from the top.</param>
        /// <param name="drillVb">Vertical drills from the bottom.</param>
        /// <param name="mdrVxb">Vertical X bottom multi drills.</param>
        /// <param name="mdrVyb">Vertical Y bottom multi drills.</param>
        /// <param name="mdrVxt">Vertical X top multi drills.</param>
        /// <param name="mdrVyt">Vertical Y top multi drills.</param>
        /// <param name="mdrVxyb">Vertical XY bottom multi drills.</param>
        /// <param name="mdrVxyt">Vertical XY top multi drills.</param>
        /// <param name="operations">The program operations.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void GetShapeFromXML(
            List<PARTMACHININGITEMSDRILL_HXN> drillHxn,
            List<PARTMACHININGITEMSDRILL_HYN> drillHyn,
            List<PARTMACHININGITEMSDRILL_HXP> drillHxp,
            List<PARTMACHININGITEMSDRILL_HYP> drillHyp,
            List<PARTMACHININGITEMSDRILL_VT> drillVt,
            List<PARTMACHININGITEMSDRILL_VB> drillVb,
            List<PARTMACHININGITEMSMDR_VXB> mdrVxb,
            List<PARTMACHININGITEMSMDR_VYB> mdrVyb,
            List<PARTMACHININGITEMSMDR_VXT> mdrVxt,
            List<PARTMACHININGITEMSMDR_VYT> mdrVyt,
            List<PARTMACHININGITEMSMDR_VXYB> mdrVxyb,
            List<PARTMACHININGITEMSMDR_VXYT> mdrVxyt,
            pxmPartProgramsProgramOperation[] operations)
        {
            // Operations of any other kind are skipped. The lists are only appended to and never
            // cleared, so entries already in them stay.
            foreach (var item in operations.Where(para => para.feature.kind == "DRILLING"))
            {
                // A hole counts as an edge hole when X or Y lies within 0.1 of zero or of the far
                // limit held in this.mfLength (X) or this.mfWidth (Y). For example, x = 0.05
                // or x = this.mfLength - 0.08 both match. Only the vertical branches use this
                // flag.
                bool isEdge = (Math.Abs(item.transform.x.CastTo<float>()) < 0.1) || (Math.Abs(item.transform.x.CastTo<float>() - this.mfLength) < 0.1) || (Math.Abs(item.transform.y.CastTo<float>()) < 0.1) || (Math.Abs(item.transform.y.CastTo<float>() - this.mfWidth) < 0.1);

                // float.Parse uses the current culture and throws on a null or malformed string,
                // which ends the whole method. A value such as 90 later becomes 90 / 180 * π ≈
                // 1.5708 radians.
                float nvx = float.Parse(item.transform.orx);
                float nvy = float.Parse(item.transform.ory);
                float nvz = float.Parse(item.transform.orz);

                // Starting direction before any turn. After the loop, its third component is what
                // the two vertical branches test.
                var nV = Vector<double>.Build.DenseOfArray(new double[] { 0, 0, 1 });

                var nVrot = Vector<double>.Build.DenseOfArray(
                    new double[] { nvx / 180 * Math.PI, nvy / 180 * Math.PI, nvz / 180 * Math.PI });

                // Each pass builds a vector holding only one angle: X in pass 0, Y in pass 1, Z in
                // pass 2. It passes that vector to RotateAxis and feeds the result into the next
                // pass, so the turns are applied one after another in X, Y, Z order.
                for (int i = 0; i < 3; i++)
                {
                    Vector<double> theta = Vector<double>.Build.DenseOfArray(new double[] { 0, 0, 0 });
                    theta[i] = nVrot[i];
                    nV = RotationService.RotateAxis(nV, theta);
                }

                pxmPartProgramsProgramOperationTransform iPoint = item.transform;
                // uid stays null when no attribute named SWItemID exists, and every branch then
                // stores a null Uid instead of failing.
                var uid = item.attributes.FirstOrDefault(para => para.Name == "SWItemID");
                var seq = item.sequencenum;

                // VerticalBottom
                if (Convert.ToInt32(nV[2]) == 1)
                {
                    // Convert.ToInt32 rounds to the nearest integer, so small numeric error from
                    // the turns is absorbed. For nV = (0.0000001, 0, 0.9999998), the Z test sees 1
                    // and this branch runs. Only a component that rounds to exactly 1 or -1
                    // selects a branch.
                    PARTMACHININGITEMSDRILL_VB vb = new PARTMACHININGITEMSDRILL_VB();
                    vb.IP = new PARTMACHININGITEMSDRILL_VBIP();
                    vb.IP.X = iPoint.x.CastTo<float>();
                    vb.IP.Y = iPoint.y.CastTo<float>();
                    vb.IP.Z = iPoint.z.CastTo<float>();
                    // If no DEP or DIAM attribute exists, FirstOrDefault returns null and reading
                    // .value throws. The same happens in every other branch.
                    vb.DE = item.attributes.FirstOrDefault(para => para.Name.Equals("DEP")).value.CastTo<float>();
                    vb.DIA = item.attributes.FirstOrDefault(para => para.Name.Equals("DIAM")).value.CastTo<float>();
                    vb.TOOL = new PARTMACHININGITEMSDRILL_VBTOOL();
                    vb.Uid = uid == null ? null : uid.value;
                    vb.SequenceNum = seq;
                    // Edge holes are still added, only marked with -1 in FILTERED. Other holes
                    // keep whatever FILTERED a new record starts with.
                    if (isEdge)
                        vb.FILTERED = -1;
                    // A record with any coordinate at or beyond ±10000 is dropped without notice.
                    // For example, X = 12000 or X = 10000 is skipped, while X = 9999.5 is kept.
                    if (Math.Abs(vb.IP.X) < 10000f && Math.Abs(vb.IP.Y) < 10000f && Math.Abs(vb.IP.Z) < 10000f)
                        drillVb.Add(vb);
                }
                // VerticalTop
                else if (Convert.ToInt32(nV[2]) == -1)
                {
                    // Mirrors the bottom branch for a Z component that rounds to -1 and, like it,
                    // marks edge holes through FILTERED before the range check.
                    PARTMACHININGITEMSDRILL_VT vt = new PARTMACHININGITEMSDRILL_VT();
                    vt.IP = new PARTMACHININGITEMSDRILL_VTIP();
                    vt.IP.X = iPoint.x.CastTo<float>();
                    vt.IP.Y = iPoint.y.CastTo<float>();
                    vt.IP.Z = iPoint.z.CastTo<float>();
                    vt.DE = item.attributes.FirstOrDefault(para => para.Name.Equals("DEP")).value.CastTo<float>();
                    vt.DIA = item.attributes.FirstOrDefault(para => para.Name.Equals("DIAM")).value.CastTo<float>();
                    vt.TOOL = new PARTMACHININGITEMSDRILL_VTTOOL();
                    vt.Uid = uid == null ? null : uid.value;
                    vt.SequenceNum = seq;
                    if (isEdge)
                        vt.FILTERED = -1;
                    if (Math.Abs(vt.IP.X) < 10000f && Math.Abs(vt.IP.Y) < 10000f && Math.Abs(vt.IP.Z) < 10000f)
                        drillVt.Add(vt);

                }
                // HorizontalYPositive
                else if (Convert.ToInt32(nV[1]) == 1)
                {
                    // The horizontal branches are reached only when Z rounded to 0. They skip the
                    // edge test and FILTERED entirely.
                    PARTMACHININGITEMSDRILL_HYP hyp = new PARTMACHININGITEMSDRILL_HYP();
                    hyp.IP = new PARTMACHININGITEMSDRILL_HYPIP();
                    hyp.IP.X = iPoint.x.CastTo<float>();
                    hyp.IP.Y = iPoint.y.CastTo<float>();
                    hyp.IP.Z = iPoint.z.CastTo<float>();
                    // The stored angles are the values as parsed in degrees, not the radian values
                    // used for the turns.
                    hyp.ORX = nvx;
                    hyp.ORY = nvy;
                    hyp.ORZ = nvz;
                    // In both Y branches, DE is read from the DEP attribute and DIA from the DIAM
                    // attribute.
                    hyp.DE = item.attributes.FirstOrDefault(para => para.Name.Equals("DEP")).value.CastTo<float>();
                    hyp.DIA = item.attributes.FirstOrDefault(para => para.Name.Equals("DIAM")).value.CastTo<float>();
                    hyp.TOOL = new PARTMACHININGITEMSDRILL_HYPTOOL();
                    hyp.Uid = uid == null ? null : uid.value;
                    hyp.SequenceNum = seq;
                    if (Math.Abs(hyp.IP.X) < 10000f && Math.Abs(hyp.IP.Y) < 10000f && Math.Abs(hyp.IP.Z) < 10000f)
                        drillHyp.Add(hyp);
                }
                // HorizontalYNegative
                else if (Convert.ToInt32(nV[1]) == -1)
                {
                    // Chosen when Y rounds to -1. Y is checked before X, so a vector such as (0.8,
                    // -0.8, 0), where both round to ±1, lands here rather than in an X list.
                    PARTMACHININGITEMSDRILL_HYN hyn = new PARTMACHININGITEMSDRILL_HYN();
                    hyn.IP = new PARTMACHININGITEMSDRILL_HYNIP();
                    hyn.IP.X = iPoint.x.CastTo<float>();
                    hyn.IP.Y = iPoint.y.CastTo<float>();
                    hyn.IP.Z = iPoint.z.CastTo<float>();
                    hyn.ORX = nvx;
                    hyn.ORY = nvy;
                    hyn.ORZ = nvz;
                    hyn.DE = item.attributes.FirstOrDefault(para => para.Name.Equals("DEP")).value.CastTo<float>();
                    hyn.DIA = item.attributes.FirstOrDefault(para => para.Name.Equals("DIAM")).value.CastTo<float>();
                    hyn.TOOL = new PARTMACHININGITEMSDRILL_HYNTOOL();
                    hyn.Uid = uid == null ? null : uid.value;
                    hyn.SequenceNum = seq;
                    if (Math.Abs(hyn.IP.X) < 10000f && Math.Abs(hyn.IP.Y) < 10000f && Math.Abs(hyn.IP.Z) < 10000f)
                        drillHyn.Add(hyn);
                }
                // HorizontalXPositive
                else if (Convert.ToInt32(nV[0]) == 1)
                {
                    // Reached only when both Z and Y rounded to 0, as for nV = (1.0000003,
                    // 0.0000002, 0).
                    PARTMACHININGITEMSDRILL_HXP hxp = new PARTMACHININGITEMSDRILL_HXP();
                    hxp.IP = new PARTMACHININGITEMSDRILL_HXPIP();
                    hxp.IP.X = iPoint.x.CastTo<float>();
                    hxp.IP.Y = iPoint.y.CastTo<float>();
                    hxp.IP.Z = iPoint.z.CastTo<float>();
                    hxp.ORX = nvx;
                    hxp.ORY = nvy;
                    hxp.ORZ = nvz;
                    hxp.DE = item.attributes.FirstOrDefault(para => para.Name.Equals("DEP")).value.CastTo<float>();
                    hxp.DIA = item.attributes.FirstOrDefault(para => para.Name.Equals("DIAM")).value.CastTo<float>();
                    hxp.TOOL = new PARTMACHININGITEMSDRILL_HXPTOOL();
                    hxp.Uid = uid == null ? null : uid.value;
                    hxp.SequenceNum = seq;
                    if (Math.Abs(hxp.IP.X) < 10000f && Math.Abs(hxp.IP.Y) < 10000f && Math.Abs(hxp.IP.Z) < 10000f)
                        drillHxp.Add(hxp);
                }
                // HorizontalXNegative
                else if (Convert.ToInt32(nV[0]) == -1)
                {
                    // Last branch, taken when X rounds to -1. No case follows it, so an operation
                    // whose three components all round to 0 leaves no record in any list.
                    PARTMACHININGITEMSDRILL_HXN hxn = new PARTMACHININGITEMSDRILL_HXN();
                    hxn.IP = new PARTMACHININGITEMSDRILL_HXNIP();
                    hxn.IP.X = iPoint.x.CastTo<float>();
                    hxn.IP.Y = iPoint.y.CastTo<float>();
                    hxn.IP.Z = iPoint.z.CastTo<float>();
                    hxn.ORX = nvx;
                    hxn.ORY = nvy;
                    hxn.ORZ = nvz;
                    hxn.DE = item.attributes.FirstOrDefault(para => para.Name.Equals("DEP")).value.CastTo<float>();
                    hxn.DIA = item.attributes.FirstOrDefault(para => para.Name.Equals("DIAM")).value.CastTo<float>();
                    hxn.TOOL = new PARTMACHININGITEMSDRILL_HXNTOOL();
                    hxn.Uid = uid == null ? null : uid.value;
                    hxn.SequenceNum = seq;
                    // The same ±10000 range check as the other branches. A failed check here
                    // simply ends this operation's iteration.
                    if (Math.Abs(hxn.IP.X) < 10000f && Math.Abs(hxn.IP.Y) < 10000f && Math.Abs(hxn.IP.Z) < 10000f)
                        drillHxn.Add(hxn);
                }
            }
        }
        #endregion
    }
}
