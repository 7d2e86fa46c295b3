/*
 * Turns each program operation into a milling item made of a chain of line and arc moves, and
 * appends it to the list the caller passes in. Operations without attributes are dropped, and the
 * rest are handled in order of their contour Z. Each operation's type attribute picks one of three
 * branches; an operation whose type matches none of them adds nothing. In every branch each
 * segment starts where the previous one ended, and arc centres come from CalculateArcPoints using
 * the segment's bulge. The first branch closes the contour back to its start point. The second
 * moves the points by the operation's rotation and offset through RotationService, and the third
 * keeps the raw coordinates.
 */
using System;
using System.Linq;
using Fentavan.Drawing.Core.Services;
using Fentavan.Drawing.Domain.Models;
using Fentavan.Drawing.Uility;
using MathNet;
using MathNet.Numerics.LinearAlgebra;

namespace Fentavan.Drawing.Core.Loaders {
    public partial class XMLFileLoader : AbstractFileLoader, IFileLoader {
        /// <summary>
        /// Appends to millings and returns nothing, so items from earlier calls stay in the list.
        /// The type attribute must be present on every operation that has attributes, because its
        /// value is read without a null check.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ParseMillOperations(System.Collections.Generic.List<Fentavan.Drawing.Domain.Models.PARTMACHININGITEMSMILL> millings, pxmPartProgramsProgramOperation[] operations) {
            // OrderBy is a stable sort, so operations with equal contour Z keep their input order.
            // Z is parsed as float, so "10" sorts after "9".
            foreach (pxmPartProgramsProgramOperation operation in operations.Where(op => op.attributes != null && op.attributes.Length > 0).ToArray().OrderBy(op => op.contour.z.CastTo<float>())) {
                // The uid attribute is optional: if it is missing, ?. below leaves Uid null
                // instead of throwing.
                pxmPartProgramsProgramOperationAttribute uidAttribute = operation.attributes.Where(attr => attr.key == hILebAnYeI(12961, 19)).FirstOrDefault();
                string sequenceNum = operation.sequencenum;
                string operationType = operation.attributes.FirstOrDefault(attr => attr.key == hILebAnYeI(11014, 8)).value;
                // This branch is for closed contours. The loop below adds one more segment, which
                // returns to the first point.
                if (operationType == qj01gHrf0vyxPTfJ34g.DGvt4GgzVUX2jYXWNS3.Xc3RzVZETm(7342)) {
                    PARTMACHININGITEMSMILL mill = new PARTMACHININGITEMSMILL();
                    mill.Uid = uidAttribute?.value;
                    mill.SequenceNum = sequenceNum;
                    mill.CONTOUR = new PARTMACHININGITEMSMILLCONTOUR();
                    mill.TOOL = new PARTMACHININGITEMSMILLTOOL();
                    mill.TOOL.NAME = operation.attributes.Where(attr => attr.key == hILebAnYeI(6591, 28)).FirstOrDefault().value;
                    mill.TOOL.ID = operation.attributes.Where(attr => attr.key == hILebAnYeI(14851, 21)).FirstOrDefault().value;
                    // RK is set to zero no matter what the attribute read on the next line holds.
                    mill.TOOL.RK = 0F;
                    operation.attributes.Where(attr => attr.key == hILebAnYeI(12204, 28)).FirstOrDefault().value.CastTo<float>();
                    float zOffset = operation.attributes.Where(attr => attr.key == hILebAnYeI(6622, 23)).FirstOrDefault().value.CastTo<float>();
                    float startX = operation.contour.x.CastTo<float>();
                    float startY = operation.contour.y.CastTo<float>();
                    // Every point in this contour shares one Z: the contour Z minus the attribute
                    // offset. For example, contour z "5" and offset "2" give Z 3 on all lines,
                    // arcs and centres.
                    float startZ = operation.contour.z.CastTo<float>() - zOffset;
                    // The start point is saved here because startX/Y/Z are overwritten on each
                    // pass. The closing segment needs the original values.
                    float initX = startX;
                    float initY = startY;
                    float initZ = startZ;
                    System.Collections.Generic.List<object> items = new System.Collections.Generic.List<object>();
                    // i runs up to and including count, so there is one more item than there are
                    // segments. For example, 3 segments give 4 items, and the fourth ends at the
                    // saved start point. With 0 segments, one item runs from the start back to
                    // itself.
                    for (int count = System.Linq.Enumerable.Count(operation.contour.segment), i = 0; i <= count; i++) {
                        // On the closing pass this new, empty segment is never replaced. Its
                        // bulge, set only by the type's constructor, decides whether the closing
                        // move is a line or an arc.
                        pxmPartProgramsProgramOperationContourSegment segment = new pxmPartProgramsProgramOperationContourSegment();
                        float segX, segY, segZ;
                        if (i < count) {
                            segment = operation.contour.segment[i];
                            segX = segment.x.CastTo<float>();
                            segY = segment.y.CastTo<float>();
                            // The segment's own Z is not read; Z stays at the contour level.
                            segZ = startZ;
                        } else {
                            segX = initX;
                            segY = initY;
                            segZ = initZ;
                        }
                        // A missing or empty bulge means a straight move; any other value is
                        // parsed as a number and gives an arc.
                        if (string.IsNullOrEmpty(segment.bulge)) {
                            PARTMACHININGITEMSMILLCONTOURLINE line = new PARTMACHININGITEMSMILLCONTOURLINE();
                            line.DIR = qj01gHrf0vyxPTfJ34g.DGvt4GgzVUX2jYXWNS3.Xc3RzVZETm(6102);
                            line.START_PT = new PARTMACHININGITEMSMILLCONTOURLINESTART_PT();
                            line.START_PT.X = startX;
                            line.START_PT.Y = startY;
                            line.START_PT.Z = startZ;
                            line.OR = new PARTMACHININGITEMSMILLCONTOURLINEOR();
                            line.END_PT = new PARTMACHININGITEMSMILLCONTOURLINEEND_PT();
                            line.END_PT.X = segX;
                            line.END_PT.Y = segY;
                            line.END_PT.Z = segZ;
                            items.Add(line);
                        } else {
                            PARTMACHININGITEMSMILLCONTOURARC arc = new PARTMACHININGITEMSMILLCONTOURARC();
                            // This first DIR value is always replaced by one of the two below.
                            arc.DIR = qj01gHrf0vyxPTfJ34g.DGvt4GgzVUX2jYXWNS3.Xc3RzVZETm(6122);
                            float bulge = segment.bulge.CastTo<float>();
                            // A bulge of exactly zero falls into the else branch, the same as a
                            // negative bulge.
                            if (bulge > 0) {
                                arc.DIR = qj01gHrf0vyxPTfJ34g.DGvt4GgzVUX2jYXWNS3.Xc3RzVZETm(5214);
                            } else {
                                arc.DIR = qj01gHrf0vyxPTfJ34g.DGvt4GgzVUX2jYXWNS3.Xc3RzVZETm(4548);
                            }
                            arc.START_PT = new PARTMACHININGITEMSMILLCONTOURARCSTART_PT();
                            arc.START_PT.X = startX;
                            arc.START_PT.Y = startY;
                            arc.START_PT.Z = startZ;
                            arc.OR = new PARTMACHININGITEMSMILLCONTOURARCOR();
                            arc.END_PT = new PARTMACHININGITEMSMILLCONTOURARCEND_PT();
                            arc.END_PT.X = segX;
                            arc.END_PT.Y = segY;
                            arc.END_PT.Z = segZ;
                            arc.CENTRE = new PARTMACHININGITEMSMILLCONTOURARCCENTRE();
                            double[] startPoint = { arc.START_PT.X, arc.START_PT.Y };
                            double[] endPoint = { arc.END_PT.X, arc.END_PT.Y };
                            // Only the XY of the two endpoints and the bulge go in. Elements 0 and
                            // 1 of the result become the centre, and its Z is taken from the
                            // contour level.
                            var centre = CalculateArcPoints(startPoint, endPoint, bulge);
                            arc.CENTRE.X = centre[0].CastTo<float>();
                            arc.CENTRE.Y = centre[1].CastTo<float>();
                            arc.CENTRE.Z = startZ;
                            arc.DIR = arc.DIR;
                            // ArcSize is 1 only when |bulge| > 1, whatever the bulge sign. A
                            // negative bulge below -1 also gives 1 here.
                            arc.ArcSize = Math.Abs(bulge) > 1 ? 1 : 0;
                            items.Add(arc);
                        }
                        // Chaining: the end of this item becomes the start of the next, so the
                        // items form one path in segment order.
                        startX = segX;
                        startY = segY;
                        startZ = segZ;
                    }
                    // The operation produces a single milling item, whose items follow the order
                    // of the segments.
                    mill.CONTOUR.Items = items.ToArray();
                    millings.Add(mill);
                } else if (operationType == qj01gHrf0vyxPTfJ34g.DGvt4GgzVUX2jYXWNS3.Xc3RzVZETm(7358) || operationType == qj01gHrf0vyxPTfJ34g.DGvt4GgzVUX2jYXWNS3.Xc3RzVZETm(7388) || operationType == qj01gHrf0vyxPTfJ34g.DGvt4GgzVUX2jYXWNS3.Xc3RzVZETm(7414)) {
                    PARTMACHININGITEMSMILL mill = new PARTMACHININGITEMSMILL();
                    mill.Uid = uidAttribute?.value;
                    mill.SequenceNum = sequenceNum;
                    mill.CONTOUR = new PARTMACHININGITEMSMILLCONTOUR();
                    mill.TOOL = new PARTMACHININGITEMSMILLTOOL();
                    // The tool name, tool id and Z offset are read with different hILebAnYeI
                    // arguments from those in the first branch.
                    mill.TOOL.NAME = operation.attributes.Where(attr => attr.key == hILebAnYeI(8205, 31)).FirstOrDefault().value;
                    mill.TOOL.ID = operation.attributes.Where(attr => attr.key == hILebAnYeI(16836, 29)).FirstOrDefault().value;
                    operation.attributes.Where(attr => attr.key == hILebAnYeI(16448, 28)).FirstOrDefault().value.CastTo<float>();
                    mill.TOOL.RK = 0F;
                    float zOffset = operation.attributes.Where(attr => attr.key == hILebAnYeI(15500, 23)).FirstOrDefault().value.CastTo<float>();
                    float startX = operation.contour.x.CastTo<float>();
                    float startY = operation.contour.y.CastTo<float>();
                    // As in the first branch, Z is the contour Z minus the offset, and rotation
                    // does not change it.
                    float startZ = operation.contour.z.CastTo<float>() - zOffset;
                    float offsetX = operation.transform.x.CastTo<float>();
                    float offsetY = operation.transform.y.CastTo<float>();
                    operation.transform.z.CastTo<float>();
                    float orx = operation.transform.orx.CastTo<float>();
                    float ory = operation.transform.ory.CastTo<float>();
                    float orz = operation.transform.orz.CastTo<float>();
                    // The angles are stored in degrees and turned into radians here. For example,
                    // orz 90 gives about 1.5708.
                    var rotation = Vector<double>.Build.DenseOfArray(new double[] { orx * Math.PI / 180d, ory * Math.PI / 180d, orz * Math.PI / 180d });
                    Vector<double> normal = Vector<double>.Build.DenseOfArray(new double[] { 0, 0, 1 });
                    // Only XY is rotated, with z set to 0. The rotated Z part is dropped, and the
                    // translation is added afterwards.
                    var rotatedStart = RotationService.RotateAxis(Vector<double>.Build.DenseOfArray(new double[] { startX, startY, 0 }), rotation);
                    normal = RotationService.RotateAxis(normal, rotation);
                    // The Z unit vector is put through the same rotation. If its rotated Z falls
                    // below -0.5, the contour is seen from below, and arc directions are swapped
                    // further down.
                    bool flipped = normal[2] < -0.5;
                    startX = rotatedStart[0].CastTo<float>() + offsetX;
                    startY = rotatedStart[1].CastTo<float>() + offsetY;
                    System.Collections.Generic.List<object> items = new System.Collections.Generic.List<object>();
                    // Unlike the other two branches, segments are sorted by their index parsed as
                    // a float, not taken in array order. No closing segment is added.
                    foreach (pxmPartProgramsProgramOperationContourSegment segment in operation.contour.segment.OrderBy(s => s.index.CastTo<float>())) {
                        float segY = segment.y.CastTo<float>();
                        float segX = segment.x.CastTo<float>();
                        float segZ = startZ;
                        // Each endpoint gets the same rotation and then the same offset as the
                        // start point, so all points stay in one frame.
                        var rotatedSegment = RotationService.RotateAxis(Vector<double>.Build.DenseOfArray(new double[] { segX, segY, 0 }), rotation);
                        segX = rotatedSegment[0].CastTo<float>() + offsetX;
                        segY = rotatedSegment[1].CastTo<float>() + offsetY;
                        if (string.IsNullOrEmpty(segment.bulge)) {
                            PARTMACHININGITEMSMILLCONTOURLINE line = new PARTMACHININGITEMSMILLCONTOURLINE();
                            line.DIR = qj01gHrf0vyxPTfJ34g.DGvt4GgzVUX2jYXWNS3.Xc3RzVZETm(6102);
                            line.START_PT = new PARTMACHININGITEMSMILLCONTOURLINESTART_PT();
                            line.START_PT.X = startX;
                            line.START_PT.Y = startY;
                            line.START_PT.Z = startZ;
                            line.OR = new PARTMACHININGITEMSMILLCONTOURLINEOR();
                            line.END_PT = new PARTMACHININGITEMSMILLCONTOURLINEEND_PT();
                            line.END_PT.X = segX;
                            line.END_PT.Y = segY;
                            line.END_PT.Z = segZ;
                            items.Add(line);
                        } else {
                            PARTMACHININGITEMSMILLCONTOURARC arc = new PARTMACHININGITEMSMILLCONTOURARC();
                            arc.DIR = qj01gHrf0vyxPTfJ34g.DGvt4GgzVUX2jYXWNS3.Xc3RzVZETm(6122);
                            float bulge = segment.bulge.CastTo<float>();
                            // Here a negative bulge maps to the 5214 value, which is the opposite
                            // of the first branch. A zero bulge maps to 4548.
                            if (bulge < 0) {
                                arc.DIR = qj01gHrf0vyxPTfJ34g.DGvt4GgzVUX2jYXWNS3.Xc3RzVZETm(5214);
                            } else {
                                arc.DIR = qj01gHrf0vyxPTfJ34g.DGvt4GgzVUX2jYXWNS3.Xc3RzVZETm(4548);
                            }
                            if (flipped) {
                                // DIR is always one of the two values at this point, so the
                                // ternary swaps it: 5214 becomes 4548, and the other becomes 5214.
                                arc.DIR = arc.DIR == qj01gHrf0vyxPTfJ34g.DGvt4GgzVUX2jYXWNS3.Xc3RzVZETm(5214) ? qj01gHrf0vyxPTfJ34g.DGvt4GgzVUX2jYXWNS3.Xc3RzVZETm(4548) : qj01gHrf0vyxPTfJ34g.DGvt4GgzVUX2jYXWNS3.Xc3RzVZETm(5214);
                            }
                            arc.START_PT = new PARTMACHININGITEMSMILLCONTOURARCSTART_PT();
                            arc.START_PT.X = startX;
                            arc.START_PT.Y = startY;
                            arc.START_PT.Z = startZ;
                            arc.OR = new PARTMACHININGITEMSMILLCONTOURARCOR();
                            arc.END_PT = new PARTMACHININGITEMSMILLCONTOURARCEND_PT();
                            arc.END_PT.X = segX;
                            arc.END_PT.Y = segY;
                            arc.END_PT.Z = segZ;
                            arc.CENTRE = new PARTMACHININGITEMSMILLCONTOURARCCENTRE();
                            double[] startPoint = { arc.START_PT.X, arc.START_PT.Y };
                            double[] endPoint = { arc.END_PT.X, arc.END_PT.Y };
                            // The centre is worked out from the points after they have been moved,
                            // so it is already in the output frame and needs no more rotation.
                            var centre = CalculateArcPoints(startPoint, endPoint, bulge);
                            arc.CENTRE.X = centre[0].CastTo<float>();
                            arc.CENTRE.Y = centre[1].CastTo<float>();
                            arc.CENTRE.Z = startZ;
                            arc.DIR = arc.DIR;
                            // For example, a bulge of -1.5 gives 1, while 0.5, -1 and exactly 1
                            // give 0.
                            arc.ArcSize = Math.Abs(bulge) > 1 ? 1 : 0;
                            items.Add(arc);
                        }
                        // The chaining uses the moved coordinates, so the next item starts at the
                        // moved end point.
                        startX = segX;
                        startY = segY;
                        startZ = segZ;
                    }
                    mill.CONTOUR.Items = items.ToArray();
                    millings.Add(mill);
                } else if (operationType == qj01gHrf0vyxPTfJ34g.DGvt4GgzVUX2jYXWNS3.Xc3RzVZETm(3252)) {
                    PARTMACHININGITEMSMILL mill = new PARTMACHININGITEMSMILL();
                    mill.Uid = uidAttribute?.value;
                    mill.SequenceNum = sequenceNum;
                    mill.CONTOUR = new PARTMACHININGITEMSMILLCONTOUR();
                    mill.TOOL = new PARTMACHININGITEMSMILLTOOL();
                    mill.TOOL.NAME = operation.attributes.Where(attr => attr.key == hILebAnYeI(12298, 31)).FirstOrDefault().value;
                    mill.TOOL.ID = operation.attributes.Where(attr => attr.key == hILebAnYeI(2244, 29)).FirstOrDefault().value;
                    mill.TOOL.RK = 0F;
                    float zOffset = operation.attributes.Where(attr => attr.key == hILebAnYeI(1889, 23)).FirstOrDefault().value.CastTo<float>();
                    float startX = operation.contour.x.CastTo<float>();
                    float startY = operation.contour.y.CastTo<float>();
                    float startZ = operation.contour.z.CastTo<float>() - zOffset;
                    System.Collections.Generic.List<object> items = new System.Collections.Generic.List<object>();
                    // The bound is strictly less than count, so the contour is left open with
                    // exactly one item per segment. With no segments, a milling item with an empty
                    // Items array is still added.
                    for (int count = System.Linq.Enumerable.Count(operation.contour.segment), i = 0; i < count; i++) {
                        pxmPartProgramsProgramOperationContourSegment segment = new pxmPartProgramsProgramOperationContourSegment();
                        // The newly constructed segment on the line above is replaced straight
                        // away, so every item here comes from real segment data.
                        segment = operation.contour.segment[i];
                        float segY = segment.y.CastTo<float>();
                        float segX = segment.x.CastTo<float>();
                        float segZ = startZ;
                        if (string.IsNullOrEmpty(segment.bulge)) {
                            PARTMACHININGITEMSMILLCONTOURLINE line = new PARTMACHININGITEMSMILLCONTOURLINE();
                            line.DIR = qj01gHrf0vyxPTfJ34g.DGvt4GgzVUX2jYXWNS3.Xc3RzVZETm(6102);
                            line.START_PT = new PARTMACHININGITEMSMILLCONTOURLINESTART_PT();
                            line.START_PT.X = startX;
                            line.START_PT.Y = startY;
                            line.START_PT.Z = startZ;
                            line.OR = new PARTMACHININGITEMSMILLCONTOURLINEOR();
                            line.END_PT = new PARTMACHININGITEMSMILLCONTOURLINEEND_PT();
                            line.END_PT.X = segX;
                            line.END_PT.Y = segY;
                            line.END_PT.Z = segZ;
                            items.Add(line);
                        } else {
                            PARTMACHININGITEMSMILLCONTOURARC arc = new PARTMACHININGITEMSMILLCONTOURARC();
                            arc.DIR = qj01gHrf0vyxPTfJ34g.DGvt4GgzVUX2jYXWNS3.Xc3RzVZETm(6122);
                            float bulge = segment.bulge.CastTo<float>();
                            // This mapping is the reverse of the first branch: a positive bulge
                            // gives 4548, and a zero or negative bulge gives 5214.
                            if (bulge > 0) {
                                arc.DIR = qj01gHrf0vyxPTfJ34g.DGvt4GgzVUX2jYXWNS3.Xc3RzVZETm(4548);
                            } else {
                                arc.DIR = qj01gHrf0vyxPTfJ34g.DGvt4GgzVUX2jYXWNS3.Xc3RzVZETm(5214);
                            }
                            arc.START_PT = new PARTMACHININGITEMSMILLCONTOURARCSTART_PT();
                            arc.START_PT.X = startX;
                            arc.START_PT.Y = startY;
                            arc.START_PT.Z = startZ;
                            arc.OR = new PARTMACHININGITEMSMILLCONTOURARCOR();
                            arc.END_PT = new PARTMACHININGITEMSMILLCONTOURARCEND_PT();
                            arc.END_PT.X = segX;
                            arc.END_PT.Y = segY;
                            arc.END_PT.Z = segZ;
                            arc.CENTRE = new PARTMACHININGITEMSMILLCONTOURARCCENTRE();
                            double[] startPoint = { arc.START_PT.X, arc.START_PT.Y };
                            double[] endPoint = { arc.END_PT.X, arc.END_PT.Y };
                            // The centre comes from the untransformed start and end points, the
                            // same way as in the first branch.
                            var centre = CalculateArcPoints(startPoint, endPoint, bulge);
                            arc.CENTRE.X = centre[0].CastTo<float>();
                            arc.CENTRE.Y = centre[1].CastTo<float>();
                            arc.CENTRE.Z = startZ;
                            arc.DIR = arc.DIR;
                            arc.ArcSize = Math.Abs(bulge) > 1 ? 1 : 0;
                            items.Add(arc);
                        }
                        // The chaining works as in the other branches: each segment starts where
                        // the last one ended.
                        startX = segX;
                        startY = segY;
                        startZ = segZ;
                    }
                    // The item is added once its segments are done, after any items built for
                    // earlier operations in the loop.
                    mill.CONTOUR.Items = items.ToArray();
                    millings.Add(mill);
                }
            }
        }
    }
}
