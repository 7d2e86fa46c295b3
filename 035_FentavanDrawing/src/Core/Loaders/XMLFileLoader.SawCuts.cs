/*
 * Turns parsed XML program operations into saw-cut records and appends them to two lists that the
 * caller supplies and that are filled in place. Operations are screened first and then visited in
 * ascending combined Z, so both lists receive records in that order. The combined Z decides the
 * kind of record: a value equal to PartMinZ yields a VXT record, and any other value yields a VXB
 * record. For VXB records the Z comes from attribute "7" when the combined Z is zero and from
 * attribute "57" otherwise. Every record starts at the transform's X and Y and ends one length
 * further along X, with that end point then rotated by the transform's orz angle.
 */
using Fentavan.Drawing.Core.Helpers;
using Fentavan.Drawing.Domain.Models;
using Fentavan.Drawing.Uility;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace Fentavan.Drawing.Core.Loaders
{
    public partial class XMLFileLoader : AbstractFileLoader, IFileLoader
    {
        /// <summary>
        /// Neither list is cleared before records are added. PartMinZ is read for every operation
        /// to classify it, so it must already hold the part's value when this is called.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void AddSawCuts(List<Domain.Models.PARTMACHININGITEMSGRCUT_VXT> objVXTlst, List<Domain.Models.PARTMACHININGITEMSGRCUT_VXB> objVXBlst, pxmPartProgramsProgramOperation[] profileCuts)
        {
            // Only operations with a name and a sequence number of at most 12 pass.
            // Convert.ToInt32 throws FormatException on a non-numeric sequence number, and ToArray
            // runs the whole filter before any sorting starts. The sort key is transform.z plus
            // contour.z, or plus 0 without a contour, e.g. 18 + (-2) = 16. OrderBy is stable, so
            // ties keep their input order.
            foreach (var programOperation in profileCuts.Where(po => !string.IsNullOrEmpty(po.name) && !string.IsNullOrEmpty(po.sequencenum) && Convert.ToInt32(po.sequencenum) <= 12).ToArray()
                .OrderBy(z => Convert.ToSingle(z.transform.z) + (z.contour != null ? Convert.ToSingle(z.contour.z) : 0)))
            {
                // Attribute "26" supplies the Uid. When it is absent the Uid stays null, unlike
                // the later lookups, which use their result directly.
                var colMachiningInfos = programOperation.attributes.Where(z => z.key == "26").FirstOrDefault();

                var sequencenum = programOperation.sequencenum;
                var transform = programOperation.transform;


                // This is the same combined Z as the sort key. Exact float equality with PartMinZ,
                // and then with 0, picks one of the three branches.
                var z1 = transform.z.CastTo<float>() + (programOperation.contour?.z.CastTo<float>() ?? 0.0f);
                if (PartMinZ == z1)
                {
                    var objVXTJson = new Domain.Models.PARTMACHININGITEMSGRCUT_VXT()
                    {
                        Uid = colMachiningInfos == null ? null : colMachiningInfos.value,
                        SequenceNum = sequencenum,
                    };
                    // Each lookup written as FirstOrDefault(...).value requires that key to exist
                    // on the operation, because a missing key throws NullReferenceException.
                    var length = programOperation.attributes.FirstOrDefault(x => x.key == "11").value.CastTo<float>();
                    var width = programOperation.attributes.FirstOrDefault(x => x.key == "12").value.CastTo<float>();

                    // The depth is read from attribute "26", the same attribute that gave the Uid,
                    // so that value must also convert to a float.
                    var depth = programOperation.attributes.FirstOrDefault(x => x.key == "26").value.CastTo<float>();


                    var rk = programOperation.attributes.FirstOrDefault(x => x.key == "53").value;

                    var posX = transform.x.CastTo<float>();
                    var posY = transform.y.CastTo<float>();
                    // The cut is lowered from the transform Z by the depth. For example,
                    // transform.z 18 and depth 5 give a start and end Z of 13.
                    var posZ = transform.z.CastTo<float>() - depth;
                    var endY = posY;
                    var endX = posX + length;
                    var endZ = posZ;

                    // rotateAPoint receives the start, the unrotated end and the negated orz
                    // angle. Its result replaces only the end's X and Y, so the cut stays level at
                    // posZ.
                    var rotated = rotateAPoint(new PointF(posX, posY), new PointF(endX, endY), -transform.orz.CastTo<float>());
                    endY = rotated.Y;
                    endX = rotated.X;

                    objVXTJson.SP = new Domain.Models.PARTMACHININGITEMSGRCUT_VXTSP()
                    {
                        X = posX,
                        Y = posY,
                        Z = posZ
                    };


                    objVXTJson.EP = new Domain.Models.PARTMACHININGITEMSGRCUT_VXTEP()
                    {
                        X = endX,
                        Y = endY,
                        Z = endZ,
                    };

                    objVXTJson.WI = programOperation.attributes.FirstOrDefault(x => x.key == "15").value.CastTo<float>();
                    objVXTJson.DE = programOperation.attributes.FirstOrDefault(x => x.key == "27").value.CastTo<float>();

                    // In VXT records TOOLTYPE keeps the raw string of attribute "14", while both
                    // VXB branches convert it to a float.
                    objVXTJson.TOOL = new Domain.Models.PARTMACHININGITEMSGRCUT_VXTTOOL()
                    {
                        ID = programOperation.attributes.FirstOrDefault(x => x.key == "50").value,
                        NAME = programOperation.attributes.FirstOrDefault(x => x.key == "54").value,
                        RK = rk.CastTo<float>(),
                        TOOLTYPE = programOperation.attributes.FirstOrDefault(x => x.key == "14").value,
                    };
                    
                    objVXTlst.Add(objVXTJson);
                }
                else if (z1 == 0)
                {
                    var objVXBJson = new Domain.Models.PARTMACHININGITEMSGRCUT_VXB()
                    {
                        Uid = colMachiningInfos == null ? null : colMachiningInfos.value,
                        SequenceNum = sequencenum,
                    };
                    var length = programOperation.attributes.FirstOrDefault(x => x.key == "11").value.CastTo<float>();
                    var width = programOperation.attributes.FirstOrDefault(x => x.key == "12").value.CastTo<float>();

                    // When the combined Z is zero, attribute "7" gives both the start Z and the
                    // end Z, so this cut is level as well.
                    var origZ = programOperation.attributes.FirstOrDefault(x => x.key == "7").value.CastTo<float>();

                    var rk = programOperation.attributes.FirstOrDefault(x => x.key == "53").value;

                    var posX = transform.x.CastTo<float>();
                    var posY = transform.y.CastTo<float>();
                    var endZ = origZ;
                    var endY = posY;
                    var endX = posX + length;

                    // AngleHelper.RotatePoint takes the point to turn first and the pivot second,
                    // with the angle in radians. An orz of 90 becomes 90 × π / 180 ≈ 1.5708. The
                    // end point (posX + length, posY) is turned about the start point, and only
                    // its X and Y change.
                    var rotated = AngleHelper.RotatePoint(new PointF(endX, endY), new PointF(posX, posY), (transform.orz.CastTo<float>() * Math.PI / 180).CastTo<float>());
                    endY = rotated.Y;
                    endX = rotated.X;

                    objVXBJson.SP = new Domain.Models.PARTMACHININGITEMSGRCUT_VXBSP()
                    {
                        X = posX,
                        Y = posY,
                        Z = origZ,
                    };
                    objVXBJson.EP = new Domain.Models.PARTMACHININGITEMSGRCUT_VXBEP()
                    {
                        X = endX,
                        Y = endY,
                        Z = endZ,
                    };

                    objVXBJson.WI = programOperation.attributes.FirstOrDefault(x => x.key == "15").value.CastTo<float>();
                    objVXBJson.DE = programOperation.attributes.FirstOrDefault(x => x.key == "27").value.CastTo<float>();

                    objVXBJson.TOOL = new Domain.Models.PARTMACHININGITEMSGRCUT_VXBTOOL()
                    {
                        ID = programOperation.attributes.FirstOrDefault(x => x.key == "50").value,
                        NAME = programOperation.attributes.FirstOrDefault(x => x.key == "54").value,
                        RK = rk.CastTo<float>(),
                        TOOLTYPE = programOperation.attributes.FirstOrDefault(x => x.key == "14").value.CastTo<float>(),
                    };

                    objVXBlst.Add(objVXBJson);
                }
                else
                {
                    // This branch covers every combined Z that is neither PartMinZ nor zero. It
                    // matches the zero branch except that it reads Z from attribute "57" instead
                    // of "7".
                    var objVXBJson = new Domain.Models.PARTMACHININGITEMSGRCUT_VXB();
                    objVXBJson.Uid = colMachiningInfos == null ? null : colMachiningInfos.value;
                    objVXBJson.SequenceNum = sequencenum;

                    var length = programOperation.attributes.FirstOrDefault(x => x.key == "11").value.CastTo<float>();
                    var width = programOperation.attributes.FirstOrDefault(x => x.key == "12").value.CastTo<float>();

                    // Attribute "57" sets both the start Z and the end Z, so this cut is level
                    // too, whatever the combined Z was.
                    var origZ = programOperation.attributes.FirstOrDefault(x => x.key == "57").value.CastTo<float>();

                    var rk = programOperation.attributes.FirstOrDefault(x => x.key == "53").value;

                    var posX = transform.x.CastTo<float>();
                    var posY = transform.y.CastTo<float>();
                    var endZ = origZ;
                    var endY = posY;
                    var endX = posX + length;

                    // The rotation is the same as in the zero-Z branch. For example, with orz 0
                    // the end stays at (posX + length, posY).
                    var rotated = AngleHelper.RotatePoint(new PointF(endX, endY), new PointF(posX, posY), (transform.orz.CastTo<float>() * Math.PI / 180).CastTo<float>());
                    endY = rotated.Y;
                    endX = rotated.X;

                    objVXBJson.SP = new Domain.Models.PARTMACHININGITEMSGRCUT_VXBSP()
                    {
                        X = posX,
                        Y = posY,
                        Z = origZ,
                    };
                    objVXBJson.EP = new Domain.Models.PARTMACHININGITEMSGRCUT_VXBEP()
                    {
                        X = endX,
                        Y = endY,
                        Z = endZ,
                    };
                    objVXBJson.WI = programOperation.attributes.FirstOrDefault(x => x.key == "15").value.CastTo<float>();
                    objVXBJson.DE = programOperation.attributes.FirstOrDefault(x => x.key == "27").value.CastTo<float>();
                    objVXBJson.TOOL = new Domain.Models.PARTMACHININGITEMSGRCUT_VXBTOOL()
                    {
                        ID = programOperation.attributes.FirstOrDefault(x => x.key == "50").value,
                        NAME = programOperation.attributes.FirstOrDefault(x => x.key == "54").value,
                        RK = rk.CastTo<float>(),
                        TOOLTYPE = programOperation.attributes.FirstOrDefault(x => x.key == "14").value.CastTo<float>(),
                    };
                    // These records go into the same VXB list as the zero-Z cuts, mixed in the
                    // sorted visiting order.
                    objVXBlst.Add(objVXBJson);
                }

            }
        }
    }

}
