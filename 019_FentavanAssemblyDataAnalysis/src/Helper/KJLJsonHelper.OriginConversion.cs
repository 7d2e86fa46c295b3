/*
 * Computes one model's world position and two derived axis-aligned boxes: a start corner and size
 * relative to its parent (StartP, BoxSizeP), and a start corner and size accumulated through the
 * parent chain (StartT, BoxSizeT). OriginConversion first shifts the local origin with
 * CorrectionRotation. When a parent is given, it then rotates the local position by the parent's
 * absolute rotation and adds the parent's absolute position. It reads the parent's AbsRotate,
 * AbsRotateT, StartT and BoxSize, so a parent must be converted before its children. Without a
 * parent, the model is treated as a root whose StartT is the origin.
 */
using Fentavan.AssemblyDataAnalysis.Models;

namespace Fentavan.AssemblyDataAnalysis.Helper
{
    public static partial class KJLJsonHelper
    {
        /// <summary>
        /// 设置物体对于世界/父物体的位置
        /// </summary>
        private static void OriginConversion(Models.Models model, Models.Models Parent = null, bool ispart = false, bool hasLine= false, bool iscenter = true)
        {
            try
            {
                // Parts skip the origin correction; their reference point is moved by the
                // half-size shift further down instead.
                if (!ispart)
                {
                    //原始位置在顶点位置，变换为某一个点为起始开始变换
                    CorrectionRotation(model.Rotate, model.BoxSize);
                }
                Size3D boxSizeP;
                // Local Y is offset by the parent's box height before the parent's rotation is
                // applied.
                if (Parent != null)//计算相对位置和长度
                {
                    //计算物体在父物体中的相对原始位置
                    model.Rotate.Position.Y = Parent.BoxSize.Y + model.Rotate.Position.Y;
                    //处理part的原始位置设置为位置设置和旋转
                    if (ispart)
                    {
                        Vector3 vector;
                        // The part's reference point shifts only along the rotated Z size when
                        // hasLine, along all three rotated sizes when iscenter, and not at all
                        // otherwise.
                        if (hasLine)
                        {
                            vector = new Vector3(0, 0, model.Size.Z);
                            vector = Vector3.GetTransform(vector, model.Rotate.RotX, model.Rotate.RotY, model.Rotate.RotZ);
                        }
                        else if (iscenter)
                        {
                            vector = new Vector3(model.Size.X, model.Size.Y, model.Size.Z);
                            vector = Vector3.GetTransform(vector, model.Rotate.RotX, model.Rotate.RotY, model.Rotate.RotZ);
                        }
                        else
                        {
                            vector = new Vector3();
                        }
                        // Only half the vector is removed, e.g. a rotated vector of (600, 400, 18)
                        // moves Position by (-300, -200, -9).
                        model.Rotate.Position -= vector / 2;
                    }
                    //计算旋转之后的位置
                    var offsev = Vector3.GetTransform(model.Rotate.Position, Parent.AbsRotate.RotX, Parent.AbsRotate.RotY, Parent.AbsRotate.RotZ);
                    //设置物体真正位置
                    model.AbsRotate.Position = Parent.AbsRotate.Position + offsev;
                    model.AbsRotateP = Parent.AbsRotate;
                    // AbsRotateT carries the ancestor rotation down the chain, falling back to the
                    // parent's AbsRotate when the parent has no AbsRotateT.
                    if (Parent.AbsRotateT == null)
                    {
                        model.AbsRotateT = Parent.AbsRotate;
                    }
                    else
                    {
                        model.AbsRotateT = Parent.AbsRotateT;
                    }
                }
                else
                {
                    // A root is its own top rotation, so its descendants inherit it through
                    // AbsRotateT.
                    model.AbsRotateT = model.AbsRotate;
                    CorrectionRotation(model.AbsRotate, model.BoxSize);
                }
                //设置真正位置
                model.AbsPosition = model.AbsRotate.Position;

                model.StartP = (Point3D)model.Rotate.Position;

                // Rotating the box can make extents negative; each negative axis moves StartP to
                // the minimum corner, e.g. Position.X 100 with extent -30 gives StartP.X 70.
                boxSizeP = model.BoxSize.Trans(model.Rotate.RotX, model.Rotate.RotY, model.Rotate.RotZ);
                //判断长度X数值
                if (boxSizeP.X < 0)
                {
                    model.StartP.X = model.Rotate.Position.X + boxSizeP.X;
                }
                //判断长度Y数值
                if (boxSizeP.Y < 0)
                {
                    model.StartP.Y = model.Rotate.Position.Y + boxSizeP.Y;
                }
                //判断长度Z数值
                if (boxSizeP.Z < 0)
                {
                    model.StartP.Z = model.Rotate.Position.Z + boxSizeP.Z;
                }
                //设置相对物体长度
                model.BoxSizeP = boxSizeP.Abs();

                if (Parent != null)
                {
                    Transform transform = new Transform();
                    // The residual rotation is the absolute rotation with the top ancestor's
                    // rotation and the model's own local rotation taken out.
                    transform.RotX = model.AbsRotate.RotX - model.AbsRotateT.RotX - model.Rotate.RotX;//计算真正旋转-父旋转-物体旋转
                    transform.RotY = model.AbsRotate.RotY - model.AbsRotateT.RotY - model.Rotate.RotY;
                    transform.RotZ = model.AbsRotate.RotZ - model.AbsRotateT.RotZ - model.Rotate.RotZ;

                    model.StartT = (Point3D)Vector3.GetTransform((Vector3)model.StartP, transform.RotX, transform.RotY, transform.RotZ);
                    //设置物体的长度(世界)
                    var boxt = model.BoxSizeP.Trans(transform.RotX, transform.RotY, transform.RotZ);
                    //判断长度X数值变换
                    if (boxt.X < 0)
                    {
                        // Same normalisation as for StartP: negative rotated extents pull StartT
                        // down to the minimum corner.
                        model.StartT.X = model.StartT.X + boxt.X;
                    }
                    //判断长度Y数值
                    if (boxt.Y < 0)
                    {
                        model.StartT.Y = model.StartT.Y + boxt.Y;
                    }
                    //判断长度Z数值
                    if (boxt.Z < 0)
                    {
                        model.StartT.Z = model.StartT.Z + boxt.Z;
                    }

                    // A negative rotated parent extent shifts StartT up by its magnitude, e.g. a
                    // parent extent of -50 adds 50.
                    var boxsize = Parent.BoxSize.Trans(transform.RotX, transform.RotY, transform.RotZ);

                    if (boxsize.X < 0)
                    {
                        model.StartT.X -= boxsize.X;
                    }
                    //判断长度Y数值
                    if (boxsize.Y < 0)
                    {
                        model.StartT.Y -= boxsize.Y;
                    }
                    //判断长度Z数值
                    if (boxsize.Z < 0)
                    {
                        model.StartT.Z -= boxsize.Z;
                    }
                    // Adding the parent's StartT makes StartT cumulative down the chain, starting
                    // from a root's origin.
                    model.StartT += (Vector3)Parent.StartT;

                    //设置物体的长度(世界)
                    model.BoxSizeT = boxt.Abs();
                }
                else
                {
                    // Roots start at the origin and keep their unrotated box size.
                    model.StartT = new Point3D();
                    //处理箱子
                    model.BoxSizeT = model.BoxSize;
                }
            }
            catch (System.Exception ex)
            {
                // Any failure is rethrown as a plain Exception that holds only the original
                // message.
                throw new System.Exception(ex.Message);
            }

        }

        /// <summary>
        /// 转变成世界左边的时候物体的坐标点
        /// </summary>
        private static void CorrectionRotation(Transform transform,Size3D size)
        {
            // The offset is the box height vector, rotated by the transform's own rotation and
            // subtracted from Position, which moves Position by one box height along the rotated Y
            // axis.
            Vector3 center = new Vector3(0, size.Y, 0);
            if (transform.RotX != 0 || transform.RotY != 0 || transform.RotZ != 0)
            {
                center = Vector3.GetTransform(center, transform.RotX, transform.RotY, transform.RotZ);
                transform.Position -= center;
            }
            else
            {
                // With no rotation the same shift is just the height subtracted from Y, e.g. Y 500
                // with height 200 gives 300.
                transform.Position.Y -= size.Y;
            }
        }
    }
}
