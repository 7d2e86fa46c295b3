/*
 * Converts one dynamic JSON item into an order entry: each child panel becomes a Models.Models
 * with size, barcode, edge lines, absolute position and rotation, and all panels are gathered into
 * one item that is added to the order's ItemList. The panel's thinnest dimension picks an
 * orientation, recorded in mian_index for the line loop to read. The line endpoints are rotated to
 * match, and the JSON rotation is adjusted in place before AbsRotate reads it.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Fentavan.AssemblyDataAnalysis.Models;

namespace Fentavan.AssemblyDataAnalysis.Helper
{
    public static partial class KJLJsonHelper
    {
        /// <summary>
        /// JSON转BOM类
        /// </summary>
        private static void Getitem(Models.Order bom, dynamic item)
        {
            #region//加工件明细结构体

            // Collects every child panel of this JSON item and is added to the order only after
            // all children are processed.
            Models.Models item1 = new Models.Models();//item结点
            int mian_index = 0;
            foreach (dynamic list1 in item.Children)
            {
                Models.Models model1 = new Models.Models();
                List<Models.Line3D> lines = new List<Models.Line3D>();
                model1.Size = new Size3D((double)list1.Width, (double)list1.Depth, (double)list1.Height);
                model1.BoxSize = new Size3D((double)list1.Width, (double)list1.Depth, (double)list1.Height);
                model1.Barcode = list1.Barcode;

                //判断板件旋转类型1
                if ((double)list1.Width == Math.Min((double)list1.Width, Math.Min((double)list1.Height, (double)list1.Depth)))
                {
                    // Width is the thinnest side and is checked first, so it wins ties: W 18, D
                    // 400, H 700 gives Size (700, 400, -18), and Y rotation drops by 90 to
                    // compensate.
                    mian_index = 1;
                    model1.Size = new Size3D((double)list1.Height, (double)list1.Depth, -(double)list1.Width);
                    model1.BoxSize = new Size3D((double)list1.Height, (double)list1.Depth, -(double)list1.Width);
                    list1.AbsRotation.Y -= 90;
                }
                //判断板件旋转类型2
                else if ((double)list1.Depth == Math.Min((double)list1.Width, Math.Min((double)list1.Height, (double)list1.Depth)))
                {
                    // Depth is the thinnest side: depth becomes the negated third axis and X
                    // rotation drops by 90.
                    mian_index = 2;
                    model1.Size = new Size3D((double)list1.Width, (double)list1.Height, -(double)list1.Depth);
                    model1.BoxSize = new Size3D((double)list1.Width, (double)list1.Height, -(double)list1.Depth);
                    list1.AbsRotation.X -= 90;
                }
                //判断板件旋转类型3
                else if ((double)list1.Height == Math.Min((double)list1.Width, Math.Min((double)list1.Height, (double)list1.Depth)))
                {
                    // Height is already the thinnest side, so size, lines and rotation keep their
                    // JSON values.
                    mian_index = 3;
                }

                foreach (var lin in list1.lines)
                {
                    try
                    {
                        Models.Line3D line = new Models.Line3D();
                        line.Start = new Models.Point3D((double)lin.start.X, (double)lin.start.Y, (double)lin.start.Z);
                        line.End = new Models.Point3D((double)lin.end.X, (double)lin.end.Y, (double)lin.end.Z);

                        // Endpoints are turned by the same 90 degrees taken off the panel
                        // rotation, so they stay aligned with the swapped size axes.
                        if (mian_index == 1)
                        {
                            line.Start.Trans(new Transform(0, 90, 0));
                            line.End.Trans(new Transform(0, 90, 0));
                        }
                        else if (mian_index == 2)
                        {
                            line.Start.Trans(new Transform(90, 0, 0));
                            line.End.Trans(new Transform(90, 0, 0));
                        }
                        //判断是否弧形器
                        if ((bool)lin.IsArc)
                        {
                            // Arc segments also carry a centre and bulge value; the centre is
                            // stored as given, not rotated like the endpoints.
                            line.Center = new Models.Point3D((double)lin.center.X, (double)lin.center.Y, (double)lin.center.Z);
                            line.SBulgeSpecified = true;
                            line.SBulgeValue = lin.sBulge;
                        }
                        lines.Add(line);
                    }
                    catch (Exception e)
                    {
                        throw new Exception(e.Message);
                    }
                }

                model1.AbsPosition = new Vector3((double)list1.AbsPosition.X, (double)list1.AbsPosition.Y, (double)list1.AbsPosition.Z);
                // Reads AbsRotation after the orientation branch has changed it, so the adjusted
                // angles are the ones stored.
                model1.AbsRotate = new Transform((double)list1.AbsRotation.X, (double)list1.AbsRotation.Y, (double)list1.AbsRotation.Z, model1.AbsPosition);//旋转轴点由板件绝对位置决定

                model1.LineAll = lines;
                item1.Items.Add(model1);
            }
            // Added even when the item has no children, which gives an empty entry.
            bom.ItemList.Add(item1);
            #endregion
        }
    }
}
