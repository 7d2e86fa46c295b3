using BulletSharp;
using System.Collections.Generic;

namespace Fentavan.iShare.Client.Forms.SplitOrder.Audit.Services
{
    /// <summary>
    /// Collects every hit of a convex sweep (ConvexSweepTest), not only the closest one.
    /// </summary>
    public class AllHitsConvexResultCallback : ConvexResultCallback
    {
        public List<LocalConvexResult> convexResults { get; } = new List<LocalConvexResult>();

        public override float AddSingleResult(LocalConvexResult convexResult, bool normalInWorldSpace)
        {
            convexResults.Add(convexResult);
            return convexResult.HitFraction;
        }
    }
}
