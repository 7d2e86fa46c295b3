/*
 * Turns a mill record into a flat rectangle for 2D drawing and adds a matching rotated box to the
 * shared collision world. The mill object also gets its end coordinates written back as x2, y2 and
 * z2.
 */
using BulletSharp;
using BulletSharp.Math;
using Fentavan.iShare.Client.Forms.SplitOrder.Audit.Contracts;
using SkiaSharp;
using System;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.SplitOrder.Audit.Services
{
    public partial class PxmParsingService : IPxmParsingService, ITransientDependency
    {
        public SKPath MillToGraphicsPath(dynamic mill)
        {
            var s = new SKPath();
            // Rotations are applied X, then Y, then Z, each angle scaled by radPerAng; the same
            // matrix later orients the collision box.
            var m = BulletSharp.Math.Matrix.RotationX(mill.orx * radPerAng);
            m *= BulletSharp.Math.Matrix.RotationY(mill.ory * radPerAng);
            m *= BulletSharp.Math.Matrix.RotationZ(mill.orz * radPerAng);
            BulletSharp.Math.Vector3 n = new BulletSharp.Math.Vector3(1, 0, 0);
            n = BulletSharp.Math.Vector3.TransformNormal(n, m);
            n.X = (float)Math.Round(n.X, 2);
            n.Y = (float)Math.Round(n.Y, 2);
            n.Z = (float)Math.Round(n.Z, 2);
            float w = float.Parse(mill.attrs["depth"]);
            float d = float.Parse(mill.attrs["rabbetwidth"]);
            var o = new BulletSharp.Math.Vector3(mill.cx, mill.cy, mill.cz);
            var d1 = new BulletSharp.Math.Vector3(mill.sx, mill.sy, mill.cz);
            // Box length; a centre at (0,0,0) and an s point at (10,0,0) give 10.
            var dist = BulletSharp.Math.Vector3.Distance(o, d1);
            // Shifts the centred box by half its length and half its depth before rotating, so it
            // starts at o.
            m = BulletSharp.Math.Matrix.Translation(dist / 2, 0, w / 2) * m;
            var f = o + (n * dist / 2);
            if (f.Z > 0) f.Z -= w / 2;
            else f.Z += w / 2;

            mill.x2 = d1.X;
            mill.y2 = d1.Y;
            mill.z2 = d1.Z;

            // Rectangle starts at the smaller X and is centred on o.Y; o.Y=5 and d=2 span 4 to 6.
            s.AddRect(SKRect.Create(o.X > d1.X ? d1.X : o.X, o.Y - (d / 2), dist, d));

            lock (world)
            {
                var cm = new CollisionObject();
                // Links collision results back to the mill.
                cm.UserObject = mill;
                cm.CollisionShape = new BoxShape(dist / 2, d / 2, w / 2);
                cm.CollisionShape.Margin = 0;
                cm.WorldTransform = m * BulletSharp.Math.Matrix.Translation(o.X, o.Y, o.Z);
                world.AddCollisionObject(cm);
            };

            return s;
        }
    }
}
