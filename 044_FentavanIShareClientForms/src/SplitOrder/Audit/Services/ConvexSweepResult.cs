namespace Fentavan.iShare.Client.Forms.SplitOrder.Audit.Services
{
    /// <summary>
    /// The nearest hit of one part swept towards another (DisConvexSweep): the distance from
    /// where the part really is, the sweep step of the hit, and whether it hit at its own place.
    /// </summary>
    public class ConvexSweepResult
    {
        public double Distance { get; set; }

        public int TranNum { get; set; }

        public bool Cross { get; set; }
    }
}
