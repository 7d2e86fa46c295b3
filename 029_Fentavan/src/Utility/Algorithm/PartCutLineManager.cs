/*
 * Picks out, from a list of already-cut line records, those that meet or run along one edge of a
 * placed contour. The constructor stores the records, the contour and a placement offset. Each
 * query method moves the contour's start and end by that offset, rounds them to two decimals, and
 * filters the records through one of two static predicates built once in the static constructor.
 * SamePartcutLinesList matches endpoints within a fixed tolerance of 10.
 * SamePartcutMarginLinesList matches lines of equal slope within a margin taken from
 * configuration. Both predicates as built here reject any record whose CutStatus is not 2, and
 * they move each record's endpoints by that record's own position before comparing.
 */
using DataCutting.Entity.DataModel;
using NestingLibPort.Model;
using System.Drawing;
using System.Collections.Generic;
using System.Linq;
using System;
using Utility.Algorithm;
using Utility;

namespace Utility.Algorithm
{
    public class PartCutLineManager : LineManager
    {
        /// <summary>
        /// The query methods read this list through Where and ToList, which build a new list and
        /// leave this one unchanged.
        /// </summary>
        List<CutAlreadyInfo> cutTempAlreadyCNCLineList;

        ContourInfo item;

        float pointX;

        float pointY;

        public static Func<CutAlreadyInfo, PointF, PointF, int, int, bool> contPointLine;

        public static Func<CutAlreadyInfo, PointF, PointF, int, double, bool> contMarginPointLine;

        public PartCutLineManager(List<CutAlreadyInfo> _cutTempAlreadyCNCLineList, ContourInfo _item, float _pointX, float _pointY)
        {
            cutTempAlreadyCNCLineList = _cutTempAlreadyCNCLineList;
            item = _item;
            // The offset is rounded here, and each sum with a contour coordinate is rounded again
            // in the query methods, so 12.3456 is stored as about 12.35.
            pointX = Convert.ToSingle(Math.Round(_pointX, 2));
            pointY = Convert.ToSingle(Math.Round(_pointY, 2));
        }

        public List<CutAlreadyInfo> SamePartcutLinesList()
        {
            PointF pointA = CustomPoint(Convert.ToSingle(Math.Round(pointX + item.PointStart_X, 2)), Convert.ToSingle(Math.Round(pointY + item.PointStart_Y, 2)));
            PointF pointB = CustomPoint(Convert.ToSingle(Math.Round(pointX + item.PointEnd_X, 2)), Convert.ToSingle(Math.Round(pointY + item.PointEnd_Y, 2)));
            // Each record is checked against a per-axis tolerance of 10, and its own CutStatus is
            // passed in as the cutL argument.
            return cutTempAlreadyCNCLineList.Where(a => contPointLine(a, pointA, pointB, 10, a.CutStatus)).ToList();
        }

        public List<CutAlreadyInfo> SamePartcutMarginLinesList()
        {
            PointF pointA = CustomPoint(Convert.ToSingle(Math.Round(pointX + item.PointStart_X, 2)), Convert.ToSingle(Math.Round(pointY + item.PointStart_Y, 2)));
            PointF pointB = CustomPoint(Convert.ToSingle(Math.Round(pointX + item.PointEnd_X, 2)), Convert.ToSingle(Math.Round(pointY + item.PointEnd_Y, 2)));
            // With marginBorder 5 this gives 5 * 2 + 10 = 20. The value is converted to float
            // before being passed as the double parameter.
            float marginValue = Convert.ToSingle(ConfigData.BasicConfig.marginBorder * 2 + 10);
            return cutTempAlreadyCNCLineList.Where(a => contMarginPointLine(a, pointA, pointB, a.CutStatus, marginValue)).ToList();
        }

        static PartCutLineManager()
        {
            // Four endpoint pairings are tried in order: pt1 with mA, pt2 with mA, pt1 with mB,
            // then pt2 with mB. The first pairing that lies within tolerance decides the result,
            // by testing the record's other endpoint against the pt1–pt2 line.
            contPointLine = delegate (CutAlreadyInfo a, PointF pt1, PointF pt2, int mar, int cutL)
            {
                bool flag = false;
                if (cutL != 2)
                {
                    return flag;
                }
                PointF mA = CustomPoint(Convert.ToSingle(Math.Round(a.positionX + a.pointA.X, 2)), Convert.ToSingle(Math.Round(a.positionY + a.pointA.Y, 2)));
                PointF mB = CustomPoint(Convert.ToSingle(Math.Round(a.positionX + a.pointB.X, 2)), Convert.ToSingle(Math.Round(a.positionY + a.pointB.Y, 2)));

                // The tolerance is checked per axis with a strict less-than. For pt1=(100,50) and
                // mA=(105,52) the differences are 5 and 2, so this branch is taken and the later
                // pairings are never tried.
                if (Math.Abs(pt1.X - mA.X) < mar && Math.Abs(pt1.Y - mA.Y) < mar)           //方法一
                {
                    flag = GetPointIsInLine(mB, pt1, pt2, mar);
                }
                else
                {
                    if (Math.Abs(pt2.X - mA.X) < mar && Math.Abs(pt2.Y - mA.Y) < mar)
                    {
                        flag = GetPointIsInLine(mB, pt1, pt2, mar);
                    }
                    else
                    {
                        if (Math.Abs(pt1.X - mB.X) < mar && Math.Abs(pt1.Y - mB.Y) < mar)   //方法二
                        {
                            flag = GetPointIsInLine(mA, pt1, pt2, mar);
                        }
                        else
                        {
                            if (Math.Abs(pt2.X - mB.X) < mar && Math.Abs(pt2.Y - mB.Y) < mar)
                            {
                                flag = GetPointIsInLine(mA, pt1, pt2, mar);
                            }
                            else               //平行
                            {
                                // No endpoints are close, so the lines pass only if the cross
                                // product of their unit vectors is exactly zero and at least one
                                // record endpoint passes GetPointIsInLine.
                                PointF UVec0 = GetUnitVec(pt1, pt2);     //得到实时线单位向量
                                PointF UVec = GetUnitVec(mA, mB);      //得到原线单位向量
                                //两条线平行
                                if ((GetPointIsInLine(mA, pt1, pt2, mar) || GetPointIsInLine(mB, pt1, pt2, mar)) && UVec0.X * UVec.Y - UVec0.Y * UVec.X == 0)
                                {
                                    flag = true;
                                }
                                else
                                {
                                    flag = false;
                                }
                            }
                        }
                    }
                }
                return flag;
            };

            contMarginPointLine = delegate (CutAlreadyInfo a, PointF pt1, PointF pt2, int cut, double marginValue)
            {
                bool flag = false;
                if (cut != 2)
                {
                    return flag;
                }
                PointF mA = CustomPoint(Convert.ToSingle(Math.Round(a.positionX + a.pointA.X, 2)), Convert.ToSingle(Math.Round(a.positionY + a.pointA.Y, 2)));
                PointF mB = CustomPoint(Convert.ToSingle(Math.Round(a.positionX + a.pointB.X, 2)), Convert.ToSingle(Math.Round(a.positionY + a.pointB.Y, 2)));
                double? slope = GetSlope(pt1, pt2);
                double? slope2 = GetSlope(mA, mB);
                // GetValueOrDefault turns null into 0, so the HasValue comparison stops a null
                // slope from matching a slope of 0. Two null slopes do match.
                if (slope.GetValueOrDefault() == slope2.GetValueOrDefault() && slope.HasValue == slope2.HasValue)
                {
                    PointF vOffset = new PointF(0f, 0f);
                    PointF vOffset2 = new PointF(0f, 0f);
                    // The ref arguments receive the results: vOffset comes from pt1 and mA, and
                    // vOffset2 from pt2 and mB.
                    GetProjectivePoint(pt1, slope, mA, ref vOffset);
                    GetProjectivePoint(pt2, slope, mB, ref vOffset2);
                    // If the straight-line distance from mA to vOffset is larger than the margin,
                    // no branch runs and false is returned.
                    if (Math.Sqrt(Math.Pow(vOffset.X - mA.X, 2.0) + Math.Pow(vOffset.Y - mA.Y, 2.0)) <= marginValue)
                    {
                        // This branch sets flag and falls through to the final return, while the
                        // three checks after it return at once. Both paths return the same value.
                        if (Math.Abs(pt1.X - vOffset.X) < marginValue && Math.Abs(pt1.Y - vOffset.Y) < marginValue)
                        {
                            flag = OnLineMargin(pt1, pt2, vOffset2, marginValue);
                        }
                        else
                        {
                            if (Math.Abs(pt2.X - vOffset.X) < marginValue && Math.Abs(pt2.Y - vOffset.Y) < marginValue)
                            {
                                flag = OnLineMargin(pt1, pt2, vOffset2, marginValue);
                                return flag;
                            }
                            if (Math.Abs(pt1.X - vOffset2.X) < marginValue && Math.Abs(pt1.Y - vOffset2.Y) < marginValue)
                            {
                                flag = OnLineMargin(pt1, pt2, vOffset, marginValue);
                                return flag;
                            }
                            if (Math.Abs(pt2.X - vOffset2.X) < marginValue && Math.Abs(pt2.Y - vOffset2.Y) < marginValue)
                            {
                                flag = OnLineMargin(pt1, pt2, vOffset, marginValue);
                                return flag;
                            }
                            // This is the last test: an exact-zero cross product of the unit
                            // vectors, plus one projected point passing OnLineMargin.
                            PointF UVec = GetUnitVec(pt1, pt2);
                            PointF UVec2 = GetUnitVec(vOffset, vOffset2);
                            if ((OnLineMargin(pt1, pt2, vOffset, marginValue) || OnLineMargin(pt1, pt2, vOffset2, marginValue)) && UVec.X * UVec2.Y - UVec.Y * UVec2.X == 0f)
                            {
                                flag = true;
                                return flag;
                            }
                        }
                    }
                }
                return flag;
            };
        }

    }
}
