/*
 * Groups drill points into labelled groups of points that share an X, a Y or a depth value, where
 * depth is the fifth tuple item. OptimizeDrills collects the three coordinate lists from the input
 * and calls GetDrillSamePartalData once per axis. That method splits each distinct value at the
 * matching center coordinate into a near-side or far-side label and orders the groups. Toooll
 * packages each group.
 */
using Fentavan.Drawing.Domain.Dtos;
using Fentavan.Drawing.Domain.Enums;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace Fentavan.Drawing.Core.Services
{
    public class ProcessDrillsPoints
    {
        /// <summary>
        /// The returned list always has three entries: X groups, then Y groups, then depth groups.
        /// An empty input yields three empty lists.
        /// </summary>
        public static List<List<SamePointsPartalData>> OptimizeDrills(
            List<Tuple<PointF, float, DrillTYPEDescibe, float, float>> datas, Tuple<float, float, float> center)
        {
            var result = new List<List<SamePointsPartalData>>();

            // Duplicate values are kept here; GetDrillSamePartalData removes them with Distinct.
            var xs = new List<float>();
            var ys = new List<float>();
            var zs = new List<float>();
            datas.ForEach(d =>
            {
                xs.Add(d.Item1.X);
                ys.Add(d.Item1.Y);
                zs.Add(d.Item5);
            });

            var xDatas = new List<SamePointsPartalData>();
            xDatas = GetDrillSamePartalData(datas, xs, SamePointsType.x, center);
            result.Add(xDatas);

            var yDatas = new List<SamePointsPartalData>();
            yDatas = GetDrillSamePartalData(datas, ys, SamePointsType.y, center);
            result.Add(yDatas);

            var zDatas = new List<SamePointsPartalData>();
            zDatas = GetDrillSamePartalData(datas, zs, SamePointsType.z, center);
            result.Add(zDatas);

            return result;
        }

        /// <summary>
        /// The output holds the near-side groups in ascending order, then the far-side groups in
        /// descending order. For example, with center X 5 and X values 2, 4, 7 and 9, the order is
        /// 2, 4 (Left), then 9, 7 (Right).
        /// </summary>
        private static List<SamePointsPartalData> GetDrillSamePartalData(
            List<Tuple<PointF, float, DrillTYPEDescibe, float, float>> datas,
            List<float> values, SamePointsType type, Tuple<float, float, float> center)
        {
            IEnumerable<Tuple<PointF, float, DrillTYPEDescibe, float, float>> ds;
            var result = new List<SamePointsPartalData>();

            var rightAndLefts = new List<SamePointsPartalData>();
            var topAndDowns = new List<SamePointsPartalData>();

            // Values are visited lowest first, so groups added directly to a list stay ascending.
            foreach (var same in values.Distinct().OrderBy(v => v))
            {
                switch (type)
                {
                    case SamePointsType.x:
                        // Matching uses exact float equality, so coordinates that differ only by
                        // rounding form separate groups.
                        ds = datas.Where(d => d.Item1.X == same);

                        // A value equal to the center coordinate counts as the near (Left) side.
                        if (same <= center.Item1)
                        {
                            // Every item in ds shares this key, so the stable sort keeps input
                            // order.
                            var rs = ds.OrderBy(d => d.Item1.X);
                            rightAndLefts.Add(Toooll(type, same, rs, RemarkLocationType.Left));
                        }
                        else
                        {
                            var rs = ds.OrderByDescending(d => d.Item1.X);
                            topAndDowns.Add(Toooll(type, same, rs, RemarkLocationType.Right));
                        }

                        break;
                    case SamePointsType.y:
                        ds = datas.Where(d => d.Item1.Y == same);

                        if (same <= center.Item2)
                        {
                            var rs = ds.OrderBy(d => d.Item1.Y);
                            rightAndLefts.Add(Toooll(type, same, rs, RemarkLocationType.Down));
                        }
                        else
                        {
                            var rs = ds.OrderByDescending(d => d.Item1.Y);
                            topAndDowns.Add(Toooll(type, same, rs, RemarkLocationType.UP));
                        }

                        break;
                    // Any type other than x or y lands here and matches on the fifth tuple item.
                    // These groups skip the side lists and are added to the result in ascending
                    // order.
                    default:
                        ds = datas.Where(d => d.Item5 == same);

                        if (same <= center.Item3)
                        {
                            var rs = ds.OrderBy(d => d.Item5);
                            result.Add(Toooll(type, same, rs, RemarkLocationType.Button));
                        }
                        else
                        {
                            var rs = ds.OrderByDescending(d => d.Item5);
                            result.Add(Toooll(type, same, rs, RemarkLocationType.TOP));
                        }

                        break;
                }
            }

            result.AddRange(rightAndLefts);
            // Far-side groups are reversed so the value farthest from the center comes first.
            result.AddRange(topAndDowns.OrderByDescending(s => s.SameData));

            return result;
        }

        /// <summary>
        /// The datas argument is a deferred query, so ToList and Select each run the filter again.
        /// SameDatas and SamePoints therefore list the same items in the same order.
        /// </summary>
        private static SamePointsPartalData Toooll(SamePointsType type, float sameData,
            IOrderedEnumerable<Tuple<PointF, float, DrillTYPEDescibe, float, float>> datas, RemarkLocationType location)
        {
            var result = new SamePointsPartalData()
            {
                SPType = type,
                SameData = sameData,
                SameDatas = datas.ToList(),
                RemarkLocationType = location,
                SamePoints = datas.Select(d => d.Item1).ToList()
            };

            return result;
        }
    }
}
