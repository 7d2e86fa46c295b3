/*
 * Builds flat geometry into a MeshGeometry3D. TransformPoint turns an arc, given by two points and
 * a bulge, into a polyline. AddNewSmoothGeometry3D turns a point list into two faces joined by a
 * wall of quads. Each face is triangulated by AddNewPlane2D, which fans triangles out from one
 * apex vertex. A candidate is accepted only when Getdirection and Addcheck place it between the
 * apex's neighbours and no checked vertex falls inside the new triangle. Vertices a fan cannot
 * reach are gathered into a list, and a recursive pass over that list triangulates them; the
 * direction and collinearity tests use only X and Y.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Media.Media3D;

namespace HelixToolkit.Wpf
{
    public static class LineHelper
    {
        /// <summary>
        /// Samples the arc from (x1,y1) to (x2,y2) every 3 degrees and returns the start point, the
        /// samples and the end point, all at Z = 0. The bulge must be nonzero, because circleR = 0
        /// is a divisor and would make the radius and centre non-finite.
        /// </summary>
        public static List<Point3D> TransformPoint(double x1, double y1, double x2, double y2, double sBulge)
        {
            try
            {
                List<Point3D> listPoint = new List<Point3D>();
                //standard arc center calculation
                double r = 0;
                double tanL = 0;
                double bulge = 0;
                double circleR = 0;
                bulge = sBulge;
                circleR = Math.Abs(bulge);

                // The radius comes from the chord length c and the bulge magnitude b as r =
                // c(1+b²)/(4b). For (0,0) to (2,0) with bulge 1, c = 2 and r = 2·2/4 = 1.
                r = Math.Sqrt((x1 - x2) * (x1 - x2) + (y1 - y2) * (y1 - y2)) * (1 + circleR * circleR) / (4 * circleR);

                // The centre lies off the chord midpoint along the perpendicular, at tanL
                // half-chords, and the sign of tanL follows the bulge. Bulge 1 gives tanL = 0, so
                // in the example the centre is the midpoint (1,0).
                tanL = (1 / bulge - bulge) / 2;
                double cX = (x1 + x2 - tanL * (y2 - y1)) / 2;
                double cY = (y1 + y2 + tanL * (x2 - x1)) / 2;
                double stA = 0;
                double edA = 0;
                // Atan2 gives angles in (-180, 180] degrees, so the example has stA = 180 and edA
                // = 0.
                stA = Math.Atan2(y1 - cY, x1 - cX) * 180 / Math.PI;
                edA = Math.Atan2(y2 - cY, x2 - cX) * 180 / Math.PI;
                // Angles below -0.05 are lifted by 360, which sets the direction and size of the
                // span edA - stA. Values only slightly below zero stay as they are. Example: a
                // positive bulge with stA = -90 and edA = 90 becomes 270 and 450, a span of +180.
                if (sBulge > 0)
                {
                    if (stA < -0.05)
                    {
                        stA = 360 + stA; edA = 360 + edA;
                    }
                    else if (edA < -0.05)
                    {
                        edA = 360 + edA;
                    }
                }
                else
                {
                    if (stA < -0.05)
                    {
                        stA = 360 + stA;
                        if (edA < -0.05)
                        {
                            edA = 360 + edA;
                        }
                    }
                    else if (edA < -0.05)
                    {
                        stA = 360 + stA; edA = 360 + edA;
                    }
                }
                // The span is cut into 3-degree steps, and the cast truncates toward zero. A span
                // of -180 gives n = -60, while a span of 10 gives n = 3 and leaves the last
                // partial step to the appended end point.
                double ofCtA = edA - stA;
                int angleDiv = 3;
                int n = (int)(ofCtA / angleDiv);
                // The exact start point goes first, so even n = 0 yields a two-point list.
                listPoint.Add(new Point3D(x1, y1, 0));
                for (int i = 1; i <= System.Math.Abs(n); i++)
                {
                    // d is +1 when n is zero or positive and -1 when n is negative, so the samples
                    // walk from stA toward edA. In the example the sample angles go 177, 174, and
                    // so on down to 0.
                    int d = System.Math.Abs(n) - n == 0 ? 1 : -1;
                    // Converts the sample angle from degrees to radians, then places the sample on
                    // the circle of radius r about (cX, cY).
                    var aI = 2 * System.Math.PI / 360.0 * (stA + i * (angleDiv * d));
                    var pX = cX + r * System.Math.Cos(aI);
                    var pY = cY + r * System.Math.Sin(aI);
                    listPoint.Add(new Point3D(pX, pY, 0));
                }
                // The exact end point is appended whatever the truncated step count reached.
                listPoint.Add(new Point3D(x2, y2, 0));
                return listPoint;
            }
            catch (Exception err)
            {
                throw err;
            }
        }
        /// <summary>
        /// The first Count/2 points of listP (rounded down) form one face, and the remaining points
        /// form the other. Each half is appended to Positions and triangulated. Fresh copies of
        /// both halves are then interleaved to build the wall. Indices are offset by whatever the
        /// mesh held before the call.
        /// </summary>
        public static void AddNewSmoothGeometry3D(this MeshGeometry3D mesh, List<Point3D> listP, bool isNoClockWise, bool hassContour = false, double diameter = 0)
        {
            try
            {
                int max = listP.Count;
                List<Point3D> LeftPointList = new List<Point3D>();
                List<Point3D> RightPointList = new List<Point3D>();
                // pt00 is the index the first appended point receives.
                int pt00 = mesh.Positions.Count;
                int pt01, pt1, pt2;
                for (int i = 0; i < max / 2; i++)
                {
                    mesh.Positions.Add(listP[i]);
                    LeftPointList.Add(listP[i]);
                }
                // pt01, the last point of this face, is passed as the apex's previous neighbour.
                // pt00 + 2 is passed as the first candidate and pt00 + 1 as the current neighbour,
                // because the call hands pt2 and pt1 over in swapped order.
                pt01 = mesh.Positions.Count - 1;
                pt1 = pt00 + 1;
                pt2 = pt1 + 1;
                //sequence first Meth 
                AddNewPlane2D(mesh, new List<int>(), (max / 2), pt01, pt00, pt2, pt1, isNoClockWise, pt00);

                //第二个平面
                pt00 = mesh.Positions.Count;
                // The second face takes Count - Count/2 points, so with an odd count it gets one
                // point more than the first.
                for (int i = (max / 2); i < max; i++)
                {
                    mesh.Positions.Add(listP[i]);
                    RightPointList.Add(listP[i]);
                }
                pt01 = mesh.Positions.Count - 1;
                pt1 = pt00 + 1;
                pt2 = pt1 + 1;
                // Here max is the full listP count, where the first face was given Count/2.
                // GetPosition uses max to wrap ptlast back to max - 1.
                AddNewPlane2D(mesh, new List<int>(), max, pt01, pt00, pt2, pt1, isNoClockWise, pt00);

                //中间面的遍历
                int pt1_1 = 0, pt1_2 = 0;

                // The wall vertices are new copies stored in pairs, left i at pt00 + 2i and right
                // i at pt00 + 2i + 1, so the wall shares no vertex indices with the faces.
                pt00 = mesh.Positions.Count;
                // Only the first Count/2 right points are paired, so with an odd count the last
                // right point has no wall.
                for (int i = 0; i < (max / 2); i++)
                {
                    var p1 = LeftPointList[i];
                    mesh.Positions.Add(p1);
                    var p2 = RightPointList[i];
                    mesh.Positions.Add(p2);
                }
                // The strip starts from the last pair, so its first quad closes the loop back to
                // pair 0. With h pairs it emits h quads.
                pt2 = mesh.Positions.Count - 2;
                pt1 = pt2 + 1;
                pt1_1 = pt00;
                pt1_2 = pt1_1 + 1;
                // Each pass writes one quad as the triangles (previous left, previous right,
                // current right) and (previous left, current right, current left), then makes the
                // current pair the previous one and steps by 2. Example with base 0 and 3 pairs:
                // (4,5,1),(4,1,0), then (0,1,3),(0,3,2), then (2,3,5),(2,5,4).
                for (int i = 0; i < (max / 2); i++)
                {
                    try

                    {
                        //添加平面
                        mesh.TriangleIndices.Add(pt2);//0
                        mesh.TriangleIndices.Add(pt1);//1
                        mesh.TriangleIndices.Add(pt1_2);//2

                        mesh.TriangleIndices.Add(pt2);//0
                        mesh.TriangleIndices.Add(pt1_2);//2
                        mesh.TriangleIndices.Add(pt1_1);//3

                        pt2 = pt1_1;
                        pt1_1 = pt1_1 + 2;
                        pt1 = pt1_2;
                        pt1_2 = pt1_2 + 2;
                    }
                    catch (Exception err)
                    {
                        throw err;
                    }
                }
            }
            catch (Exception err)
            {
                throw err;
            }
        }
        //添加新面
        public static void AddNewPlane2D(this MeshGeometry3D mesh, List<int> listtemp, int max, int ptlast, int pt0, int pt1, int pt2, bool isNoClockWise, int start = 0, List<int> repairlist = null, bool isrepair = false, int index = 0, int lastcnt = 0)
        {
            try
            {
                double k = 0, k2 = 0;
                int direction = 0;
                int direction2 = 0;

                double s = 0;
                int direction_3 = 0;
                int Judge = 1;
                // The three values were set just above, so every call records its entry apex pt0
                // in listtemp.
                if (s == 0 && direction_3 == 0 && Judge == 1)
                {
                    listtemp.Add(pt0);
                }
                while (true)
                {
                    try
                    {
                        // Skips duplicate and collinear points, which may move pt1, pt2 and
                        // ptlast, before any direction is measured.
                        GetPosition(mesh, ref max, ref ptlast, pt0, ref pt1, ref pt2, repairlist, isrepair, ref index, start: start);
                        //求斜率以及象限
                        k = Getdirection(mesh.Positions.ToList(), pt0, ptlast, ref direction);
                        s = Getdirection(mesh.Positions.ToList(), pt0, pt2, ref direction_3);
                        k2 = Getdirection(mesh.Positions.ToList(), pt0, pt1, ref direction2);
                        // Judge 2 marks the candidate as rejected unless both the wedge test and
                        // the containment test pass.
                        Judge = 2;
                        // Accepts the candidate only when its ray lies on the isNoClockWise side
                        // of the neighbour ray and on the opposite side of the previous-neighbour
                        // ray, which places it between the two neighbours around the apex.
                        if (Addcheck(s, direction_3, k2, direction2, isNoClockWise) && Addcheck(k, direction, k2, direction2, !isNoClockWise))
                        {

                            Judge = 1;
                            if (isrepair)//判断同组且同一个平面的下一个点是否在三角形中
                            {
                                // Repair mode checks only the repairlist points after the current
                                // one, and any point whose position equals a triangle corner is
                                // skipped.
                                for (int i = index + 1; i < max; i++)
                                {
                                    int u = i;
                                    //如果三角形内有点搜索下一个三角形的第三个点
                                    //repairlist里面对应mesh.Positions
                                    if (mesh.Positions[repairlist[u]] != mesh.Positions[pt0] && mesh.Positions[repairlist[u]] != mesh.Positions[pt1] && mesh.Positions[repairlist[u]] != mesh.Positions[pt2])
                                    {
                                        // PointInTriangle1 counts a point on an edge as inside,
                                        // because SameSide accepts a zero dot product. A vertex
                                        // lying on the new diagonal therefore also rejects the
                                        // triangle.
                                        if (DotSideTraingleAlgorithm.PointInTriangle1(
                                                new Vector3(Convert.ToSingle(mesh.Positions[repairlist[u]].X.ToString()), Convert.ToSingle(mesh.Positions[repairlist[u]].Y.ToString()), Convert.ToSingle(mesh.Positions[repairlist[u]].Z.ToString())),
                                                new Vector3(Convert.ToSingle(mesh.Positions[pt0].X.ToString()), Convert.ToSingle(mesh.Positions[pt0].Y.ToString()), Convert.ToSingle(mesh.Positions[pt0].Z.ToString())),
                                                new Vector3(Convert.ToSingle(mesh.Positions[pt2].X.ToString()), Convert.ToSingle(mesh.Positions[pt2].Y.ToString()), Convert.ToSingle(mesh.Positions[pt2].Z.ToString())),
                                                new Vector3(Convert.ToSingle(mesh.Positions[pt1].X.ToString()), Convert.ToSingle(mesh.Positions[pt1].Y.ToString()), Convert.ToSingle(mesh.Positions[pt1].Z.ToString()))   //三角形3个点值
                                            ))
                                        {
                                            Judge = 2;//三点在内重新解算
                                            break;
                                        }
                                    }
                                }
                            }
                            else//判断后续的点是否在三角形中
                            {
                                // Normal mode checks every position after the candidate up to the
                                // end of Positions, which can include points appended beyond this
                                // face.
                                for (int i = pt1 + 1; i < mesh.Positions.Count; i++)
                                {
                                    int u = i;
                                    if (mesh.Positions[u] != mesh.Positions[pt0] && mesh.Positions[u] != mesh.Positions[pt1] && mesh.Positions[u] != mesh.Positions[pt2])
                                    {
                                        if (DotSideTraingleAlgorithm.PointInTriangle1(
                                            new Vector3(Convert.ToSingle(mesh.Positions[u].X.ToString()), Convert.ToSingle(mesh.Positions[u].Y.ToString()), Convert.ToSingle(mesh.Positions[u].Z.ToString())),
                                            new Vector3(Convert.ToSingle(mesh.Positions[pt0].X.ToString()), Convert.ToSingle(mesh.Positions[pt0].Y.ToString()), Convert.ToSingle(mesh.Positions[pt0].Z.ToString())),
                                            new Vector3(Convert.ToSingle(mesh.Positions[pt2].X.ToString()), Convert.ToSingle(mesh.Positions[pt2].Y.ToString()), Convert.ToSingle(mesh.Positions[pt2].Z.ToString())),
                                            new Vector3(Convert.ToSingle(mesh.Positions[pt1].X.ToString()), Convert.ToSingle(mesh.Positions[pt1].Y.ToString()), Convert.ToSingle(mesh.Positions[pt1].Z.ToString()))   //三角形3个点值
                                            ))
                                        {
                                            Judge = 2;
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                        if (Judge == 1)
                        {
                            try
                            {
                                //自身指向自身，则不绘制  2019-03-11                                
                                if (mesh.Positions[pt0] != mesh.Positions[pt1])
                                {
                                    mesh.TriangleIndices.Add(pt0);
                                    mesh.TriangleIndices.Add(pt2);
                                    mesh.TriangleIndices.Add(pt1);
                                }

                                if (isrepair == false)//判断pt0是否遍历完
                                {
                                    // The accepted candidate becomes the new neighbour and the
                                    // next index becomes the candidate. When the end of Positions
                                    // is reached, the last neighbour is recorded as a leftover
                                    // vertex.
                                    pt2 = pt1; pt1++;
                                    if (pt1 == mesh.Positions.Count)
                                    {
                                        listtemp.Add(pt2);
                                    }
                                }
                                else//判断repairlist列表是否便利完成
                                {
                                    // Repair mode steps through repairlist, and reaching max
                                    // records the final candidate.
                                    index++;
                                    if (index < max)
                                    {
                                        pt2 = pt1;
                                        pt1 = repairlist[index];
                                    }
                                    else
                                    {
                                        listtemp.Add(pt1);
                                    }
                                }
                            }
                            catch (Exception err)
                            {
                                throw err;
                            }
                        }
                        else
                        {
                            //执行寻找新的点
                            if (!listtemp.Contains(pt2))
                            {
                                // On rejection the fan restarts with the current neighbour pt2 as
                                // apex and the old apex as its previous point. pt1 is passed as
                                // both neighbour and candidate, so GetPosition advances the
                                // candidate first. An apex already in listtemp does not start a
                                // second fan.
                                AddNewPlane2D(mesh, listtemp, max, pt0, pt2, pt1, pt1, isNoClockWise, start: start, repairlist: repairlist, isrepair: isrepair, index: index, lastcnt: lastcnt);
                            }
                            // The inner call carries on the face, so this loop ends either way.
                            break;
                        }
                    }
                    catch (Exception err)
                    {
                        throw err;
                    }
                    // The loop ends on a rejection, when normal mode passes the last position, or
                    // when repair mode passes max.
                    if (Judge != 1)
                    {
                        break;
                    }
                    if (isrepair == false)
                    {
                        if (pt1 >= mesh.Positions.Count)
                        {
                            break;
                        }
                    }
                    else
                    {
                        if (index >= max)
                            break;
                    }
                }//end while

                //当前PT0是否遍历完，遍历结束标记
                if ((isrepair == false && pt1 == mesh.Positions.Count) || (isrepair == true && index == max))
                {
                    //面数据要大于2个数量（1个数据压入后，已经是三个或以上）
                    if (listtemp.Count > 2)
                    {
                        // Two cases stop the recursion: a three-entry list whose first and last
                        // positions coincide encloses nothing, and a repair pass that left as many
                        // points as it was given made no progress.
                        bool f = true;
                        if (listtemp.Count == 3)
                        {
                            if (mesh.Positions[listtemp[0]] == mesh.Positions[listtemp[2]])
                            {
                                f = false;
                            }
                        }
                        else if (isrepair == true && listtemp.Count == lastcnt) { f = false; }
                        if (f == true)
                        {
                            try
                            {
                                // The leftover ring is triangulated again with its last entry as
                                // apex, the entry before it as previous neighbour, and entries 0
                                // and 1 as neighbour and candidate, index 2 coming next. Example:
                                // listtemp [10, 14, 17, 20] gives apex 20, previous 17, neighbour
                                // 10 and candidate 14.
                                int ptlastIndex = listtemp.Count - 1;
                                int pt0Index = 0;
                                int pt2Index = pt0Index + 1;
                                int pt1Index = pt0Index + 2;
                                if (mesh.Positions[listtemp[ptlastIndex]] == mesh.Positions[listtemp[pt0Index]])//首结尾重叠则跳过重叠的
                                {
                                    ptlastIndex = ptlastIndex - 1;
                                }
                                pt0Index = ptlastIndex;
                                ptlastIndex = ptlastIndex - 1;
                                pt2Index = 0;
                                pt1Index = 1;
                                // Compares the chosen previous vertex with the mesh position at
                                // the index just below it, and on a match the listtemp entry
                                // before it is used instead.
                                if (mesh.Positions[listtemp[ptlastIndex]] == mesh.Positions[listtemp[ptlastIndex] - 1])//到数第二个，与数第三个相同
                                {
                                    ptlastIndex = ptlastIndex - 1;
                                }

                                //sequence secend Meth 
                                AddNewPlane2D(mesh, new List<int>(), listtemp.Count, listtemp[ptlastIndex], listtemp[pt0Index], listtemp[pt1Index], listtemp[pt2Index], isNoClockWise, repairlist: listtemp, isrepair: true, index: 2, lastcnt: listtemp.Count);
                            }
                            catch (Exception err)
                            {
                                throw err;
                            }
                        }
                    }
                }
            }
            catch (Exception err)
            {
                throw err;
            }
        }
        //计算夹角要保持其他点判断方向一致性，递归解算
        private static void GetPosition(MeshGeometry3D mesh, ref int max, ref int ptlast, int pt0, ref int pt1, ref int pt2, List<int> repairlist, bool isrepair, ref int index, int start = 0)
        {
            // pt2 is dropped when it duplicates the apex or the candidate, or lies strictly inside
            // the segment from apex to candidate. The candidate then becomes the neighbour and the
            // next candidate is taken. In normal mode that wraps to start, and in repair mode to
            // repairlist[start]. max shrinks by one only when a distinct vertex is dropped.
            if (mesh.Positions[pt0] == mesh.Positions[pt2] || mesh.Positions[pt2] == mesh.Positions[pt1] || GetPointIsInLine(mesh.Positions[pt2], mesh.Positions[pt0], mesh.Positions[pt1]))
            {
                if (pt1 != pt2)
                {
                    max = max - 1;
                }
                pt2 = pt1;
                if (isrepair == false)
                {
                    pt1 = pt1 + 1;
                    if (pt1 == mesh.Positions.Count)
                    {
                        pt1 = start;
                    }
                }
                else
                {
                    index = index + 1;
                    if (index == repairlist.Count)
                    {
                        index = start;
                    }
                    pt1 = repairlist[index];
                }
            }


            //已经绘制2个点，并且是闭合图形，绘制完最后一个面，数量减1  2019-03-08
            //重复点修复，就不会减少指针   2019-03-11
            if (mesh.Positions[pt0] == mesh.Positions[ptlast] && isrepair == false)
            {
                // In normal mode, an apex equal in position to its previous point, as at a closed
                // ring, moves ptlast back one index, wrapping from start to max - 1.
                if (ptlast == start)
                {
                    ptlast = max - 1;
                }
                else
                {
                    ptlast = ptlast - 1;
                }
            }
            //验证重复点或者指向本身或者处于（一条斜线）上的点
            //2019-03-08
            if (mesh.Positions[pt0] == mesh.Positions[pt2] || mesh.Positions[pt2] == mesh.Positions[pt1] || mesh.Positions[pt0] == mesh.Positions[ptlast] || GetPointIsInLine(mesh.Positions[pt2], mesh.Positions[pt0], mesh.Positions[pt1]))
            {
                // Repeats while any duplicate, self-pointing or collinear case remains.
                GetPosition(mesh, ref max, ref ptlast, pt0, ref pt1, ref pt2, repairlist, isrepair, ref index, start: start);
            }
        }
        /// <summary>
        /// 计算点是否在线段两点之间
        /// </summary>
        /// <param name="pf">要判断的点</param>
        /// <param name="p1">线段第一个点</param>
        /// <param name="p2">线段第二个点</param>
        /// <param name="range">范围</param>
        /// <returns></returns>
        public static bool GetPointIsInLine(Point3D pf, Point3D p1, Point3D p2, double range = 0.000000000001)
        {
            // Uses only X and Y. L1X is the dot product of the segment with the offset from p1 to
            // pf. It must lie strictly between 0 and the squared length, so both endpoints and a
            // zero-length segment give false.
            double L1X = (double)(p2.X - p1.X) * (pf.X - p1.X) + (p2.Y - p1.Y) * (pf.Y - p1.Y);
            if (L1X <= 0)
                return false;
            double dist = (double)(p2.X - p1.X) * (p2.X - p1.X) + (p2.Y - p1.Y) * (p2.Y - p1.Y);
            if (L1X >= dist)
                return false;
            // r is pf's projection as a fraction of the segment and (Px, Py) is its foot, and pf
            // counts as on the segment when it lies within range of the foot. Example: p1 (0,0),
            // p2 (4,0) and pf (1,0) give L1X 4, dist 16, r 0.25, foot (1,0) and distance 0, so the
            // result is true.
            double r = L1X / dist;
            double Px = p1.X + (p2.X - p1.X) * r;
            double Py = p1.Y + (p2.Y - p1.Y) * r;
            if (Math.Sqrt((pf.X - Px) * (pf.X - Px) + (Py - pf.Y) * (Py - pf.Y)) > range)
                return false;
            return true;
        }
        //同象限计算方向
        private static bool Addcheck(double k, int direction, double k2, int direction2, bool isNoClockWise)
        {
            #region
            //isNoClockWise=true    不为顺时针判断
            //isNoClockWise=false   是顺时针判断

            bool isRepaeat = false; //用来验证NoClockwise的象限
            // The direction codes from Getdirection run counterclockwise: 1 is +X, 2 the first
            // quadrant, 3 +Y, 4 the second quadrant, 5 -X, 6 the third, 7 -Y and 8 the fourth.
            // Returns whether the second ray lies counterclockwise of the first, or clockwise when
            // isNoClockWise is false. The codes settle most cases, and the slopes settle rays in
            // the same or the opposite quadrant.
            if (direction == 1)
            {
                if ((isNoClockWise && direction2 >= 1 && direction2 <= 5) || (!isNoClockWise && (direction2 >= 5 || direction2 == 1)))
                {
                    isRepaeat = true;
                }
            }
            else if (direction == 5)
            {
                if ((isNoClockWise && (direction2 >= 5 || direction2 == 1)) || (!isNoClockWise && direction2 >= 1 && direction2 <= 5))
                {
                    isRepaeat = true;
                }
            }
            else if (direction == 2)
            {
                // Example, counterclockwise from a first-quadrant ray of slope 1: a second ray of
                // slope 2 in that quadrant passes because k2 >= k, one of slope 0.5 fails, and a
                // third-quadrant ray passes only with slope at most 1.
                if ((isNoClockWise && direction2 > 2 && direction2 < 6) || (!isNoClockWise && (direction2 > 6 || direction2 < 2)))
                {
                    isRepaeat = true;
                }
                else if ((isNoClockWise && direction2 == 2 || !isNoClockWise && direction2 == 6) && (k2 >= k))
                {
                    isRepaeat = true;
                }
                else if ((isNoClockWise && direction2 == 6 || !isNoClockWise && direction2 == 2) && k2 <= k)
                {
                    isRepaeat = true;
                }
            }
            else if (direction == 6)
            {
                if ((isNoClockWise && (direction2 > 6 || direction2 < 2)) || !isNoClockWise && (direction2 < 6 && direction2 > 2))
                {
                    isRepaeat = true;
                }
                else if ((isNoClockWise && direction2 == 2 || !isNoClockWise && direction2 == 6) && (k2 <= k))
                {
                    isRepaeat = true;
                }
                else if ((!isNoClockWise && direction2 == 2 || isNoClockWise && direction2 == 6) && k2 >= k)
                {
                    isRepaeat = true;
                }
            }
            else if (direction == 3)
            {
                if ((isNoClockWise && (direction2 >= 3) && (direction2 <= 7)) || !isNoClockWise && (direction2 <= 3 || direction2 >= 7))
                {
                    isRepaeat = true;
                }
            }
            else if (direction == 7)
            {
                if ((isNoClockWise && (direction2 >= 7 || direction2 <= 3)) || !isNoClockWise && (direction2 >= 3 && direction2 <= 7))
                {
                    isRepaeat = true;
                }
            }
            else if (direction == 4)
            {
                if ((isNoClockWise && direction2 > 4 && direction2 < 8) || !isNoClockWise && direction2 < 4)
                {
                    isRepaeat = true;
                }
                else if ((isNoClockWise && direction2 == 4 || !isNoClockWise && direction2 == 8) && k2 >= k)
                {
                    isRepaeat = true;
                }
                else if ((!isNoClockWise && direction2 == 4 || isNoClockWise && direction2 == 8) && k2 <= k)
                {
                    isRepaeat = true;
                }
            }
            else if (direction == 8)
            {
                if ((isNoClockWise && direction2 < 4) || !isNoClockWise && direction2 > 4 && direction2 < 8)
                {
                    isRepaeat = true;
                }
                else if ((isNoClockWise && direction2 == 4 || !isNoClockWise && direction2 == 8) && k2 <= k)
                {
                    isRepaeat = true;
                }
                else if (!isNoClockWise && direction2 == 4 || isNoClockWise && direction2 == 8)
                {
                    if (k2 >= k)
                    {
                        isRepaeat = true;
                    }
                }
            }
            #endregion
            return isRepaeat;
        }

        //象限计算方向
        private static double Getdirection(List<Point3D> list, int pt0, int pt2, ref int direction)
        {
            // Returns the slope from pt0 to pt2 and sets direction to the ray's code. A vertical
            // ray gets slope double.MaxValue and code 3 when it points up, or double.MinValue and
            // code 7 otherwise, which includes coincident points.
            double k;
            if (list[pt2].X != list[pt0].X)
            {
                k = (list[pt2].Y - list[pt0].Y) / (list[pt2].X - list[pt0].X);
            }
            else if (list[pt2].Y - list[pt0].Y > 0)
            {
                k = double.MaxValue;
                direction = 3;
            }
            else
            {
                k = double.MinValue;
                direction = 7;
            }

            #region
            // Example: from (0,0) to (-1,-2) the slope is 2 with negative dx, so the code is 6. To
            // (-1,2) the slope is -2, so the code is 4.
            if (k == 0 && list[pt2].X - list[pt0].X > 0)
            {
                direction = 1;
            }
            else if (k > 0)
            {
                if (list[pt2].X - list[pt0].X > 0)
                {
                    direction = 2;
                }
                else if (list[pt2].X - list[pt0].X < 0)
                {
                    direction = 6;
                }
            }
            else if (k < 0)
            {
                if (list[pt2].X - list[pt0].X < 0)
                {
                    direction = 4;
                }
                else if (list[pt2].X - list[pt0].X > 0)
                {
                    direction = 8;
                }
            }
            else if (k == 0 && list[pt2].X - list[pt0].X < 0)
            {
                direction = 5;
            }
            #endregion
            return k;
        }
    }
}
