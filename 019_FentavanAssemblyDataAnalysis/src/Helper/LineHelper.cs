/*
 * Builds the outline of a board at z = 0 as a list of Line3D segments from a dynamic JSON model,
 * and puts such lists into a standard order. GetLines picks a point and segment source from the
 * model and turns consecutive points into straight segments or arcs that carry a bulge value. For
 * a molding path it then adds an offset return path, and it ends by passing the result to
 * RectifyLines. RectifyLines merges consecutive parallel straight segments, and it reverses the
 * list when isNoClockWise says it is not counter-clockwise. It then rotates the list so it starts
 * at the lowest, then leftmost, start point. Lists are copied with a Newtonsoft.Json
 * serialize/deserialize round trip, so edits to the working list leave the snapshot being read
 * untouched.
 */
using System.Collections.Generic;
using System.Resources;
using AutoMapper;
using Fentavan.AssemblyDataAnalysis.Models;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using System;
using Newtonsoft.Json.Linq;

namespace Fentavan.AssemblyDataAnalysis.Helper
{
    /// <summary>
    /// Holds no static state: every method works only on its arguments, and the list methods change
    /// the caller's list in place.
    /// </summary>
    public static class LineHelper
    {
        /// <summary>
        /// 计算两点间的方向,0：重合,1：正右,2：右上,3：正上,4：左上,5：正左,6：左下,7：正下,8：右下
        /// </summary>
        /// <param name="list"></param>
        /// <param name="pt0"></param>
        /// <param name="pt2"></param>
        /// <param name="direction"></param>
        /// <returns></returns>
        private static double Getdirection(List<Point3D> list, int pt0, int pt2, ref int direction)
        {
            // f is the slope dy/dx. For a vertical pair it is set to double.MaxValue when going
            // up, or double.MinValue otherwise, so its sign still matches the direction; the later
            // branches all need a nonzero dx, so they leave 3 or 7 in place.
            double f = 0;
            if (list[pt2].X != list[pt0].X)
            {
                f = (list[pt2].Y - list[pt0].Y) / (list[pt2].X - list[pt0].X);
            }
            else if (list[pt2].Y - list[pt0].Y > 0)
            {
                f = double.MaxValue;
                direction = 3;
            }
            else
            {
                f = double.MinValue;
                direction = 7;
            }
            // The sign of the slope together with the sign of dx picks the octant. For example,
            // pt0 (0,0) and pt2 (-2,2) give f = -1 with dx < 0, so direction 4 (upper left), while
            // pt2 (3,0) gives f = 0 with dx > 0, so direction 1.
            if (f == 0 && list[pt2].X - list[pt0].X > 0)
            {
                direction = 1;
            }
            else if (f > 0 && list[pt2].X - list[pt0].X > 0) { direction = 2; }
            else if (f < 0 && list[pt2].X - list[pt0].X < 0) { direction = 4; }
            else if (f == 0 && list[pt2].X - list[pt0].X < 0) { direction = 5; }
            else if (f > 0 && list[pt2].X - list[pt0].X < 0) { direction = 6; }
            else if (f < 0 && list[pt2].X - list[pt0].X > 0) { direction = 8; }
            return f;
        }
        /// <summary>
        /// 整理线，将斜率相同的连续直线合并，整理顺序为逆时针，
        /// 从y坐标最小的位置开始，如果y坐标相同，x坐标小的开始
        /// </summary>
        public static void RectifyLines(List<Line3D> lines)
        {
            // Below three segments nothing is merged, reversed or rotated.
            if (lines.Count < 3)
            {
                return;
            }
            // Deep copy made by a JSON round trip: templist keeps the original segments and their
            // indices while lines shrinks and its ends are extended.
            List<Line3D> templist = JsonConvert.DeserializeObject<List<Line3D>>(JsonConvert.SerializeObject(lines));
            int j = templist.Count - 1;
            // j points at the segment in lines that comes just before snapshot segment i. It
            // starts at the last one, so the closing pair (last, first) is tested first. The extra
            // pass with i == Count compares against the snapshot's first segment again: it may
            // extend an end but removes nothing. For example, with A(0,0)-(1,0), B(1,0)-(2,0) and
            // three more edges, at i = 1 A takes B's end (2,0) and B is removed, which leaves four
            // segments.
            for (int i = 0; i <= templist.Count; i++)
            {
                Line3D cuLine = lines[j];
                Line3D nexLine = templist[i == templist.Count ? 0 : i];
                // Arcs are never merged. Only two straight segments that Line3D.IsParallel accepts
                // are joined, and the current one takes the next one's end.
                if (!cuLine.SBulgeSpecified && !nexLine.SBulgeSpecified  && Line3D.IsParallel(cuLine.Start, cuLine.End, nexLine.Start, nexLine.End))
                {
                    cuLine.End = nexLine.End;
                    // k is the index in lines of the segment after j, wrapping to 0 after the last
                    // one.
                    int k = (j == lines.Count - 1 ? 0 : j + 1);
                    if (i < templist.Count)
                    {
                        lines.Remove(lines[k]);
                        // When the removed segment sat at index 0 (k wrapped), every later segment
                        // shifts left one place, so j moves back by one to keep pointing at the
                        // same segment.
                        j = j < k ? j : j - 1;
                    }

                }
                else
                {
                    // Not merged: move on to the next segment in lines, wrapping to 0.
                    j = j == lines.Count - 1 ? 0 : j + 1;
                }
            }
            // Not counter-clockwise: the list is rebuilt in reverse order, with each segment's
            // ends swapped.
            if (!isNoClockWise(lines))
            {
                templist = JsonConvert.DeserializeObject<List<Line3D>>(JsonConvert.SerializeObject(lines));
                lines.Clear();
                j = 0;
                for (int i = templist.Count - 1; i >= 0; i--)
                {
                    Line3D cuLine = templist[i];

                    if (cuLine.SBulgeSpecified)
                    {
                        // An arc keeps its center, swaps its ends and has its bulge negated, so it
                        // bends the same way when walked backwards.
                        lines.Add(new Line3D(cuLine.Center, cuLine.End, cuLine.Start, cuLine.SBulgeSpecified, -cuLine.SBulgeValue, cuLine.AngRad));
                    }
                    else
                    {
                        // For a straight segment the first argument is the old End, which is also
                        // the new start; this matches GetLines, where a straight segment's Center
                        // equals its Start.
                        lines.Add(new Line3D(cuLine.End, cuLine.End, cuLine.Start, cuLine.SBulgeSpecified, -cuLine.SBulgeValue, cuLine.AngRad));
                    }
                    j++;
                }
            }
            // The new first segment is the one with the lowest Start.Y, ties going to the smaller
            // X. The strict comparisons keep the earliest of equal candidates.
            templist= JsonConvert.DeserializeObject<List<Line3D>>(JsonConvert.SerializeObject(lines));
            Point3D point3D = templist[0].Start;
            int startIndex = 0;
            for (int i = 0; i < templist.Count; i++)
            {
                Line3D cuLine = templist[i];
                if (cuLine.Start.Y < point3D.Y)
                {
                    point3D = cuLine.Start;
                    startIndex = i;
                }
                else if (cuLine.Start.Y == point3D.Y && cuLine.Start.X < point3D.X)
                {
                    point3D = cuLine.Start;
                    startIndex = i;
                }
            }
            // The list is rotated so startIndex comes first, adding fresh JSON copies. With 4
            // segments and startIndex 2 the order becomes 2, 3, 0, 1: i wraps to 0 at Count, and
            // the loop stops after startIndex - 1.
            if (startIndex > 0)
            {
                lines.Clear();
                for (int i = startIndex; i <= templist.Count; i++)
                {
                    i = i == templist.Count ? 0 : i;
                    lines.Add(JsonConvert.DeserializeObject<Line3D>(JsonConvert.SerializeObject(templist[i])));
                    if (i == startIndex - 1)
                    {
                        break;
                    }
                }

            }
        }
        /// <summary>
        /// 判断是否为逆时针排序
        /// </summary>
        /// <param name="grlist"></param>
        /// <returns></returns>
        public static bool isNoClockWise(List<Line3D> grlist)
        {
            // Adds up a trapezoid under each edge, using only segment endpoints, so arcs count as
            // their chords; the sum is the negative of the shoelace area. For the square
            // (0,0)->(1,0)->(1,1)->(0,1) only the top edge adds anything, 0.5*2*(-1) = -1, so the
            // result is true. A zero sum also gives true, and lists of two or fewer segments give
            // false.
            bool isNoClockWise = false;
            double direction = 0;
            if (grlist.Count > 2)
            {
                foreach (var line in grlist)
                {
                    direction += 0.5 * (line.End.Y + line.Start.Y) * (line.End.X - line.Start.X);
                }
                // 当direction<0时为逆时针排列点
                if (direction > 0)
                {
                    isNoClockWise = false;
                }
                else
                {
                    isNoClockWise = true;
                }
            }
            return isNoClockWise;
        }
        /// <summary>
        /// 生成原型轮廓
        /// </summary>
        /// <param name="model">板件数据</param>
        /// <param name="alllines">生成的轮廓线集合</param>
        public static void GetLines(dynamic model,List<Line3D> alllines)
        {
            // These holders are filled from one of three sources below. When no source matches,
            // they stay plain objects and the method returns before using them.
            dynamic paramPlankPath = new object(); //参数化路径
            dynamic parameters = new object(); //参数值集合
            dynamic profileSegments = new object();//简图轮廓集合
            double z = 0;
            bool hasPath = false;
            bool isMoldingPath = false;
            // 附墙柜
            if (model["paramPlankPath"] == null)
            {
                // Without paramPlankPath, the model's parameters are searched by name, and a later
                // matching entry overwrites an earlier one.
                foreach (var parameter in model["parameters"])
                {
                    if (parameter["name"] == "containFrontWaterRetainerArea")
                    {
                        // The parameter's value is itself a JSON string that holds an area, whose
                        // path carries the points and the lines.
                        var dynamicObj = JsonConvert.DeserializeObject<dynamic>((string)parameter["value"]); //对象(区域)
                        paramPlankPath = dynamicObj["path"]["points"];  
                        parameters = dynamicObj["path"]["lines"];
                        hasPath = true;
                    }
                }
                // moldingPath is only looked for when no containFrontWaterRetainerArea entry was
                // found. It marks an open path, which needs profileSegments for the offset pass.
                if (!hasPath)
                {
                    foreach (var parameter in model["parameters"])
                    {
                        if (parameter["name"] == "moldingPath")
                        {
                            var dynamicObj = JsonConvert.DeserializeObject<dynamic>((string)parameter["value"]); //对象(区域)
                            paramPlankPath = dynamicObj["points"];  //参数化路径的点集合  数据格式：[{ plnkIndx: 0, typeOf: "area", x: 325, y: 260 },...]
                            parameters = dynamicObj["lines"];  //参数值集合 数据格式：[{index: 1,radius: "2" },...]
                            hasPath = true;
                            isMoldingPath = true;
                            if (model["profileSegments"] == null)
                            {
                                throw new Exception("profieSegments不存在！");
                            }
                            profileSegments = model["profileSegments"];
                        }
                    }
                }
            }
            else // 如果为活动板，整个板件为区域数组，取出其区域路径
            {
                // Otherwise the resultPoints and resultLines of the model's own path are used.
                paramPlankPath = model["paramPlankPath"]["path"]["resultPoints"];// 参数化轮廓
                parameters = model["paramPlankPath"]["path"]["resultLines"];
                hasPath = true;
            }
            if (!hasPath)
            {
                return;
            }
            double tempx = 0;
            double tempy = 0;
            // For a closed source the loop runs to i == Count; that last pass reuses point 0,
            // which builds a segment back to the first point. A molding path stops at Count - 1
            // and stays open.
            int count = paramPlankPath.Count;
            if (isMoldingPath)
            {
                count = paramPlankPath.Count - 1;
            }
            for (int i = 0; i <= count; i++)
            {
                bool isArc = false;
                dynamic point3D = paramPlankPath[0];
                if (i < paramPlankPath.Count)
                {
                    point3D = paramPlankPath[i];
                }
                // A point gives x and y directly or, when x is missing, as a position string split
                // at commas into x,y.
                string position = point3D["x"] ?? point3D["position"].ToString();
                double startx = point3D["x"] ?? double.Parse(position.Split(",")[0]);
                double starty = point3D["y"] ?? double.Parse(position.Split(",")[1]);
                // Each pass after the first builds the segment from the previous point (tempx,
                // tempy) to this one, and parameters[i - 1] describes that segment.
                if (i > 0)
                {
                    Line3D line = new Line3D();
                    // AngRad starts at 10 and becomes 30 for arcs whose radius is under 10.
                    line.AngRad = 10;
                    line.Start = new Point3D(tempx, tempy, z);
                    double radius = 0;
                    if (parameters.Count > 0)
                    {
                        dynamic parameter = parameters[i - 1];
                        // An entry counts as an arc when its type is nonzero and its radius is
                        // neither blank nor "0".
                        if (int.Parse(parameter["type"].ToString()) != 0 && !string.IsNullOrWhiteSpace(parameter["radius"].ToString()) && parameter["radius"].ToString() != "0")// 圆弧线
                        {
                            // 判断是顺时针弧还是逆时针弧
                            double r = double.Parse(parameter["radius"].ToString());
                            bool clockwise = bool.Parse(parameter["clockwise"].ToString());
                            double length = Math.Sqrt((tempx - startx) * (tempx - startx) + (tempy - starty) * (tempy - starty));
                            // radius here holds the bulge, 2 × sagitta / chord, for the minor arc.
                            // Math.Abs keeps the root real when half the chord exceeds r, and
                            // clockwise makes the bulge negative. For example, r = 5 from (0,0) to
                            // (8,0): chord 8, sagitta 5 - 3 = 2, bulge 0.5.
                            radius = 2 * (r - Math.Sqrt(Math.Abs(r * r - length * length / 4))) / length;
                            if (clockwise)
                            {
                                radius = -radius;
                            }
                            // The center comes from the bulge b: k = (1/b - b)/2, and the chord
                            // midpoint is moved by k times half the chord rotated 90° left.
                            // Continuing the example, k = 0.75 and the center is (4, 3), which
                            // lies 5 from both ends.
                            decimal k = 0.5m * ((decimal.One / (decimal)radius) - (decimal)radius);
                            decimal x = 0.5m * ((decimal)(tempx + startx) - k * (decimal)(starty - tempy));
                            decimal y = 0.5m * ((decimal)(tempy + starty) + k * (decimal)(startx - tempx));
                            line.Center = new Point3D(x, y, (decimal)z);

                            // SBulgeSpecified comes from the minorArc flag, not from the radius
                            // test, while SBulgeValue below keeps the bulge either way.
                            isArc = bool.Parse(parameter["minorArc"].ToString()) ?? false;

                            if (r < 10)
                            {
                                line.AngRad = 30;
                            }
                        }
                        else
                        {
                            // A straight segment stores its start as its center.
                            line.Center = line.Start;
                        }
                    }
                    else
                    {
                        line.Center = line.Start;
                    }
                    line.End = new Point3D((decimal)startx, (decimal)starty, (decimal)z);
                    line.Center.Round(5);
                    line.Start.Round(5);
                    line.End.Round(5);
                    line.SBulgeSpecified = isArc;
                    line.SBulgeValue = float.Parse(radius.ToString());
                    // Segments whose ends compare equal are dropped, so alllines can end up with
                    // fewer entries than there are points.
                    if (line.Start != line.End)
                    {
                        alllines.Add(line);
                    }
                }
                // Updated on every pass, including the first, so the next segment starts at this
                // point.
                tempx = startx;
                tempy = starty;
            }
            // 如果为原型轮廓，需要添加理论偏移距离偏移之后的值
            if (isMoldingPath && alllines.Count > 0 && profileSegments.Count > 0)
            {
                // Offset pass for a molding path. For each built segment a copy is shifted by its
                // profile width, reversed, and inserted at index allOldLines, so each copy lands
                // before the copies from earlier i. The final order is: the originals, a connector
                // from the last original end, the offset copies from last to first, and a
                // connector back to the first original start, which closes the outline.
                double width = 0;
                var oldLines = JsonConvert.DeserializeObject<List<Line3D>>(JsonConvert.SerializeObject(alllines));
                int allOldLines = alllines.Count;
                for (var i = 0; i < oldLines.Count; i++)
                {
                    // profileSegments[i] is paired with the i-th built segment by position, and
                    // its width is negated.
                    width = -double.Parse(profileSegments[i]["width"].ToString());
                    Line3D newLine = oldLines[i];
                    Line3D newOldLine = JsonConvert.DeserializeObject<Line3D>(JsonConvert.SerializeObject(oldLines[i]));
                    // 如果为直线
                    if (!newLine.SBulgeSpecified)
                    {
                        // dir1 is dir rotated 90° left, so a negative width shifts the copy to the
                        // right of travel. For example, (0,0)->(10,0) with profile width 2 gives
                        // the copy (10,-2)->(0,-2), with start and end swapped.
                        Vector3 dir = newLine.End - newLine.Start;
                        Vector3 dir1 = new Vector3(-dir.Y, dir.X, dir.Z);
                        Vector3 dirOffset = dir1.normalize * width;
                        newOldLine.Start = newLine.End + dirOffset;
                        newOldLine.End = newLine.Start + dirOffset;
                        // 添加前一条线
                        if (i == 0)
                        {
                            // For the first segment, a straight connector runs from the copy's end
                            // back to the original start. With nothing else inserted yet, the
                            // joining check below is skipped for i = 0.
                            Line3D lastLine = new Line3D();
                            lastLine.Start = newOldLine.End + new Vector3();
                            lastLine.Center = newOldLine.End + new Vector3();
                            lastLine.End = newLine.Start + new Vector3();
                            lastLine.Start.Round(5);
                            lastLine.End.Round(5);
                            lastLine.Center.Round(5);
                            alllines.Insert(allOldLines, lastLine);
                        }
                         // 如果不为最后一条
                        if (alllines.Count > allOldLines + 1)
                        {
                            // 判断与下一条线是直线还是圆弧
                            if (alllines[allOldLines].SBulgeSpecified)
                            {
                                // The straight copy is stretched far along its direction so it can
                                // reach the next arc. Among the intersections, the one with the
                                // smallest GetDistance to the copy is kept (the first one on
                                // ties), and both ends are moved onto it.
                                newOldLine.End = newOldLine.End + newOldLine.Direction * 1000000;
                                List<Intersection> intersections = Line3D.GetIntersectPoint(newOldLine, alllines[allOldLines]);
                                if (intersections.Count > 0)
                                {
                                    Intersection lastIntersection = intersections[0];
                                    DistanceInfo lastDistanceInfo = new DistanceInfo(double.MaxValue);
                                    foreach (var intersection in intersections)
                                    {
                                        DistanceInfo distanceInfoTemp = Line3D.GetDistance(intersection.Point, newOldLine);
                                        if (lastDistanceInfo.Distance > distanceInfoTemp.Distance)
                                        {
                                            lastDistanceInfo = distanceInfoTemp;
                                            lastIntersection = intersection;
                                        }
                                    }
                                    alllines[allOldLines].Start = lastIntersection.Point;
                                    newOldLine.End = lastIntersection.Point;
                                }
                                else
                                {
                                    // No intersection: the stretch is undone, leaving the end
                                    // moved by width along the direction, and a straight connector
                                    // bridges to the next copy's start.
                                    newOldLine.End = newOldLine.End - newOldLine.Direction * (1000000 - width);
                                    Line3D lastLine = new Line3D();
                                    lastLine.Start = newOldLine.End + new Vector3();
                                    lastLine.Center = newOldLine.End + new Vector3();
                                    lastLine.End = alllines[allOldLines].Start + new Vector3();
                                    lastLine.Start.Round(5);
                                    lastLine.End.Round(5);
                                    lastLine.Center.Round(5);
                                    alllines.Insert(allOldLines, lastLine);
                                }
                            }
                            else
                            {
                                // Two straight copies: they are intersected after stretching this
                                // one forward and the next one backward by 1000000. If
                                // GetIntersectPoint returns null, both stay as they are.
                                Intersection intersection = Line3D.GetIntersectPoint(newOldLine.Start, newOldLine.End + newOldLine.Direction * 1000000,
                                alllines[allOldLines].Start - alllines[allOldLines].Direction * 1000000, alllines[allOldLines].End);
                                if (intersection != null)
                                {
                                    alllines[allOldLines].Start = intersection.Point;
                                    newOldLine.End = intersection.Point;
                                }
                            }
                        }
                        newOldLine.Start.Round(5);
                        newOldLine.End.Round(5);
                        newOldLine.Center.Round(5);
                        alllines.Insert(allOldLines, newOldLine);
                    }
                    else // 如果为圆弧
                    {
                        Vector3 dir = newLine.Start - newLine.Center;
                        Vector3 dir1 = newLine.End - newLine.Center;
                        // The offset arc keeps its center and changes radius by the profile width.
                        // With profile width 2 (width -2), a clockwise arc of radius 5 becomes 3
                        // and a counter-clockwise one becomes 7. Its bulge is negated and its ends
                        // swapped because it is walked the other way.
                        double r = dir.Distance;
                        if (newLine.SBulgeValue < 0) // 顺时针
                        {
                            r = r + width;
                        }
                        else // 逆时针
                        {
                            r = r - width;
                        }
                        newOldLine.SBulgeValue = 0 - newOldLine.SBulgeValue;
                        newOldLine.Start = newOldLine.Center + dir1.normalize * r;
                        newOldLine.End = newOldLine.Center + dir.normalize * r;
                        // 添加前一条线
                        if (i == 0)
                        {
                            Line3D lastLine = new Line3D();
                            lastLine.Start = newOldLine.End + new Vector3();
                            lastLine.Center = newOldLine.End + new Vector3();
                            lastLine.End = newLine.Start + new Vector3();
                            lastLine.Start.Round(5);
                            lastLine.End.Round(5);
                            lastLine.Center.Round(5);
                            alllines.Insert(allOldLines, lastLine);
                        }
                        // 如果不为最后一条
                        if (alllines.Count > allOldLines + 1)
                        {
                            // 判断与下一条线是直线还是圆弧
                            List<Intersection> intersections = Line3D.GetIntersectPoint(newOldLine, alllines[allOldLines]);
                            if (intersections.Count > 0)
                            {
                                Intersection lastIntersection = intersections[0];
                                DistanceInfo lastDistanceInfo = new DistanceInfo(double.MaxValue);
                                foreach (var intersection in intersections)
                                {
                                    DistanceInfo distanceInfoTemp = Line3D.GetDistance(intersection.Point, newOldLine);
                                    if (lastDistanceInfo.Distance > distanceInfoTemp.Distance)
                                    {
                                        lastDistanceInfo = distanceInfoTemp;
                                        lastIntersection = intersection;
                                    }
                                }
                                alllines[allOldLines].Start = lastIntersection.Point;
                                newOldLine.End = lastIntersection.Point;
                            }
                            else
                            {
                                newOldLine.End = newOldLine.End + newOldLine.Direction * width;
                                Line3D lastLine = new Line3D();
                                lastLine.Start = newOldLine.End + new Vector3();
                                lastLine.Center = newOldLine.End + new Vector3();
                                lastLine.End = alllines[allOldLines].Start + new Vector3();
                                lastLine.Start.Round(5);
                                lastLine.End.Round(5);
                                lastLine.Center.Round(5);
                                alllines.Insert(allOldLines, lastLine);
                            }
                        }
                        newOldLine.Start.Round(5);
                        newOldLine.End.Round(5);
                        newOldLine.Center.Round(5);
                        alllines.Insert(allOldLines, newOldLine);
                    }
                    // After the last copy is inserted, a connector from the last original end to
                    // that copy's start goes in front of it, joining the forward path to the
                    // offset return path.
                    if (i == oldLines.Count - 1)
                    {
                        Line3D lastLine = new Line3D();
                        lastLine.Start = newLine.End + new Vector3();
                        lastLine.Center = newLine.End + new Vector3();
                        lastLine.End = newOldLine.Start + new Vector3();
                        lastLine.Start.Round(5);
                        lastLine.End.Round(5);
                        lastLine.Center.Round(5);
                        alllines.Insert(allOldLines, lastLine);
                    }
                }
            }
            // 整理轮廓顺序
            if (alllines.Count > 0)
            {
                RectifyLines(alllines);
            }
        }
    }
}
