/*
 * Places a model in several coordinate frames from its rotated box size and a center point,
 * writing every result back into the model. With a parent, the center is first moved by half the
 * parent's box, and the model is positioned so its rotated box is centered there. It is then
 * shifted clear of negative line-point coordinates, and rotated and offset by the parent's
 * absolute transform. It also derives a minimum corner and positive size in the P and T frames.
 * Because it reads the parent's AbsRotate, AbsRotateT and StartT, a parent must be converted
 * before its children.
 */
using System;
using System.Linq;
using Fentavan.AssemblyDataAnalysis.Models;
using Fentavan.AssemblyDataAnalysis.Views;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Fentavan.AssemblyDataAnalysis.Helper
{
    public static partial class KJLJsonHelper
    {
        private static void OriginConversionNew(Models.Models model, Vector3 itemCenter, Models.Models parent = null)
        {
            try
            {
                // The box size is rotated by the model's own rotation, so components can come out
                // negative; later steps check for this.
                var set = model.BoxSize.Trans(model.Rotate.RotX, model.Rotate.RotY, model.Rotate.RotZ);
                if (parent != null)
                {
                    // For example, a center of (0,0,0) with a parent box of (100,40,20) becomes
                    // (50,20,10).
                    itemCenter = itemCenter + new Vector3(parent.BoxSize.X, parent.BoxSize.Y, parent.BoxSize.Z) / 2;
                    // Subtracting half the rotated size puts the box's center on itemCenter: with
                    // set (10,4,2) the position becomes (45,18,9).
                    model.Rotate.Position = itemCenter - new Vector3(set.X, set.Y, set.Z) / 2;

                    if (model.LineAll.Count > 0)
                    {
                        // All points of every line are gathered so their smallest X and Y can be
                        // found.
                        var points = model.LineAll.SelectMany(n => n.GetPoint().Select(p => p)).ToList();
                        double minY = points.Min(n => n.Y);
                        double minX = points.Min(n => n.X);

                        // A negative minimum Y moves the model along its own rotated Y axis by
                        // that amount, so a minY of -3 adds 3.
                        if (minY < 0)
                        {
                            model.Rotate.Position += Vector3.GetTransform(new Vector3(0, Math.Abs(minY), 0), model.Rotate.RotX, model.Rotate.RotY, model.Rotate.RotZ);
                        }

                        if (minX < 0)
                        {
                            model.Rotate.Position += Vector3.GetTransform(new Vector3(Math.Abs(minX), 0, 0), model.Rotate.RotX, model.Rotate.RotY, model.Rotate.RotZ);
                        }
                    }

                    // The parent's absolute rotation is applied to the unrounded local position.
                    var position = Vector3.GetTransform(model.Rotate.Position, (double)parent.AbsRotate.RotX, (double)parent.AbsRotate.RotY, (double)parent.AbsRotate.RotZ);
                    model.Rotate.Position = Vector3.Round(model.Rotate.Position, 4);
                    model.AbsRotate.Position = Vector3.Round(model.AbsRotate.Position, 4);

                    model.AbsRotate.Position = Vector3.Round(parent.AbsRotate.Position + position, 4);
                    model.AbsPosition = Vector3.Round(parent.AbsRotate.Position + position, 4);

                    model.AbsRotateP = parent.AbsRotate;
                    model.StartP = (Point3D)model.Rotate.Position;
                    // A negative rotated extent means the box runs backward from Position, so the
                    // minimum corner is Position plus that extent: 45 + (-10) gives 35.
                    if (set.X < 0)
                        model.StartP.X = model.Rotate.Position.X + set.X;
                    if (set.Y < 0)
                        model.StartP.Y = model.Rotate.Position.Y + set.Y;
                    if (set.Z < 0)
                        model.StartP.Z = model.Rotate.Position.Z + set.Z;
                    model.BoxSizeP = set.Abs();

                    model.AbsRotateT = parent.AbsRotateT;
                    var set2 = new Transform();
                    // This is the rotation left after removing the T-frame rotation and the
                    // model's own rotation from its absolute rotation.
                    set2.RotX = model.AbsRotate.RotX - model.AbsRotateT.RotX - model.Rotate.RotX;
                    set2.RotY = model.AbsRotate.RotY - model.AbsRotateT.RotY - model.Rotate.RotY;
                    set2.RotZ = model.AbsRotate.RotZ - model.AbsRotateT.RotZ - model.Rotate.RotZ;
                    // StartT is StartP expressed in that residual rotation, rounded to 4 places.
                    model.StartT = (Point3D)Vector3.Round(Vector3.GetTransform((Vector3)model.StartP, (double)set2.RotX, (double)set2.RotY, (double)set2.RotZ), 4);
                    set = model.BoxSizeP.Trans(set2.RotX, set2.RotY, set2.RotZ);
                    if (set.X < 0)
                        model.StartT.X = model.StartT.X + set.X;
                    if (set.Y < 0)
                        model.StartT.Y = model.StartT.Y + set.Y;
                    if (set.Z < 0)
                        model.StartT.Z = model.StartT.Z + set.Z;
                    // Subtracting a negative component of the rotated parent size adds its
                    // magnitude back to the corner.
                    var size3D = parent.BoxSize.Trans(set2.RotX, set2.RotY, set2.RotZ);
                    if (size3D.X < 0)
                        model.StartT.X -= size3D.X;
                    if (size3D.Y < 0)
                        model.StartT.Y -= size3D.Y;
                    if (size3D.Z < 0)
                        model.StartT.Z -= size3D.Z;
                    // Adding the parent's StartT makes T-frame corners accumulate down the
                    // hierarchy.
                    model.StartT += (Vector3)parent.StartT;
                    model.BoxSizeT = set.Abs();
                }
                else
                {
                    // Without a parent, itemCenter is used as is, and every frame gets the same
                    // corner and size.
                    model.Rotate.Position = itemCenter - new Vector3(set.X, set.Y, set.Z) / 2;
                    model.AbsRotate.Position = itemCenter - new Vector3(set.X, set.Y, set.Z) / 2;
                    model.Rotate.Position = Vector3.Round(model.Rotate.Position, 4);
                    model.AbsRotate.Position = Vector3.Round(model.AbsRotate.Position, 4);

                    model.AbsPosition = model.AbsRotate.Position;
                    model.AbsRotateP = model.AbsRotate;
                    model.StartP = (Point3D)model.Rotate.Position;
                    model.BoxSizeP = set.Abs();
                    model.AbsRotateT = model.AbsRotate;
                    model.StartT = (Point3D)model.Rotate.Position;
                    model.BoxSizeT = set.Abs();
                }
            }
            catch (Exception ex)
            {
                // The new exception carries only the message, so callers get a plain Exception
                // without the original type or stack.
                throw new Exception(ex.Message);
            }
        }
    }
}
