/*
 * Checks whether machining geometry overlaps a blank outline by rasterising both onto a shared
 * grid of DPI-sized cells. The constructor takes the blank contours and sets the bounding box from
 * their start points. Each AddMachining call stores another layer and widens the box with its
 * segment endpoints. IsIrr then rasterises every layer and the blank with GetPartLocation, using
 * the final box for grid size and offset, so all grids match in shape before they are summed and
 * multiplied cell by cell. Straight segments are traced with line equations, arcs with circle
 * equations filtered through GetAngle, and PointMap keeps arc cells inside the grid.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using MathNet.Numerics;
using MathNet.Numerics.LinearAlgebra;

namespace Fentavan.Drawing.Core.Helpers
{
    /// <summary>
    /// 碰撞检测
    /// </summary>
    public class CollisionDetect
    {
        #region 属性

        /// <summary>
        /// Kept as given and only rasterised inside IsIrr, so bounds widened by later AddMachining
        /// calls also shape its grid.
        /// </summary>
        private readonly List<Contour> _rect; //毛坯几何数据
        private readonly List<List<Contour>> _machs; //各加工层级的几何数据
        /// <summary>
        /// Bounding box of all geometry seen so far, in drawing units; it fixes the grid size
        /// through RowCount and ColumnCount and the shift through Xoff and Yoff.
        /// </summary>
        private float _maxXpoint;
        private float _maxYPoint;
        private float _minXPoint;
        private float _minYPoint;

        /// <summary>
        /// Edge length of one grid cell in drawing units; smaller values give finer but larger
        /// matrices.
        /// </summary>
        private int DPI = 5;

        private int RowCount()
        {
            // Rows index X. Example: X from 0 to 100 with DPI 5 gives ceil(20) + 10 = 30 rows, the
            // extra 10 giving a margin past the box.
            return (int)Math.Ceiling((_maxXpoint - _minXPoint) / DPI) + 10; //确定X轴上面的点的最大值
        }

        private int ColumnCount()
        {
            // Columns index Y, sized the same way as RowCount.
            return (int)Math.Ceiling((_maxYPoint - _minYPoint) / DPI) + 10; //确定Y轴上面的点的最大值
        }

        private float Xoff()
        {
            // Negating the minimum shifts coordinates so the box's lower X edge lands on cell 0;
            // when the minimum is already 0 the shift is 0 either way.
            if (_minXPoint != 0)
                return -_minXPoint; //重置点的偏移坐标位置 使得最小值为0
            return 0;
        }

        private float Yoff()
        {
            if (_minYPoint != 0)
                return -_minYPoint; //重置点的偏移坐标位置 使得最小值为0
            return 0;
        }

        #endregion

        #region Methods

        /// <summary>
        /// definition becomes the cell size; with rect null the bounds stay at their default 0, so
        /// later layers widen a box that always contains 0.
        /// </summary>
        public CollisionDetect(List<Contour> rect, int definition = 5)
        {
            DPI = 5;
            _rect = rect;
            _machs = new List<List<Contour>>();
            DPI = definition;
            if (rect != null)
            {
                //min X
                _minXPoint = rect.Min(a => a.StartX);
                //min Y
                _minYPoint = rect.Min(a => a.StartY);
                //max X
                _maxXpoint = rect.Max(a => a.StartX);
                //max Y
                _maxYPoint = rect.Max(a => a.StartY);
            }
        }

        /// <summary>
        /// 添加加工层级
        /// </summary>
        /// <param name="mach"></param>
        public void AddMachining(List<Contour> mach)
        {
            // The list is stored even when null; GetPartLocation returns an all-zero grid for a
            // null list, so such a layer never adds an overlap.
            _machs.Add(mach);
            if (mach != null)
            {
                //min X
                _minXPoint = Math.Min(_minXPoint, mach.Min(a => Math.Min(a.StartX, a.EndX)));
                //min Y
                _minYPoint = Math.Min(_minYPoint, mach.Min(a => Math.Min(a.StartY, a.EndY)));
                //max X
                _maxXpoint = Math.Max(_maxXpoint, mach.Max(a => Math.Max(a.StartX, a.EndX)));
                //max Y
                _maxYPoint = Math.Max(_maxYPoint, mach.Max(a => Math.Max(a.StartY, a.EndY)));
            }
        }
        

        /// <summary>
        /// 是否越界
        /// </summary>
        /// <returns></returns>
        public bool IsIrr()
        {
            // Grids are built only here, after all AddMachining calls, so every matrix uses the
            // same final bounds and shape, which += and PointwiseMultiply need.
            Matrix<float> mach = null;
            foreach (var m in _machs)
            {
                if (mach == null)
                {
                    mach = GetPartLocation(m);
                }
                else
                {
                    mach += GetPartLocation(m);
                }
            }

            // No layers were added, so nothing can overlap.
            if (mach == null)
                return false;
            // Each layer grid holds only 0 or 1, so the product is non-zero exactly where the
            // blank outline and at least one layer mark the same cell; any such cell reports true.
            if (GetPartLocation(_rect).PointwiseMultiply(mach).ColumnSums().Sum() > 0)
                return true;
            return false;
        }

        /// <summary>
        /// Builds a 0/1 grid whose rows are X cells and columns are Y cells, marking the cells each
        /// contour crosses; Radius 0 means a straight segment, any other value an arc from start to
        /// end around the centre.
        /// </summary>
        private Matrix<float> GetPartLocation(List<Contour> rect)
        {
            Matrix<float> res =
                Matrix<float>.Build.Dense(RowCount(),
                    ColumnCount());
            //构建图形框架
            if (rect != null)
            {
                foreach (var tmp in rect)
                {
                    // Endpoints are shifted by the bounds offset so grid index 0 matches the box's
                    // minimum.
                    PointF pointStart = new PointF(Math.Abs(tmp.StartX + Xoff()), Math.Abs(tmp.StartY + Yoff()));
                    PointF pointEnd = new PointF(Math.Abs(tmp.EndX + Xoff()), Math.Abs(tmp.EndY + Yoff()));

                    if (tmp.Radius == 0) //确定收尾相连的线段
                    {
                        float max, min;
                        //获取线段首尾端点
                        if (pointStart.X > pointEnd.X)
                        {
                            min = pointEnd.X;
                            max = pointStart.X;
                        }
                        else
                        {
                            min = pointStart.X;
                            max = pointEnd.X;
                        }

                        // Sweeping X in DPI steps and solving the line for Y marks one cell per
                        // column. A vertical segment has min equal to max here, so this loop and
                        // its division by the X difference never run. Example: (0,0) to (20,10)
                        // with DPI 5 visits X 0, 5, 10, 15 and marks Y cells 0, 0, 1, 1.
                        float i = min;
                        int t, k;
                        while (i < max)
                        {
                            t = (int)(i / DPI);
                            k = (int)(((pointEnd.Y - pointStart.Y) * (i - pointStart.X) / (pointEnd.X - pointStart.X) +
                                       pointStart.Y) / DPI); //线段求解得线性方程式,求得的值为i=X时候Y的值
                            res[t, k] = 1;

                            //线段向左偏移一个DPI的位置（矫正求得的坐标系数值）
                            if (t - 1 > 0 && (t - 1) * DPI > min)
                            {
                                // The neighbouring cell to the left is filled too when it still
                                // lies inside the segment's X range, thickening the traced line.
                                res[t - 1, k] = 1;
                            }

                            i += DPI;
                        }

                        if (pointStart.Y > pointEnd.Y) //确定Y轴上面的边界值
                        {
                            min = pointEnd.Y;
                            max = pointStart.Y;
                        }
                        else
                        {
                            min = pointStart.Y;
                            max = pointEnd.Y;
                        }

                        // A second sweep along Y solves the line for X, filling gaps the X sweep
                        // leaves on steep segments and covering vertical ones; horizontal segments
                        // skip this loop the same way.
                        float j = min;
                        while (j < max)
                        {
                            int t2 = (int)(((pointEnd.X - pointStart.X) * (j - pointStart.Y) / (pointEnd.Y - pointStart.Y) +
                                            pointStart.X) / DPI);
                            int k2 = (int)(j / DPI);
                            res[t2, k2] = 1;

                            if (k2 - 1 > 0 && ((k2 - 1) * DPI) > min)
                                res[t2, k2 - 1] = 1;

                            j += DPI;
                        }
                    }
                    else //继续绘制端点间的连接曲线
                    {
                        Vector<float> start = Vector<float>.Build.DenseOfArray(new[]
                            { tmp.StartX + Xoff(), tmp.StartY + Yoff() });
                        Vector<float> end = Vector<float>.Build.DenseOfArray(new[]
                            { tmp.EndX + Xoff(), tmp.EndY + Yoff() });
                        Vector<float> center = Vector<float>.Build.DenseOfArray(new[]
                            { tmp.CenterX + Xoff(), tmp.CenterY + Yoff() });
                        // Signed sweep of the arc from start to end; a candidate point below is
                        // kept only when its own angle from start is no larger in magnitude.
                        double theta = GetAngle(start, end, center, tmp.IsCCW);
                        //绘制圆弧，沿X轴遍历
                        float x = center[0] - tmp.Radius;
                        // Walks X across the circle's full width; positions left of the grid
                        // origin are skipped.
                        while (x < center[0] + tmp.Radius)
                        {
                            if (x < 0)
                            {
                                x += DPI;
                                continue;
                            }

                            //以x轴为参考，求Y坐标 
                            int x0 = ((int)(x / DPI)) * DPI;
                            // Equals 4·(r² − dx²), so half its root is the circle's half-height at
                            // x0 and the two candidate Y values are centre ± that. Example: r 10,
                            // dx 6 gives 256, root 16, half-height 8.
                            float delPow = 4 * tmp.Radius * tmp.Radius - 4 * (x0 - center[0]) * (x0 - center[0]);
                            // Negative when x0, snapped down to a cell edge, falls outside the
                            // circle.
                            if (delPow < 0)
                            {
                                x += DPI;
                                continue;
                            }

                            float y = center[1];
                            double posY0 = Math.Sqrt(delPow) / 2;
                            double posY2 = y + posY0;
                            double posY1 = y - posY0;
                            Vector<float> pos0 = Vector<float>.Build.DenseOfArray(new float[] { x0, (float)posY2 });
                            float theta1 = GetAngle(start, pos0, center, tmp.IsCCW);
                            Vector<float> pos1 = Vector<float>.Build.DenseOfArray(new float[] { x0, (float)posY1 });
                            float theta2 = GetAngle(start, pos1, center, tmp.IsCCW);

                            // The point lies on the drawn part of the circle; it and its left
                            // neighbour are marked, with PointMap pulling any index past the grid
                            // onto its edge.
                            if (Math.Abs(theta1) <= Math.Abs(theta))
                            {
                                int row = (int)(posY2 / DPI);
                                PointMap(x0 / DPI, row, res);
                                if ((x0 / DPI - 1) > 0)
                                    PointMap(x0 / DPI - 1, row, res);
                            }

                            if (Math.Abs(theta2) <= Math.Abs(theta))
                            {
                                int row = (int)(posY1 / DPI);
                                PointMap(x0 / DPI, row, res);
                                if ((x0 / DPI - 1) > 0)
                                    PointMap(x0 / DPI - 1, row, res);
                            }

                            x += DPI;
                        }

                        //以y轴为参考，求X坐标
                        float y2 = center[1] - tmp.Radius;
                        // Same process with the axes swapped: Y is swept and X solved, filling
                        // cells the X sweep misses where the circle runs steeply.
                        while (y2 < center[1] + tmp.Radius)
                        {
                            if (y2 < 0)
                            {
                                y2 += DPI;
                                continue;
                            }

                            int y0 = ((int)(y2 / DPI)) * DPI;
                            float delPow = 4 * tmp.Radius * tmp.Radius - 4 * (y0 - center[1]) * (y0 - center[1]);
                            if (delPow < 0)
                            {
                                y2 += DPI;
                                continue;
                            }

                            float cx = center[0];
                            double posX0 = Math.Sqrt(delPow) / 2;
                            double posX2 = posX0 + cx;
                            double posX1 = cx - posX0;

                            Vector<float> pos0 = Vector<float>.Build.DenseOfArray(new float[] { (float)posX2, y0 });
                            float theta1 = GetAngle(start, pos0, center, tmp.IsCCW);

                            Vector<float> pos1 = Vector<float>.Build.DenseOfArray(new float[] { (float)posX1, y0 });
                            float theta2 = GetAngle(start, pos1, center, tmp.IsCCW);

                            if (Math.Abs(theta1) <= Math.Abs(theta))
                            {
                                int col = (int)(posX2 / DPI);
                                PointMap(col, y0 / DPI, res);
                                if ((y0 / DPI - 1) > 0)
                                    PointMap(col, y0 / DPI - 1, res);
                            }

                            if (Math.Abs(theta2) <= Math.Abs(theta))
                            {
                                int col = (int)(posX1 / DPI);
                                PointMap(col, y0 / DPI, res);
                                if ((y0 / DPI - 1) > 0)
                                    PointMap(col, y0 / DPI - 1, res);
                            }

                            y2 += DPI;
                        }
                    }
                }
            }

            return res;
        }

        /// <summary>
        /// 获取角度
        /// </summary>
        /// <param name="start"></param>
        /// <param name="end"></param>
        /// <param name="center"></param>
        /// <param name="isCCW"></param>
        /// <returns></returns>
        private float GetAngle(Vector<float> start, Vector<float> end, Vector<float> center, bool isCCW)
        {
            // vec1 points from the centre to the queried point, vec2 from the centre to start.
            Vector<float> vec1 = end - center;
            Vector<float> vec2 = start - center;
            // MathNet's vector * vector is a dot product, so the root is |vec1|·|vec2| and the
            // asin argument is the normalised cross product, giving a signed angle from −90 to 90
            // degrees.
            double theta =
                Math.Asin((vec1[0] * vec2[1] - vec2[0] * vec1[1]) / Math.Sqrt(vec1 * vec1 * vec2 * vec2)) / Math.PI *
                180;
            // Cosine of the angle between the vectors, used to tell whether the point lies more
            // than 90 degrees from start.
            double theta2 = (vec1 * vec2) / Math.Sqrt(vec1 * vec1 * vec2 * vec2);
            // An angle past 90 degrees between the two vectors puts the point behind the start
            // direction, so the angle becomes 180 minus the asin value.
            if (Math.Acos(theta2) > Math.PI / 2)
                theta = 180 - theta;
            // Clockwise arcs map the angle into 0..360, counter-clockwise ones into −360..0.
            // Example: centre at origin, start (1,0), point (0,1): the cross term is −1, asin
            // gives −90, the dot is 0 so there is no flip, and the result is 270 when isCCW is
            // false and −90 when true.
            if (isCCW == false)
            {
                if (theta < 0)
                    theta = 360 + theta;
            }
            else
            {
                if (theta > 0)
                    theta = theta - 360;
            }

            // Rounded to whole degrees, so the arc sweep and each candidate are compared at
            // one-degree resolution.
            return (float)Math.Round(theta);
        }

        private void PointMap(int x, int y, Matrix<float> arr)
        {
            try
            {
                // Out-of-range indices are pulled to the nearest edge row or column rather than
                // dropped, so arc cells past the grid land on its border.
                if (x >= arr.RowCount)
                    x = arr.RowCount - 1;
                else if (x < 0)
                    x = 0;

                if (y >= arr.ColumnCount)
                    y = arr.ColumnCount - 1;
                else if (y < 0)
                    y = 0;
                arr[x, y] = 1;
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion
    }
}
