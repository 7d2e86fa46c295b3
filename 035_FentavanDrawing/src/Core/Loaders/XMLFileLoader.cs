/*
 * Turns an XML order document into drawing entities. Each part read by XMLProcessHelper is checked
 * for a contour and handed to MatchingFxmModel, which builds an FxmEntity from header,
 * description, edge, grain and machining data and then adds an SVG. For machining, the helper's
 * Processing list picks which routines run; each routine scans all of the part's program
 * operations and appends items to per-kind lists, and these lists are copied into the
 * MACHININGITEMS arrays at the end. The fxm field is rebuilt for every part, and the panel sizes
 * mfLength, mfWidth and mfHeight are read when horizontal pockets are placed and classified.
 */
using Fentavan.Drawing.Domain.Enums;
using System.Collections.Generic;
using System.Linq;
using Fentavan.Drawing.Domain.Models;
using System;
using System.Diagnostics;
using Fentavan.Drawing.Core.Enums;
using Fentavan.Drawing.Core.Helpers;
using Fentavan.Drawing.ViewModels;
using System.Drawing;
using Fentavan.Drawing.Uility;
using SkiaSharp;
using System.Xml.Linq;
using MathNet.Numerics.LinearAlgebra;
namespace Fentavan.Drawing.Core.Loaders
{
    public partial class XMLFileLoader : AbstractFileLoader, IFileLoader
    {
        // ================ [Variables] ================
        string xml;
        /// <summary>
        /// Holds the same string as xml; only LoadXmlFromString parses this copy, while the other
        /// loaders parse xml.
        /// </summary>
        string Text;
        /// <summary>
        /// Replaced by a new entity on every MatchingFxmModel call, so it holds the part built
        /// last. The list results still hold distinct objects.
        /// </summary>
        FxmEntity fxm;
        /// <summary>
        /// Panel length, width and thickness. The horizontal pocket pass and GetWGTYPE read
        /// whatever values these hold at the time, and PartMinZ returns mfHeight.
        /// </summary>
        float mfLength;
        float mfWidth;
        float mfHeight;
        /// <summary>
        /// Kept from the constructor and shared by every part: MatchingFxmModel sets IsFromXML on
        /// it and passes it to the SVG conversion, so the caller's object changes too.
        /// </summary>
        FileParameter Fileparameter;
        /// <summary>
        /// Z of the front face of pockets and bores in programs that name their attributes
        /// IB_Size_X, _DE, ...: they are machined from the front when they start at 0.
        /// </summary>
        const float MARGIN_X = 0f;
        /// <summary>
        /// Z of the face a groove program cuts from: the panel's top face, at its thickness.
        /// </summary>
        float PartMinZ => mfHeight;
        // ================ [Constructors] ================
        public XMLFileLoader(string str, FileParameter fileParameter)
        {
            this.xml = string.Empty;
            this.Text = string.Empty;
            this.fxm = new FxmEntity();
            this.Fileparameter = fileParameter;
            this.xml = str;
            this.Text = str;
        }

        // ================ [Methods] ================


        /// <summary>
        /// The function is used to load XML orders data
        /// </summary>
        /// <returns> The result the loading XML process returned     </returns>

        public List<FxmEntity> Load(DisplayType type)
        {

            // Builds one entity per part, in document order. The first part without a contour
            // stops the whole load, so no partial list is returned.
            var result = new List<FxmEntity>();
            XMLProcessHelper reader = new XMLProcessHelper(this.xml);
            foreach (var part in reader.PXMObject.parts)
            {
                if (part.description.contour == null)
                {
                    throw new Exception(string.Format(Labels.Err_Parts_Has_No_Contour, part.barcode));
                }
                FxmEntity fxmEntity = MatchingFxmModel(part, reader.Processing);

                result.Add(fxmEntity);
            }
            return result;
        }

        /// <summary>
        /// With true as the second argument, the helper is read through PXMPARTObject, a single
        /// part, rather than through PXMObject.parts. The same contour rule applies before
        /// conversion.
        /// </summary>
        FxmEntity IFileLoader.LoadXmlFromString(DisplayType type)
        {

            XMLProcessHelper reader = new XMLProcessHelper(this.Text, true);
            pxmPart partORDER = reader.PXMPARTObject;
            if (partORDER.description.contour == null)
            {
                throw new Exception(string.Format(Labels.Err_Parts_Has_No_Contour, partORDER.barcode));
            }
            FxmEntity fxmEntity = MatchingFxmModel(partORDER, reader.Processing);
            return fxmEntity;
        }

        /// <summary>
        /// Returns the parsed parts as they are, with no contour check and no conversion, so parts
        /// lacking a contour are included here.
        /// </summary>
        List<pxmPart> IFileLoader.LoadPxmXml()
        {
            var result = new List<pxmPart>();
            XMLProcessHelper reader = new XMLProcessHelper(this.xml);
            foreach (var part in reader.PXMObject.parts)
            {
                result.Add(part);
            }
            return result;
        }
        /// <summary>
        /// Follows the same steps as the public Load: parse xml, reject a part without a contour,
        /// and convert each part in order.
        /// </summary>
        List<FxmEntity> IFileLoader.LoadXml(DisplayType type)
        {
            var result = new List<FxmEntity>();
            XMLProcessHelper reader = new XMLProcessHelper(this.xml);
            foreach (var part in reader.PXMObject.parts)
            {
                if(part.description.contour == null)
                {
                    throw new Exception(string.Format(Labels.Err_Parts_Has_No_Contour, part.barcode));
                }   
                FxmEntity fxmEntity = MatchingFxmModel(part, reader.Processing);

                result.Add(fxmEntity);
            }
            return result;
        }
        /// <summary>
        /// Any exception raised while building is rethrown with only its message placed in
        /// Err_Parts_Matching_Failed. The IsFromXML flag and the SVG step run after the try block,
        /// so their errors are not wrapped.
        /// </summary>
        private FxmEntity MatchingFxmModel(pxmPart part, List<XMLProcessHelper.Process> processing)
        {
            this.fxm = new FxmEntity();
            try
            {
                this.fxm.Part = new PART();
                this.fxm.Part.MACHININGITEMS = new PARTMACHININGITEMS();
                List<PARTMACHININGITEMSMILL> mills = new List<PARTMACHININGITEMSMILL>();
                List<PARTMACHININGITEMSDRILL_HXN> dRILLHXNs = new List<PARTMACHININGITEMSDRILL_HXN>();
                List<PARTMACHININGITEMSDRILL_HYN> dRILLHYNs = new List<PARTMACHININGITEMSDRILL_HYN>();
                List<PARTMACHININGITEMSDRILL_HXP> dRILLHXPs = new List<PARTMACHININGITEMSDRILL_HXP>();
                List<PARTMACHININGITEMSDRILL_HYP> dRILLHYPs = new List<PARTMACHININGITEMSDRILL_HYP>();
                List<PARTMACHININGITEMSDRILL_VT> dRILLVTs = new List<PARTMACHININGITEMSDRILL_VT>();
                List<PARTMACHININGITEMSDRILL_VB> dRILLVBs = new List<PARTMACHININGITEMSDRILL_VB>();
                List<PARTMACHININGITEMSMDR_VXB> mDRVXBs = new List<PARTMACHININGITEMSMDR_VXB>();
                List<PARTMACHININGITEMSMDR_VYB> mDRVYBs = new List<PARTMACHININGITEMSMDR_VYB>();
                List<PARTMACHININGITEMSMDR_VXT> mDRVXTs = new List<PARTMACHININGITEMSMDR_VXT>();
                List<PARTMACHININGITEMSMDR_VYT> mDRVYTs = new List<PARTMACHININGITEMSMDR_VYT>();
                List<PARTMACHININGITEMSMDR_VXYT> mDRVXYTs = new List<PARTMACHININGITEMSMDR_VXYT>();
                List<PARTMACHININGITEMSMDR_VXYB> mDRVXYBs = new List<PARTMACHININGITEMSMDR_VXYB>();
                List<PARTMACHININGITEMSGRCUT_VXT> gRCUTVXTs = new List<PARTMACHININGITEMSGRCUT_VXT>();
                List<PARTMACHININGITEMSGRCUT_VXB> gRCUTVXBs = new List<PARTMACHININGITEMSGRCUT_VXB>();
                List<PARTMACHININGITEMSMACRO> macros = new List<PARTMACHININGITEMSMACRO>();
                AddHeaderInformation(this.fxm, part);
                // Without programs, or with no operations, the switch is skipped. The lists stay
                // empty and each MACHININGITEMS array is still set, to an empty array rather than
                // null.
                if (part.programs != null && part.programs.program != null && part.programs.program.operation.Count() > 0)
                {
                    var programsParts = part.programs.program.operation;
                    // The same Processing list from the reader is used for every part. A type that
                    // appears twice runs its routine twice over the same operations, and types
                    // with no case are ignored.
                    foreach (var processingType in processing)
                    {
                        switch (processingType.Type)
                        {
                            case ProcessingType.BohrHoriz:
                                GetShapeFromXML(dRILLHXNs, dRILLHYNs, dRILLHXPs, dRILLHYPs, dRILLVTs, dRILLVBs, mDRVXBs, mDRVYBs, mDRVXTs, mDRVYTs, mDRVXYBs, mDRVXYTs, programsParts);
                                break;
                            case ProcessingType.Nuten:
                                AddSawCuts(gRCUTVXTs, gRCUTVXBs, programsParts);
                                break;
                            case ProcessingType.Tasche:
                                AddBohr(macros, programsParts);
                                break;
                            case ProcessingType.Innenkonturfraesen:
                                ParseMillOperations(mills, programsParts);
                                break;
                            case ProcessingType.HTasc:
                                PROCESS_HORIZONTAL_POCKET_PROCESSING(macros, programsParts);
                                break;
                        }
                    }
                }
                AddDescriptionSettings(this.fxm, part);
                PROCESS_EDGE_PROCESSING(this.fxm, part);
                PROCESS_GRAIN_PROCESSING(this.fxm, part);
                this.fxm.Part.MACHININGITEMS.MILL = mills.ToArray();
                // DRILL
                this.fxm.Part.MACHININGITEMS.DRILL_HXN = dRILLHXNs.ToArray();
                this.fxm.Part.MACHININGITEMS.DRILL_HYN = dRILLHYNs.ToArray();
                this.fxm.Part.MACHININGITEMS.DRILL_HXP = dRILLHXPs.ToArray();
                this.fxm.Part.MACHININGITEMS.DRILL_HYP = dRILLHYPs.ToArray();
                this.fxm.Part.MACHININGITEMS.DRILL_VT = dRILLVTs.ToArray();
                this.fxm.Part.MACHININGITEMS.DRILL_VB = dRILLVBs.ToArray();
                // GROOVE X
                this.fxm.Part.MACHININGITEMS.GRCUT_VXT = gRCUTVXTs.ToArray();
                this.fxm.Part.MACHININGITEMS.GRCUT_VXB = gRCUTVXBs.ToArray();
                this.fxm.Part.MACHININGITEMS.MACRO = macros.ToArray();

                this.fxm.Part.MACHININGITEMS.MDR_VXB = mDRVXBs.ToArray();
                this.fxm.Part.MACHININGITEMS.MDR_VYB = mDRVYBs.ToArray();
                this.fxm.Part.MACHININGITEMS.MDR_VXT = mDRVXTs.ToArray();
                this.fxm.Part.MACHININGITEMS.MDR_VYT = mDRVYTs.ToArray();
                this.fxm.Part.MACHININGITEMS.MDR_VXYT = mDRVXYTs.ToArray();
                this.fxm.Part.MACHININGITEMS.MDR_VXYB = mDRVXYBs.ToArray();

            }
            catch (Exception ex)
            {
                throw new Exception( String.Format( Labels.Err_Parts_Matching_Failed, ex.Message ) );
            }

            // Set after the machining data is complete, just before the SVG is produced from the
            // entity.
            Fileparameter.IsFromXML = true;
            this.fxm.Svg = this.ConvertSVGFromYAxis(this.fxm, Fileparameter);
            return this.fxm;
        }

        private void PROCESS_GRAIN_PROCESSING(FxmEntity fxm, pxmPart part)
        {
            if (part.description == null || part.description.kernel == null || part.description.kernel.grainor == null)
            {
                return;
            }
            // GrainMach is a nullable float. If transform or orz is missing the sum is null, the
            // modulo test is false, and Grain becomes 2.
            float GrainOr = part.description.kernel.grainor.CastTo<float>();
            var GrainMach = part.description.transform?.orz?.CastTo<float>() + GrainOr;
            // Grain is 1 when the combined angle is a multiple of 90 and 2 otherwise. For example,
            // orz 90 with grainor 0 gives 90 and Grain 1, while orz 45 gives 45 and Grain 2.
            if (GrainMach % 90 == 0)
            {
                fxm.Part.Grain = 1;
            }
            else
            {
                fxm.Part.Grain = 2;
            }

        }
        private void PROCESS_EDGE_PROCESSING(FxmEntity fxm, pxmPart part)
        {

            // Copies each edge's description1 into EDGES in document order. A null edges
            // collection throws inside the try block and comes back as the wrapped matching error.
            foreach (var Edges in part.description.edges)
            {
                fxm.Part.EDGES.Add(Edges.description1);
            }

        }

        private void PROCESS_HORIZONTAL_POCKET_PROCESSING(List<PARTMACHININGITEMSMACRO> macros, pxmPartProgramsProgramOperation[] programsParts)
        {
            // Ascending order by transform Z fixes the order in which the macros are added. The
            // two type codes are matched as literal strings.
            var Pockets = programsParts.Where(program => program.type == "38" || program.type == "103").OrderBy(p => p.transform.z.CastTo<float>());
            foreach (var Pocket in Pockets)
            {
                var cos = Pocket.transform;
                var position = cos.z.CastTo<float>();
                var position_offset = 0f;
                if (Pocket.contour != null)
                {
                    position_offset = Pocket.contour.z.CastTo<float>();
                }
                // The contour's Z, when present, is added to the transform Z. Operations whose
                // total is exactly 0 or exactly mfHeight are skipped.
                var position_total = position + position_offset;
                if (this.mfHeight != position_total && position_total != 0)
                {
                    // Only operations tilted about X or Y are kept. Angles such as 0, 180 or -360
                    // on both axes fail this test and add nothing.
                    if (Pocket.transform.orx.CastTo<float>() % 180 != 0 || Pocket.transform.ory.CastTo<float>() % 180 != 0)
                    {
                        var uid = Pocket.attributes.Where(p => p.name == "uid").FirstOrDefault();
                        var Sequencenum = Pocket.sequencenum;
                        // The length, width, depth, toolid, toolname and cornerradius attributes
                        // are read with FirstOrDefault().value, so a missing one throws and comes
                        // back as the wrapped matching error. Only uid may be absent.
                        PARTMACHININGITEMSMACRO Pockets1 = new PARTMACHININGITEMSMACRO()
                        {
                            Uid = uid==null? null:  uid.value,
                            SequenceNum = Sequencenum,
                            XMASS = Pocket.attributes.Where(p => p.name == "length").FirstOrDefault().value.CastTo<float>(),
                            YMASS = Pocket.attributes.Where(p => p.name == "width").FirstOrDefault().value.CastTo<float>(),
                            OR = new PARTMACHININGITEMSMACROOR()
                            {
                                Z = cos.orz.CastTo<float>() / 180 * 3.1415927f,
                                X = cos.orx.CastTo<float>(),
                                Y = cos.ory.CastTo<float>(),
                            },
                        };
                        // OR.Z is in radians, converted from orz degrees; orz 90 gives about
                        // 1.5708, while OR.X and OR.Y stay in degrees.
                        var rotatedSize = AngleHelper.RotatePoint(new PointF(Pockets1.XMASS, Pockets1.YMASS), new PointF(0f, 0f), Pockets1.OR.Z);
                        Pockets1.DIA = Pockets1.YMASS;
                        // SP is the transform position shifted by half the rotated size. For
                        // length 100, width 20 and orz 0 it is x + 50, y + 10. Z takes the
                        // transform Z without the contour offset.
                        Pockets1.SP = new PARTMACHININGITEMSMACROSP()
                        {
                            X = cos.x.CastTo<float>() + rotatedSize.X / 2,
                            Y = cos.y.CastTo<float>() + rotatedSize.Y / 2,
                            Z = cos.z.CastTo<float>()
                        };
                        Pockets1.DE = Pocket.attributes.Where(p => p.name == "depth").FirstOrDefault().value.CastTo<float>();
                        Pockets1.TOOL = new PARTMACHININGITEMSMACROTOOL()
                        {
                            ID = Pocket.attributes.Where(p => p.name == "toolid").FirstOrDefault().value,
                            NAME = Pocket.attributes.Where(p => p.name == "toolname").FirstOrDefault().value
                        };
                        Pockets1.RDE = Pocket.attributes.Where(p => p.name == "cornerradius").FirstOrDefault().value.CastTo<float>();
                        Pockets1.ECKRAD = 0;
                        // Compares SP.Z, the transform Z alone, with mfHeight exactly, whereas the
                        // filter above used Z plus the contour offset.
                        Pockets1.ISFRONT = this.mfHeight == Pockets1.SP.Z;
                        // Angles are passed as the raw orx, ory and orz degree values, not the
                        // radian OR.Z.
                        Pockets1.WGTYPE = this.GetWGTYPE(Pockets1, this.mfLength, this.mfWidth, cos.orx.CastTo<double>(), cos.ory.CastTo<double>(), cos.orz.CastTo<double>());
                        macros.Add(Pockets1);
                    }
                }
            }
        }

        /// <summary>
        /// Classifies the pocket by the panel side its end point lies on. The point is SP shifted
        /// by half of XMASS along X, for example SP.X 50 with XMASS 100 gives X 100. It is then
        /// rotated by the three angles through CoordinateOperations.RotateAxis.
        /// </summary>
        private float GetWGTYPE(PARTMACHININGITEMSMACRO Pockets1, float Mflength,float Mfwidth,double angleX,double angleY, double angleZ)
        {
            float Wgtype = 0;
            var posX = Pockets1.SP.X;
            var posY = Pockets1.SP.Y;
            var posZ = Pockets1.SP.Z;
            var nPosX = posX + Pockets1.XMASS / 2;
            var nPosY = posY;
            var nPosZ = posZ;
            var m1 = new double[] { nPosX, nPosY, nPosZ };
            var point = Vector<double>.Build.DenseOfArray(m1); ;
            Vector<double> angle = Vector<double>.Build.DenseOfArray(new double[] { angleX, angleY, angleZ });
            var rotatedPoint = CoordinateOperations.RotateAxis(point, angle);
            var pointX = rotatedPoint[0];
            var pointY = rotatedPoint[1];
            var pointZ = rotatedPoint[2];
            // The checks run in a fixed order, and every test allows a small rounding tolerance. A point
            // at X 0 and Y 0 gives 1, not 3. A point that matches no side returns 0.
            if (Math.Abs(pointX) < 1e-3)
            {
                Wgtype = 1;
            }
            else if (Math.Abs(pointY) < 1e-3)
            {
                Wgtype = 3;
            }
            else if (Math.Abs(pointX - Mflength) < 1e-3)
            {
                Wgtype = 2;
            }
            else if (Math.Abs(pointY - Mfwidth) < 1e-3)
            {
                Wgtype = 4;
            }
            return Wgtype;
        }

        /// <summary>
        /// The explicit interface Load returning one entity is not supported. Callers that want
        /// entities use the public list-returning Load or LoadXml.
        /// </summary>
        FxmEntity IFileLoader.Load(DisplayType type)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Not supported in this loader. LoadXmlFromString is the single-part entry point.
        /// </summary>
        FxmEntity IFileLoader.LoadString(DisplayType type)
        {
            throw new NotSupportedException();
        }
    }
}
