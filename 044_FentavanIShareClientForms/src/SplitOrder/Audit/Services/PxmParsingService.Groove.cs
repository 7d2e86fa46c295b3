/*
 * Builds a rectangle in the XY plane for searching workpieces from a groove, and also registers a
 * matching box in the shared collision world. The groove's rotation angles turn the local X axis
 * into the groove direction, and its attrs give the size. The computed end point is written back
 * onto the groove, and the box is added under a lock on the world.
 */
using Fentavan.iShare.Client.Forms.SplitOrder.Audit.Contracts;
using System;
using System.Linq.Expressions;
using System.Windows.Forms;
using System.Xml.Linq;
using BulletSharp;
using BulletSharp.Math;
using SkiaSharp;
using Volo.Abp.DependencyInjection;
using Matrix = BulletSharp.Math.Matrix;

namespace Fentavan.iShare.Client.Forms.SplitOrder.Audit.Services
{
    public partial class PxmParsingService : IPxmParsingService, ITransientDependency
    {
        /// <summary>
        /// 构建搜索工件用几何区域
        /// </summary>
        public SKPath GrooveToGraphicsPath(dynamic groove)
        {
            var path = new SKPath();
            Matrix imsource = Matrix.RotationX(groove.orx * radPerAng);
            imsource *= Matrix.RotationY(groove.ory * radPerAng);
            imsource *= Matrix.RotationZ(groove.orz * radPerAng);
            Vector3 v = new Vector3(1, 0, 0);
            v = Vector3.TransformNormal(v, imsource);

            // Rounding to two decimals turns trig residue into exact values, so a 90° Z rotation
            // gives a direction of (0, 1, 0) instead of one with a tiny X component.
            v.X = (float)Math.Round(v.X, 2);
            v.Y = (float)Math.Round(v.Y, 2);
            v.Z = (float)Math.Round(v.Z, 2);

            var depth = float.Parse(groove.attrs["depth"]);
            var length = float.Parse(groove.attrs["length"]);
            var width = float.Parse(groove.attrs["width"]);

            // The offset comes before the rotation, so the box centre sits half a length along the
            // groove and half a depth along its local Z. For example, with no rotation, length 100
            // and depth 10 at the origin, the centre is (50, 0, 5).
            imsource = Matrix.Translation(length / 2, 0, depth / 2) * imsource;

            Vector3 origin = new Vector3(groove.x, groove.y, groove.z);
            var end = origin + v * length;
            var c = origin + (v * length) / 2;

            if (c.Z > 0)
            {
                c.Z -= depth / 2;
            }
            else
            {
                c.Z += depth / 2;
            }

            // This mutates the caller's groove, which also becomes the collision object's
            // UserObject.
            groove.x2 = end.X;
            groove.y2 = end.Y;
            groove.z2 = end.Z;

            // The rectangle runs from the start to the end point, with its width along the groove's
            // rotated local Y axis, so it matches the collision box footprint.
            var side = Vector3.TransformNormal(new Vector3(0, 1, 0), imsource) * (width / 2);
            path.AddPoly(new[]
            {
                new SKPoint(origin.X - side.X, origin.Y - side.Y),
                new SKPoint(end.X - side.X, end.Y - side.Y),
                new SKPoint(end.X + side.X, end.Y + side.Y),
                new SKPoint(origin.X + side.X, origin.Y + side.Y)
            }, true);

            CollisionWorld world = this.world;
            lock (world)
            {
                var colObj = new CollisionObject();
                colObj.UserObject = groove;
                var boxShape = new BoxShape(length / 2, width / 2, depth / 2);
                boxShape.Margin = 0;
                colObj.CollisionShape = boxShape;
                // The matrices apply the offset, then the rotation, then the move to the groove's
                // start point.
                colObj.WorldTransform = imsource = imsource * Matrix.Translation(origin.X, origin.Y, origin.Z);
                world.AddCollisionObject(colObj);
            }

            return path;
        }
    }
}
