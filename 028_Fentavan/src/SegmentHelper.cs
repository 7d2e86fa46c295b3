/*
 * Offers two static helpers: one tests whether a run of points appears within another by comparing
 * their joined text forms, and the other turns placed parts into a Segment from sums of center of
 * gravity times translation.
 */
using Fentavan.DataCutritePartner.Util.Coor;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;

class SegmentHelper
{

    public static bool ContainsPointSequence(PointF[] source, PointF[] sequence)
    {
        // A longer sequence cannot fit, so this returns early; an empty sequence gives empty text,
        // which Contains always finds.
        if (source.Length < sequence.Length)
        {
            return false;
        }

        StringBuilder sourceText = new StringBuilder();
        foreach (PointF point in source)
        {
            sourceText.Append(point.ToString());
        }

        StringBuilder sequenceText = new StringBuilder();
        foreach (PointF point in sequence)
        {
            sequenceText.Append(point.ToString());
        }

        return sourceText.ToString().Contains(sequenceText.ToString());
    }

    internal static Fentavan.DataCutritePartner.Data.Segment BuildWeightedSegment(List<Fentavan.DataCutritePartner.Data.Placement> layoutPlacements, List<Fentavan.DataCutritePartner.Data.NestPath> parts)
    {

        // Each placement looks its part up by bid; for example, a center x of 2 with translate x
        // of 10 adds 20.
        double len = layoutPlacements.Sum((a) =>
        {
            var path = Fentavan.DataCutritePartner.Util.SvgNestingUtil.getNestPathByBid(a.bid, parts);
            var gravityPoint = Fentavan.DataCutritePartner.Util.GeometryUtil.getCenterOfGravityPoint(path.getSegments());
            return gravityPoint.x * a.translate.x;
        });

        double height = layoutPlacements.Sum((a) =>
        {
            var path = Fentavan.DataCutritePartner.Util.SvgNestingUtil.getNestPathByBid(a.bid, parts);
            var gravityPoint = Fentavan.DataCutritePartner.Util.GeometryUtil.getCenterOfGravityPoint(path.getSegments());
            return gravityPoint.y * a.translate.y;
        });
        // The constructor takes the y total first, then the x total.
        return new Fentavan.DataCutritePartner.Data.Segment(height, len);
    }
}
