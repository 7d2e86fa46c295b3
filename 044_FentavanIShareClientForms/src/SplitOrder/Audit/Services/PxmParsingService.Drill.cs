/*
 * Turns one drill record into a 2D outline for drawing and adds a matching cylinder to the shared
 * collision world. The drill's three angles rotate a unit Z vector into a bore direction, which,
 * times the depth, gives an end point written back onto the drill. A bore along Z yields a circle
 * and a Z-aligned cylinder. Any other bore yields a rectangle and a Y- or X-aligned cylinder. Each
 * change to world is made under a lock on it.
 */
using System;
using SkiaSharp;
using BulletSharp;
using BulletSharp.Math;
using Fentavan.iShare.Client.Forms.SplitOrder.Audit.Contracts;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.SplitOrder.Audit.Services
{
    public partial class PxmParsingService : IPxmParsingService, ITransientDependency
    {
		public SKPath DrillToGraphicsPath(dynamic drill)
		{
			SKPath path = new SKPath();
			Matrix rotation = Matrix.RotationX(drill.orx * radPerAng);
			rotation *= Matrix.RotationY(drill.ory * radPerAng);
			rotation *= Matrix.RotationZ(drill.orz * radPerAng);
			Vector3 point = new Vector3(0f, 0f, 1f);
			point = Vector3.TransformNormal(point, rotation);
			// Rounding to two decimals removes float noise so the exact equality tests below work;
			// for example, a 90° rotation leaves a component near -4e-8, which rounds to 0.
			point.X = (float)Math.Round(point.X, 2);
			point.Y = (float)Math.Round(point.Y, 2);
			point.Z = (float)Math.Round(point.Z, 2);
			// float.Parse reads these strings with the current culture's number format.
			float depth = float.Parse(drill.attrs["depth"]);
			float halfDepth = depth / 2;
			float radius = float.Parse(drill.attrs["diameter"]) / 2;
			Vector3 position = new Vector3(drill.x, drill.y, drill.z);
			Vector3 endPoint = position + point * depth;
			// The computed end point is stored on the drill itself, so callers can read x2, y2 and
			// z2 after this returns.
			drill.x2 = endPoint.X;
			drill.y2 = endPoint.Y;
			drill.z2 = endPoint.Z;
			if (position.X == endPoint.X && position.Y == endPoint.Y)
			{
				path.AddCircle(position.X, position.Y, radius);
				lock (world)
				{
					CollisionObject collisionObject = new CollisionObject();
					collisionObject.UserObject = drill;
					// A zero margin keeps the collision shape at the exact radius and half-depth.
					collisionObject.CollisionShape = new CylinderShapeZ(new Vector3(radius, radius, halfDepth)) { Margin = 0.0f };
					// The centre sits halfway along the bore, so a downward bore (point.Z = -1) is
					// centred halfDepth below position.
					collisionObject.WorldTransform = Matrix.Translation(new Vector3(position.X, position.Y, position.Z + point.Z * halfDepth));
					world.AddCollisionObject(collisionObject);
				}
			}
			else
			{
				// The direction turned 90° in XY and scaled by radius gives the rectangle's
				// half-width; direction (1,0) gives corners at Y ± radius.
				float offsetX = point.X * radius;
				float offsetY = point.Y * radius;
				SKPoint[] points = new SKPoint[4];
				points[0] = new SKPoint(position.X - offsetY, position.Y + offsetX);
				points[1] = new SKPoint(endPoint.X - offsetY, endPoint.Y + offsetX);
				points[2] = new SKPoint(endPoint.X + offsetY, endPoint.Y - offsetX);
				points[3] = new SKPoint(position.X + offsetY, position.Y - offsetX);
				path.AddPoly(points, true);
				// An unchanged X gets a Y-aligned cylinder; every other direction is treated as
				// X-aligned.
				if (position.X == endPoint.X)
				{
					lock (world)
					{
						CollisionObject collisionObject = new CollisionObject();
						collisionObject.UserObject = drill;
						collisionObject.CollisionShape = new CylinderShape(new Vector3(radius, halfDepth, radius)) { Margin = 0.0f };
						collisionObject.WorldTransform = Matrix.Translation(new Vector3(position.X, position.Y + point.Y * halfDepth, position.Z));
						world.AddCollisionObject(collisionObject);
					}
				}
				else
				{
					lock (world)
					{
						CollisionObject collisionObject = new CollisionObject();
						collisionObject.UserObject = drill;
						collisionObject.CollisionShape = new CylinderShapeX(new Vector3(halfDepth, radius, radius)) { Margin = 0.0f };
						collisionObject.WorldTransform = Matrix.Translation(new Vector3(position.X + point.X * halfDepth, position.Y, position.Z));
						world.AddCollisionObject(collisionObject);
					}
				}
			}
			return path;
		}
	}
}
