/*
 * Provides two static helpers: one compares point arrays by their concatenated text, the other
 * sums each placement's center of gravity scaled by its translation, finding each placement's path
 * in the tree by its bid.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using NestingLibPort.Data;
using NestingLibPort.Util;

namespace NestingLibPort.Util
{
    internal class NestingHelper
    {
        /**
     * Checks if b is a subset of a
     */
        public static bool isSubset(PointF[] a, PointF[] b)
        {
            // A longer b cannot fit in a, so no text is built; an empty b reaches the end and
            // yields true.
            if (a.Length < b.Length)
            {
                return false;
            }

            StringBuilder sbLarge = new StringBuilder();
            for (var i = 0; i < a.Length; i++)
            {
                PointF ai = a[i];
                sbLarge.Append(ai.ToString());
            }

            StringBuilder sbSmall = new StringBuilder();
            for (var i = 0; i < b.Length; i++)
            {
                PointF ai = b[i];
                sbSmall.Append(ai.ToString());
            }

            // This is plain substring search over the joined ToString texts, so b's text must
            // appear in a's text in order with nothing between its points.
            bool isSubset = sbLarge.ToString().Contains(sbSmall.ToString());
            return isSubset;
        }

        internal static Segment getWeightedCenter(List<Placement> placements, List<NestPath> tree)
        {
            // Each term is center-of-gravity x times translate.x; e.g. centers at x 2 and 1 with
            // translates 3 and 4 give 2*3 + 1*4 = 10, and an empty list gives 0.
            double totalWeight = placements.Sum(it =>
            {
                var cogPointObj = GeometryUtil.getCenterOfGravityPoint(SvgNestingUtil.getNestPathByBid(it.bid, tree).getSegments());
                var translateX = it.translate.x;
                return cogPointObj.x * translateX;
            });

            // Same as above for y, recomputing each center of gravity.
            double totalHeight = placements.Sum(it =>
            {
                var cogPointObj = GeometryUtil.getCenterOfGravityPoint(SvgNestingUtil.getNestPathByBid(it.bid, tree).getSegments());
                var translateY = it.translate.y;
                return cogPointObj.y * translateY;
            });

            Segment segment = new Segment(totalWeight, totalHeight);
            return segment;
        }
    }
}
