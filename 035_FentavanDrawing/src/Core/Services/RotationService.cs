/*
 * Rotates a PART in place about the Z axis by an angle given in degrees, then shifts it so the
 * outline's lowest rotated start point sits at X 0, Y 0. The constructor turns the angle into a
 * radian rotation vector and swaps the header's X and Y sizes for odd quarter turns. RotatePart
 * then rotates the outline contour, works out the shift from it, and calls RotateMaching, which
 * gives the machining features the same rotation and shift. Each rotated point goes through
 * RotateAxis, a product of X, Y and Z rotation matrices. Groove and saw tool codes step by quarter
 * turns, and DRILLReplace copies horizontal drills through JSON into the collection for their new
 * direction.
 */
using Fentavan.Drawing.Domain.Models;
using MathNet.Numerics.LinearAlgebra;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Fentavan.Drawing.Core.Services
{
    /// <summary>
    /// 旋转
    /// </summary>
    public class RotationService
    {
        /// <summary>
        /// The part passed to the constructor. All rotation and shifting writes go straight into
        /// its objects, and RotatePart returns this same instance.
        /// </summary>
        private readonly PART part;
        /// <summary>
        /// Rotation angles in radians about X, Y and Z, passed to RotateAxis. Only the Z entry is
        /// non-zero, so points turn in the XY plane and keep their Z value. RotateMaching also adds
        /// the Z entry to macro orientations.
        /// </summary>
        Vector<double> rotation;
        /// <summary>
        /// Shift of (-minx, -miny, 0), computed by RotatePart after it rotates the outline.
        /// RotateMaching adds it to each rotated machining point so features stay lined up with the
        /// shifted outline. It stays null until RotatePart has passed its zero-angle check.
        /// </summary>
        Vector<double> transfer;

        /// <summary>
        /// The requested angle in degrees, kept unconverted. Divided by 90 it gives the
        /// quarter-turn count used for tool orientation codes and drill direction indices. A value
        /// of 0 makes RotatePart return without changes.
        /// </summary>
        double maxang = 0;

        /// <summary>
        /// Collectors for horizontal drills after DRILLReplace gives them a new type. RotateMaching
        /// writes them back as the part's drill arrays. They start empty in the constructor and are
        /// only appended to.
        /// </summary>
        List<PARTMACHININGITEMSDRILL_HXP> DRILL_HXP;
        List<PARTMACHININGITEMSDRILL_HXN> DRILL_HXN;
        List<PARTMACHININGITEMSDRILL_HYP> DRILL_HYP;
        List<PARTMACHININGITEMSDRILL_HYN> DRILL_HYN;

        /// <summary>
        /// Stores the part and the angle, and converts the angle to radians for the Z component of
        /// the rotation vector. The header size swap happens here, at construction, so the part's
        /// SIZE is already changed before RotatePart runs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public RotationService(PART fxm, double degree)
        {
            this.part = fxm;

            DRILL_HXP = new List<PARTMACHININGITEMSDRILL_HXP>();
            DRILL_HXN = new List<PARTMACHININGITEMSDRILL_HXN>();
            DRILL_HYP = new List<PARTMACHININGITEMSDRILL_HYP>();
            DRILL_HYN = new List<PARTMACHININGITEMSDRILL_HYN>();

            // degree * π / 180: an angle of 90 gives about 1.5708 radians. The X and Y entries
            // stay 0.
            this.rotation = Vector<double>.Build.DenseOfArray(new double[] { 0, 0, (degree) * Math.PI / 180 });
            this.maxang = degree;

            // Odd quarter turns swap width and depth. For 90, 1 + 4 = 5 leaves remainder 1; for
            // -90, -1 + 4 = 3 leaves remainder 1; both swap. For 180, 6 leaves remainder 0, so no
            // swap. A non-multiple such as 45 gives 4.5 % 2 = 0.5, so no swap either.
            if ((degree / 90 + 4) % 2 == 1)
            {
                // sizeX holds the old X while X is overwritten with Y.
                float sizeX = fxm.HEADER.SIZE.X;
                fxm.HEADER.SIZE.X = fxm.HEADER.SIZE.Y;
                fxm.HEADER.SIZE.Y = sizeX;
            }
        }

        /// <summary>
        /// Rotates the outline contour, works out the shift that moves it back to the origin, then
        /// has RotateMaching apply the same rotation and shift to the machining features. The two
        /// stages must run in this order because RotateMaching reads transfer. Returns the mutated
        /// part.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public PART RotatePart()
        {
            // An angle of 0 leaves the contour, the machining features and the drill arrays
            // untouched, and never sets transfer.
            if (maxang == 0) return this.part;

            // Running minimum over rotated contour start points. Only START_PT of lines and arcs
            // is sampled, not END_PT or arc centres.
            float minx = float.MaxValue;
            float miny = float.MaxValue;

            // Items that are neither PARTCONTOURLINE nor PARTCONTOURARC are left as they are and
            // do not affect the minimum.
            foreach (var item in this.part.CONTOUR.Items)
            {
                if (item is PARTCONTOURLINE line)
                {
                    // Points are read as float and widened to double for the matrix math, then
                    // narrowed back to float when written.
                    Vector<Double> arraysta = Vector<double>.Build.DenseOfArray(new double[] { line.START_PT.X, line.START_PT.Y, line.START_PT.Z });
                    Vector<Double> arrayend = Vector<double>.Build.DenseOfArray(new double[] { line.END_PT.X, line.END_PT.Y, line.END_PT.Z });

                    // Example at 90°: the Z rotation maps (x, y) to (-y, x), so a start point
                    // (600, 0, 0) becomes about (0, 600, 0) and (600, 400, 0) becomes (-400, 600,
                    // 0).
                    var result1 = RotateAxis(arraysta, this.rotation);
                    var result2 = RotateAxis(arrayend, this.rotation);

                    line.START_PT.X = (float)result1[0];
                    line.START_PT.Y = (float)result1[1];
                    line.START_PT.Z = (float)result1[2];
                    line.END_PT.X = (float)result2[0];
                    line.END_PT.Y = (float)result2[1];
                    line.END_PT.Z = (float)result2[2];

                    // The minimum is taken after rotation, because the rotated outline is what
                    // gets shifted.
                    minx = Math.Min(minx, line.START_PT.X);
                    miny = Math.Min(miny, line.START_PT.Y);
                }

                if (item is PARTCONTOURARC arc)
                {
                    Vector<Double> arraysta = Vector<double>.Build.DenseOfArray(new double[] { arc.START_PT.X, arc.START_PT.Y, arc.START_PT.Z });
                    Vector<Double> arrayend = Vector<double>.Build.DenseOfArray(new double[] { arc.END_PT.X, arc.END_PT.Y, arc.END_PT.Z });
                    // The centre is rotated with the ends, so the arc keeps its radius and its
                    // centre stays matched to both endpoints.
                    Vector<Double> arraycenter = Vector<double>.Build.DenseOfArray(new double[] { arc.CENTRE.X, arc.CENTRE.Y, arc.CENTRE.Z });

                    var result1 = RotateAxis(arraysta, this.rotation);
                    var result2 = RotateAxis(arrayend, this.rotation);
                    var result3 = RotateAxis(arraycenter, this.rotation);

                    arc.START_PT.X = (float)result1[0];
                    arc.START_PT.Y = (float)result1[1];
                    arc.START_PT.Z = (float)result1[2];
                    arc.END_PT.X = (float)result2[0];
                    arc.END_PT.Y = (float)result2[1];
                    arc.END_PT.Z = (float)result2[2];
                    arc.CENTRE.X = (float)result3[0];
                    arc.CENTRE.Y = (float)result3[1];
                    arc.CENTRE.Z = (float)result3[2];

                    minx = Math.Min(minx, arc.START_PT.X);
                    miny = Math.Min(miny, arc.START_PT.Y);
                }
            }

            // Negating the minima moves the lowest rotated start X and Y to 0. Example: a 600 x
            // 400 rectangle whose line starts are its corners, rotated 90°, spans X from -400 to 0
            // and Y from 0 to 600, so transfer is (400, 0, 0). Z is not shifted.
            transfer = Vector<double>.Build.DenseOfArray(new double[] { -minx, -miny, 0 });

            // A second pass applies the shift. It cannot be merged into the first pass because the
            // minimum is only known once every item is rotated. Only X and Y change here.
            foreach (var item in this.part.CONTOUR.Items)
            {
                if (item is PARTCONTOURLINE line)
                {
                    line.START_PT.X = line.START_PT.X + (float)transfer[0];
                    line.START_PT.Y = line.START_PT.Y + (float)transfer[1];
                    line.END_PT.X = line.END_PT.X + (float)transfer[0];
                    line.END_PT.Y = line.END_PT.Y + (float)transfer[1];
                }

                if (item is PARTCONTOURARC arc)
                {
                    arc.START_PT.X = arc.START_PT.X + (float)transfer[0];
                    arc.START_PT.Y = arc.START_PT.Y + (float)transfer[1];
                    arc.END_PT.X = arc.END_PT.X + (float)transfer[0];
                    arc.END_PT.Y = arc.END_PT.Y + (float)transfer[1];
                    arc.CENTRE.X = arc.CENTRE.X + (float)transfer[0];
                    arc.CENTRE.Y = arc.CENTRE.Y + (float)transfer[1];
                }
            }

            // Machining features are handled last so they get the same transfer as the outline.
            RotateMaching();

            return this.part;
        }

        /// <summary>
        /// Rotates and shifts the points of each machining collection that is not null, updates
        /// tool orientation codes for groove and saw cuts, and rebuilds the four horizontal drill
        /// arrays by direction. It adds transfer to each rotated point, so RotatePart must set
        /// transfer before this runs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void RotateMaching()
        {
            // items is the part's own machining object, so every change below lands in the part.
            var items = this.part.MACHININGITEMS;

            #region 宏指令单独处理

            // Each collection is checked for null on its own, and a missing one is skipped.
            if (items.MACRO != null)
            {
                foreach (var item in items.MACRO)
                {
                    Vector<double> arraysta = Vector<double>.Build.DenseOfArray(new double[] { item.SP.X, item.SP.Y, item.SP.Z });
                    // The RotateAxis result plus the outline's shift, both double vectors, added
                    // component by component.
                    var ret = RotateAxis(arraysta, this.rotation) + transfer;

                    // Only X and Y of the start point are written back; SP.Z keeps its stored
                    // value.
                    item.SP.X = (float)ret[0];
                    item.SP.Y = (float)ret[1];

                    // The orientation's Z gets the rotation in radians (rotation[2], about 1.5708
                    // for 90°), not in degrees.
                    item.OR.Z = item.OR.Z + (float)rotation[2];
                }
            }

            #endregion

            #region 铣基础握处理

            // Milling contours use the same line and arc handling as the outline. Here the shift
            // is added in the same step as the rotation, because transfer is already known, so no
            // second pass is needed.
            if (items.MILL != null)
            {
                foreach (var item in items.MILL)
                {
                    foreach (var corner in item.CONTOUR.Items)
                    {
                        if (corner is PARTMACHININGITEMSMILLCONTOURLINE line)
                        {
                            Vector<double> arraysta = Vector<double>.Build.DenseOfArray(new double[] { line.START_PT.X, line.START_PT.Y, line.START_PT.Z });
                            Vector<double> arrayend = Vector<double>.Build.DenseOfArray(new double[] { line.END_PT.X, line.END_PT.Y, line.END_PT.Z });

                            // Both endpoints get the same rotation plus shift, so the line's
                            // length is kept apart from float rounding.
                            Vector<double> retsta = RotateAxis(arraysta, this.rotation) + transfer;
                            Vector<double> retend = RotateAxis(arrayend, this.rotation) + transfer;

                            line.START_PT.X = (float)retsta[0];
                            line.START_PT.Y = (float)retsta[1];
                            line.START_PT.Z = (float)retsta[2];
                            line.END_PT.X = (float)retend[0];
                            line.END_PT.Y = (float)retend[1];
                            line.END_PT.Z = (float)retend[2];
                        }
                        else if (corner is PARTMACHININGITEMSMILLCONTOURARC arc)
                        {
                            Vector<double> arcstart = Vector<double>.Build.DenseOfArray(new double[] { arc.START_PT.X, arc.START_PT.Y, arc.START_PT.Z });
                            Vector<double> arcend = Vector<double>.Build.DenseOfArray(new double[] { arc.END_PT.X, arc.END_PT.Y, arc.END_PT.Z });
                            Vector<double> arccenter = Vector<double>.Build.DenseOfArray(new double[] { arc.CENTRE.X, arc.CENTRE.Y, arc.CENTRE.Z });

                            Vector<double> retsta = RotateAxis(arcstart, this.rotation) + transfer;
                            Vector<double> retend = RotateAxis(arcend, this.rotation) + transfer;
                            Vector<double> retcentre = RotateAxis(arccenter, this.rotation) + transfer;

                            arc.START_PT.X = (float)retsta[0];
                            arc.START_PT.Y = (float)retsta[1];
                            arc.START_PT.Z = (float)retsta[2];
                            arc.END_PT.X = (float)retend[0];
                            arc.END_PT.Y = (float)retend[1];
                            arc.END_PT.Z = (float)retend[2];
                            arc.CENTRE.X = (float)retcentre[0];
                            arc.CENTRE.Y = (float)retcentre[1];
                            arc.CENTRE.Z = (float)retcentre[2];
                        }
                    }
                }
            }

            #endregion

            #region 铣内部加工处理

            // Same per-item rotation and shift as the MILL block, applied to the MILLIC
            // collection.
            if (items.MILLIC != null)
            {
                foreach (var item in items.MILLIC)
                {
                    foreach (var corner in item.CONTOUR.Items)
                    {
                        if (corner is PARTMACHININGITEMSMILLCONTOURLINE line)
                        {
                            Vector<double> arraysta = Vector<double>.Build.DenseOfArray(new double[] { line.START_PT.X, line.START_PT.Y, line.START_PT.Z });
                            Vector<double> arrayend = Vector<double>.Build.DenseOfArray(new double[] { line.END_PT.X, line.END_PT.Y, line.END_PT.Z });

                            Vector<double> retsta = RotateAxis(arraysta, this.rotation) + transfer;
                            Vector<double> retend = RotateAxis(arrayend, this.rotation) + transfer;

                            line.START_PT.X = (float)retsta[0];
                            line.START_PT.Y = (float)retsta[1];
                            line.START_PT.Z = (float)retsta[2];
                            line.END_PT.X = (float)retend[0];
                            line.END_PT.Y = (float)retend[1];
                            line.END_PT.Z = (float)retend[2];
                        }
                        else if (corner is PARTMACHININGITEMSMILLCONTOURARC arc)
                        {
                            Vector<double> arcstart = Vector<double>.Build.DenseOfArray(new double[] { arc.START_PT.X, arc.START_PT.Y, arc.START_PT.Z });
                            Vector<double> arcend = Vector<double>.Build.DenseOfArray(new double[] { arc.END_PT.X, arc.END_PT.Y, arc.END_PT.Z });
                            Vector<double> arccenter = Vector<double>.Build.DenseOfArray(new double[] { arc.CENTRE.X, arc.CENTRE.Y, arc.CENTRE.Z });

                            Vector<double> retsta = RotateAxis(arcstart, this.rotation) + transfer;
                            Vector<double> retend = RotateAxis(arcend, this.rotation) + transfer;
                            Vector<double> retcentre = RotateAxis(arccenter, this.rotation) + transfer;

                            arc.START_PT.X = (float)retsta[0];
                            arc.START_PT.Y = (float)retsta[1];
                            arc.START_PT.Z = (float)retsta[2];
                            arc.END_PT.X = (float)retend[0];
                            arc.END_PT.Y = (float)retend[1];
                            arc.END_PT.Z = (float)retend[2];
                            arc.CENTRE.X = (float)retcentre[0];
                            arc.CENTRE.Y = (float)retcentre[1];
                            arc.CENTRE.Z = (float)retcentre[2];
                        }
                    }
                }
            }

            #endregion

            #region 铣封闭图形处理

            // Same handling again, for the MILLOC collection.
            if (items.MILLOC != null)
            {
                foreach (var item in items.MILLOC)
                {
                    foreach (var corner in item.CONTOUR.Items)
                    {
                        if (corner is PARTMACHININGITEMSMILLCONTOURLINE line)
                        {
                            Vector<double> arraysta = Vector<double>.Build.DenseOfArray(new double[] { line.START_PT.X, line.START_PT.Y, line.START_PT.Z });
                            Vector<double> arrayend = Vector<double>.Build.DenseOfArray(new double[] { line.END_PT.X, line.END_PT.Y, line.END_PT.Z });

                            Vector<double> retsta = RotateAxis(arraysta, this.rotation) + transfer;
                            Vector<double> retend = RotateAxis(arrayend, this.rotation) + transfer;

                            line.START_PT.X = (float)retsta[0];
                            line.START_PT.Y = (float)retsta[1];
                            line.START_PT.Z = (float)retsta[2];
                            line.END_PT.X = (float)retend[0];
                            line.END_PT.Y = (float)retend[1];
                            line.END_PT.Z = (float)retend[2];
                        }
                        else if (corner is PARTMACHININGITEMSMILLCONTOURARC arc)
                        {
                            Vector<double> arcstart = Vector<double>.Build.DenseOfArray(new double[] { arc.START_PT.X, arc.START_PT.Y, arc.START_PT.Z });
                            Vector<double> arcend = Vector<double>.Build.DenseOfArray(new double[] { arc.END_PT.X, arc.END_PT.Y, arc.END_PT.Z });
                            Vector<double> arccenter = Vector<double>.Build.DenseOfArray(new double[] { arc.CENTRE.X, arc.CENTRE.Y, arc.CENTRE.Z });

                            Vector<double> retsta = RotateAxis(arcstart, this.rotation) + transfer;
                            Vector<double> retend = RotateAxis(arcend, this.rotation) + transfer;
                            Vector<double> retcentre = RotateAxis(arccenter, this.rotation) + transfer;

                            arc.START_PT.X = (float)retsta[0];
                            arc.START_PT.Y = (float)retsta[1];
                            arc.START_PT.Z = (float)retsta[2];
                            arc.END_PT.X = (float)retend[0];
                            arc.END_PT.Y = (float)retend[1];
                            arc.END_PT.Z = (float)retend[2];
                            arc.CENTRE.X = (float)retcentre[0];
                            arc.CENTRE.Y = (float)retcentre[1];
                            arc.CENTRE.Z = (float)retcentre[2];
                        }
                    }
                }
            }

            #endregion

            #region 水平槽

            // Groove cuts rotate and shift both start and end points, then step the tool
            // orientation code RK by quarter turns.
            if (items.GRCUT_VXT != null)
            {
                foreach (var item in items.GRCUT_VXT)
                {
                    Vector<double> arraysta = Vector<double>.Build.DenseOfArray(new double[] { item.SP.X, item.SP.Y, item.SP.Z });
                    Vector<double> retsta = RotateAxis(arraysta, this.rotation) + transfer;
                    Vector<double> arrayend = Vector<double>.Build.DenseOfArray(new double[] { item.EP.X, item.EP.Y, item.EP.Z });
                    Vector<double> retend = RotateAxis(arrayend, this.rotation) + transfer;

                    item.SP.X = (float)retsta[0];
                    item.SP.Y = (float)retsta[1];
                    item.SP.Z = (float)retsta[2];
                    item.EP.X = (float)retend[0];
                    item.EP.Y = (float)retend[1];
                    item.EP.Z = (float)retend[2];
                    // RK moves by maxang / 90 and wraps with + 4 and % 4. RK 1 at 90° gives (1 + 1
                    // + 4) % 4 = 2, and RK 0 at -90° gives (0 - 1 + 4) % 4 = 3. At 45° the step is
                    // 0.5, so RK can become fractional.
                    item.TOOL.RK = (float)(((item.TOOL.RK + (maxang / 90f)) + 4) % 4);
                }
            }

            if (items.GRCUT_VYT != null)
            {
                foreach (var item in items.GRCUT_VYT)
                {
                    Vector<double> arraysta = Vector<double>.Build.DenseOfArray(new double[] { item.SP.X, item.SP.Y, item.SP.Z });
                    Vector<double> retsta = RotateAxis(arraysta, this.rotation) + transfer;
                    Vector<double> arrayend = Vector<double>.Build.DenseOfArray(new double[] { item.EP.X, item.EP.Y, item.EP.Z });
                    Vector<double> retend = RotateAxis(arrayend, this.rotation) + transfer;

                    item.SP.X = (float)retsta[0];
                    item.SP.Y = (float)retsta[1];
                    item.SP.Z = (float)retsta[2];
                    item.EP.X = (float)retend[0];
                    item.EP.Y = (float)retend[1];
                    item.EP.Z = (float)retend[2];
                    item.TOOL.RK = (float)(((item.TOOL.RK + (maxang / 90f)) + 4) % 4);
                }
            }

            if (items.GRCUT_VXYT != null)
            {
                foreach (var item in items.GRCUT_VXYT)
                {
                    Vector<double> arraysta = Vector<double>.Build.DenseOfArray(new double[] { item.SP.X, item.SP.Y, item.SP.Z });
                    Vector<double> retsta = RotateAxis(arraysta, this.rotation) + transfer;
                    Vector<double> arrayend = Vector<double>.Build.DenseOfArray(new double[] { item.EP.X, item.EP.Y, item.EP.Z });
                    Vector<double> retend = RotateAxis(arrayend, this.rotation) + transfer;

                    item.SP.X = (float)retsta[0];
                    item.SP.Y = (float)retsta[1];
                    item.SP.Z = (float)retsta[2];
                    item.EP.X = (float)retend[0];
                    item.EP.Y = (float)retend[1];
                    item.EP.Z = (float)retend[2];
                    item.TOOL.RK = (float)(((item.TOOL.RK + (maxang / 90f)) + 4) % 4);
                }
            }

            #endregion

            #region 水平铣削

            // Milling items in these collections only have their start and end points moved;
            // unlike the groove cuts, their RK is not updated.
            if (items.MDR_VXT != null)
            {
                foreach (var item in items.MDR_VXT)
                {
                    Vector<double> arraysta = Vector<double>.Build.DenseOfArray(new double[] { item.SP.X, item.SP.Y, item.SP.Z });
                    Vector<double> retsta = RotateAxis(arraysta, this.rotation) + transfer;
                    Vector<double> arrayend = Vector<double>.Build.DenseOfArray(new double[] { item.EP.X, item.EP.Y, item.EP.Z });
                    Vector<double> retend = RotateAxis(arrayend, this.rotation) + transfer;

                    item.SP.X = (float)retsta[0];
                    item.SP.Y = (float)retsta[1];
                    item.SP.Z = (float)retsta[2];
                    item.EP.X = (float)retend[0];
                    item.EP.Y = (float)retend[1];
                    item.EP.Z = (float)retend[2];
                }
            }

            if (items.MDR_VYT != null)
            {
                foreach (var item in items.MDR_VYT)
                {
                    Vector<double> arraysta = Vector<double>.Build.DenseOfArray(new double[] { item.SP.X, item.SP.Y, item.SP.Z });
                    Vector<double> retsta = RotateAxis(arraysta, this.rotation) + transfer;
                    Vector<double> arrayend = Vector<double>.Build.DenseOfArray(new double[] { item.EP.X, item.EP.Y, item.EP.Z });
                    Vector<double> retend = RotateAxis(arrayend, this.rotation) + transfer;

                    item.SP.X = (float)retsta[0];
                    item.SP.Y = (float)retsta[1];
                    item.SP.Z = (float)retsta[2];
                    item.EP.X = (float)retend[0];
                    item.EP.Y = (float)retend[1];
                    item.EP.Z = (float)retend[2];
                }
            }

            if (items.MDR_VXYT != null)
            {
                foreach (var item in items.MDR_VXYT)
                {
                    Vector<double> arraysta = Vector<double>.Build.DenseOfArray(new double[] { item.SP.X, item.SP.Y, item.SP.Z });
                    Vector<double> retsta = RotateAxis(arraysta, this.rotation) + transfer;
                    Vector<double> arrayend = Vector<double>.Build.DenseOfArray(new double[] { item.EP.X, item.EP.Y, item.EP.Z });
                    Vector<double> retend = RotateAxis(arrayend, this.rotation) + transfer;

                    item.SP.X = (float)retsta[0];
                    item.SP.Y = (float)retsta[1];
                    item.SP.Z = (float)retsta[2];
                    item.EP.X = (float)retend[0];
                    item.EP.Y = (float)retend[1];
                    item.EP.Z = (float)retend[2];
                }
            }

            #endregion

            #region 模拟锯

            // Saw cuts in this region use the same point handling and RK quarter-turn update as
            // the groove cuts above.
            if (items.GRCUT_VXB != null)
            {
                foreach (var item in items.GRCUT_VXB)
                {
                    Vector<double> arraysta = Vector<double>.Build.DenseOfArray(new double[] { item.SP.X, item.SP.Y, item.SP.Z });
                    Vector<double> retsta = RotateAxis(arraysta, this.rotation) + transfer;
                    Vector<double> arrayend = Vector<double>.Build.DenseOfArray(new double[] { item.EP.X, item.EP.Y, item.EP.Z });
                    Vector<double> retend = RotateAxis(arrayend, this.rotation) + transfer;

                    item.SP.X = (float)retsta[0];
                    item.SP.Y = (float)retsta[1];
                    item.SP.Z = (float)retsta[2];
                    item.EP.X = (float)retend[0];
                    item.EP.Y = (float)retend[1];
                    item.EP.Z = (float)retend[2];

                    item.TOOL.RK = (float)(((item.TOOL.RK + (maxang / 90f)) + 4) % 4);
                }
            }

            if (items.GRCUT_VYB != null)
            {
                foreach (var item in items.GRCUT_VYB)
                {
                    Vector<double> arraysta = Vector<double>.Build.DenseOfArray(new double[] { item.SP.X, item.SP.Y, item.SP.Z });
                    Vector<double> retsta = RotateAxis(arraysta, this.rotation) + transfer;
                    Vector<double> arrayend = Vector<double>.Build.DenseOfArray(new double[] { item.EP.X, item.EP.Y, item.EP.Z });
                    Vector<double> retend = RotateAxis(arrayend, this.rotation) + transfer;

                    item.SP.X = (float)retsta[0];
                    item.SP.Y = (float)retsta[1];
                    item.SP.Z = (float)retsta[2];
                    item.EP.X = (float)retend[0];
                    item.EP.Y = (float)retend[1];
                    item.EP.Z = (float)retend[2];

                    item.TOOL.RK = (float)(((item.TOOL.RK + (maxang / 90f)) + 4) % 4);
                }
            }

            if (items.GRCUT_VXYB != null)
            {
                foreach (var item in items.GRCUT_VXYB)
                {
                    Vector<double> arraysta = Vector<double>.Build.DenseOfArray(new double[] { item.SP.X, item.SP.Y, item.SP.Z });
                    Vector<double> retsta = RotateAxis(arraysta, this.rotation) + transfer;
                    Vector<double> arrayend = Vector<double>.Build.DenseOfArray(new double[] { item.EP.X, item.EP.Y, item.EP.Z });
                    Vector<double> retend = RotateAxis(arrayend, this.rotation) + transfer;

                    item.SP.X = (float)retsta[0];
                    item.SP.Y = (float)retsta[1];
                    item.SP.Z = (float)retsta[2];
                    item.EP.X = (float)retend[0];
                    item.EP.Y = (float)retend[1];
                    item.EP.Z = (float)retend[2];

                    item.TOOL.RK = (float)(((item.TOOL.RK + (maxang / 90f)) + 4) % 4);
                }
            }

            #endregion

            #region 模拟锯-铣削

            // Saw-milling items, like the other MDR collections, only have their points moved.
            if (items.MDR_VXB != null)
            {
                foreach (var item in items.MDR_VXB)
                {
                    Vector<double> arraysta = Vector<double>.Build.DenseOfArray(new double[] { item.SP.X, item.SP.Y, item.SP.Z });
                    Vector<double> retsta = RotateAxis(arraysta, this.rotation) + transfer;
                    Vector<double> arrayend = Vector<double>.Build.DenseOfArray(new double[] { item.EP.X, item.EP.Y, item.EP.Z });
                    Vector<double> retend = RotateAxis(arrayend, this.rotation) + transfer;

                    item.SP.X = (float)retsta[0];
                    item.SP.Y = (float)retsta[1];
                    item.SP.Z = (float)retsta[2];
                    item.EP.X = (float)retend[0];
                    item.EP.Y = (float)retend[1];
                    item.EP.Z = (float)retend[2];
                }
            }

            if (items.MDR_VYB != null)
            {
                foreach (var item in items.MDR_VYB)
                {
                    Vector<double> arraysta = Vector<double>.Build.DenseOfArray(new double[] { item.SP.X, item.SP.Y, item.SP.Z });
                    Vector<double> retsta = RotateAxis(arraysta, this.rotation) + transfer;
                    Vector<double> arrayend = Vector<double>.Build.DenseOfArray(new double[] { item.EP.X, item.EP.Y, item.EP.Z });
                    Vector<double> retend = RotateAxis(arrayend, this.rotation) + transfer;

                    item.SP.X = (float)retsta[0];
                    item.SP.Y = (float)retsta[1];
                    item.SP.Z = (float)retsta[2];
                    item.EP.X = (float)retend[0];
                    item.EP.Y = (float)retend[1];
                    item.EP.Z = (float)retend[2];
                }
            }

            if (items.MDR_VXYB != null)
            {
                foreach (var item in items.MDR_VXYB)
                {
                    Vector<double> arraysta = Vector<double>.Build.DenseOfArray(new double[] { item.SP.X, item.SP.Y, item.SP.Z });
                    Vector<double> retsta = RotateAxis(arraysta, this.rotation) + transfer;
                    Vector<double> arrayend = Vector<double>.Build.DenseOfArray(new double[] { item.EP.X, item.EP.Y, item.EP.Z });
                    Vector<double> retend = RotateAxis(arrayend, this.rotation) + transfer;

                    item.SP.X = (float)retsta[0];
                    item.SP.Y = (float)retsta[1];
                    item.SP.Z = (float)retsta[2];
                    item.EP.X = (float)retend[0];
                    item.EP.Y = (float)retend[1];
                    item.EP.Z = (float)retend[2];
                }
            }

            #endregion

            #region 钻孔

            // Horizontal drills are rotated in place, then serialized to JSON and handed to
            // DRILLReplace, which puts a copy into the list for the drill's new direction. The
            // original objects are dropped when the arrays are replaced below.
            if (items.DRILL_HXP != null)
            {
                foreach (var item in items.DRILL_HXP)
                {
                    Vector<double> arraysta = Vector<double>.Build.DenseOfArray(new double[] { item.IP.X, item.IP.Y, item.IP.Z });
                    Vector<double> retsta = RotateAxis(arraysta, this.rotation) + transfer;

                    item.IP.X = (float)retsta[0];
                    item.IP.Y = (float)retsta[1];
                    item.IP.Z = (float)retsta[2];

                    // The JSON round trip lets the same values load into a different drill type,
                    // because Newtonsoft.Json maps properties by name.
                    string ret = JsonConvert.SerializeObject(item);

                    // The second argument is the drill's direction index before rotation: HXP 0,
                    // HYN 1, HXN 2, HYP 3, matching the cases in DRILLReplace.
                    DRILLReplace(ret, 0);
                }
            }

            if (items.DRILL_HXN != null)
            {
                foreach (var item in items.DRILL_HXN)
                {
                    Vector<double> arraysta = Vector<double>.Build.DenseOfArray(new double[] { item.IP.X, item.IP.Y, item.IP.Z });
                    Vector<double> retsta = RotateAxis(arraysta, this.rotation) + transfer;

                    item.IP.X = (float)retsta[0];
                    item.IP.Y = (float)retsta[1];
                    item.IP.Z = (float)retsta[2];

                    string ret = JsonConvert.SerializeObject(item);

                    DRILLReplace(ret, 2);
                }
            }

            if (items.DRILL_HYP != null)
            {
                foreach (var item in items.DRILL_HYP)
                {
                    Vector<double> arraysta = Vector<double>.Build.DenseOfArray(new double[] { item.IP.X, item.IP.Y, item.IP.Z });
                    Vector<double> retsta = RotateAxis(arraysta, this.rotation) + transfer;

                    item.IP.X = (float)retsta[0];
                    item.IP.Y = (float)retsta[1];
                    item.IP.Z = (float)retsta[2];

                    string ret = JsonConvert.SerializeObject(item);

                    DRILLReplace(ret, 3);
                }
            }

            if (items.DRILL_HYN != null)
            {
                foreach (var item in items.DRILL_HYN)
                {
                    Vector<double> arraysta = Vector<double>.Build.DenseOfArray(new double[] { item.IP.X, item.IP.Y, item.IP.Z });
                    Vector<double> retsta = RotateAxis(arraysta, this.rotation) + transfer;

                    item.IP.X = (float)retsta[0];
                    item.IP.Y = (float)retsta[1];
                    item.IP.Z = (float)retsta[2];

                    string ret = JsonConvert.SerializeObject(item);

                    DRILLReplace(ret, 1);
                }
            }

            // Vertical drills keep their type; only the insertion point is rotated and shifted in
            // place.
            if (items.DRILL_VT != null)
            {
                foreach (var item in items.DRILL_VT)
                {
                    Vector<double> arraysta = Vector<double>.Build.DenseOfArray(new double[] { item.IP.X, item.IP.Y, item.IP.Z });
                    Vector<double> retsta = RotateAxis(arraysta, this.rotation) + transfer;

                    item.IP.X = (float)retsta[0];
                    item.IP.Y = (float)retsta[1];
                    item.IP.Z = (float)retsta[2];
                }
            }

            if (items.DRILL_VB != null)
            {
                foreach (var item in items.DRILL_VB)
                {
                    Vector<double> arraysta = Vector<double>.Build.DenseOfArray(new double[] { item.IP.X, item.IP.Y, item.IP.Z });
                    Vector<double> retsta = RotateAxis(arraysta, this.rotation) + transfer;

                    item.IP.X = (float)retsta[0];
                    item.IP.Y = (float)retsta[1];
                    item.IP.Z = (float)retsta[2];
                }
            }

            // The rebuilt lists replace the four horizontal drill arrays. This happens even when
            // the original collection was null, in which case the array gets whatever the list
            // holds, possibly nothing.
            items.DRILL_HXP = this.DRILL_HXP.ToArray();
            items.DRILL_HXN = this.DRILL_HXN.ToArray();
            items.DRILL_HYP = this.DRILL_HYP.ToArray();
            items.DRILL_HYN = this.DRILL_HYN.ToArray();

            #endregion
        }

        /// <summary>
        /// Works out a horizontal drill's direction index after rotation, deserializes the JSON
        /// into that direction's type, and adds it to the matching collector list. Indices go in
        /// quarter-turn order: 0 HXP, 1 HYN, 2 HXN, 3 HYP.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DRILLReplace(string content, int index)
        {
            // New index = (maxang / 90 + old index + 4) % 4, truncated to int. At 90°, HXP 0
            // becomes 1 (HYN) and HYP 3 becomes (1 + 3 + 4) % 4 = 0 (HXP). At 180°, HXP 0 becomes
            // 2 (HXN). At 45° the sum 4.5 % 4 = 0.5 truncates to 0, so the drill keeps its type.
            index = (int)((((maxang / 90f) + index) + 4) % 4);

            switch (index)
            {
                case 0:
                    var h_xp = JsonConvert.DeserializeObject<PARTMACHININGITEMSDRILL_HXP>(content);
                    this.DRILL_HXP.Add(h_xp);
                    break;

                case 1:
                    var h_yn = JsonConvert.DeserializeObject<PARTMACHININGITEMSDRILL_HYN>(content);
                    this.DRILL_HYN.Add(h_yn);
                    break;

                case 2:
                    var h_xn = JsonConvert.DeserializeObject<PARTMACHININGITEMSDRILL_HXN>(content);
                    this.DRILL_HXN.Add(h_xn);
                    break;

                case 3:
                    var h_yp = JsonConvert.DeserializeObject<PARTMACHININGITEMSDRILL_HYP>(content);
                    this.DRILL_HYP.Add(h_yp);
                    break;

                // Any index outside 0 to 3 lands here, and the drill is not added to any list.
                default:
                    break;
            }
        }

        /// <summary>
        /// 坐标旋转公式
        /// </summary>
        /// <param name="point">旋转坐标</param>
        /// <param name="rotate">旋转单位</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Vector<double> RotateAxis(Vector<double> point, Vector<double> rotate)
        {
            if (point.Count != 3 && rotate.Count != 3)
            {
                throw new Exception("数组长度不是3");
            }

            // Builds the standard rotation matrices about X (a1), Y (a2) and Z (a3) from the
            // angles in rotate and returns Rx * Ry * Rz * point, so the Z rotation acts on the
            // point first. In this class rotate is always (0, 0, θ), which makes a and b identity
            // matrices.
            var a1 = rotate[0];
            var a2 = rotate[1];
            var a3 = rotate[2];

            var myArray1 = new double[,] {
                {1,0,0 },
                {0,Math.Cos(a1),-Math.Sin(a1) },
                {0,Math.Sin(a1), Math.Cos(a1)}
            };
            Matrix<double> a = Matrix<double>.Build.DenseOfArray(myArray1);

            var myArray2 = new double[,] {
                {Math.Cos(a2),0,Math.Sin(a2) },
                {0,1,0 },
                {-Math.Sin(a2),0, Math.Cos(a2) }
            };
            Matrix<double> b = Matrix<double>.Build.DenseOfArray(myArray2);

            var myArray3 = new double[,] {
                {Math.Cos(a3),-Math.Sin(a3),0 },
                {Math.Sin(a3),Math.Cos(a3),0 },
                {0,0,1 }
            };
            // Rz maps (x, y, z) to (x cos θ - y sin θ, x sin θ + y cos θ, z); a positive θ turns
            // counterclockwise when seen from +Z.
            Matrix<double> c = Matrix<double>.Build.DenseOfArray(myArray3);

            // Math.Cos(π/2) in double is about 6.1e-17 rather than 0, so a 90° result can carry
            // tiny residues: (1, 0, 0) gives about (6.1e-17, 1, 0) before the callers cast to
            // float.
            return a * b * c * point;
        }
    }
}
