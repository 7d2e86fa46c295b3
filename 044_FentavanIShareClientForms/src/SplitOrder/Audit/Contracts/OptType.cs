/*
 * Eight members numbered 0 to 7 in order; DrillV is the default.
 */
namespace Fentavan.iShare.Client.Forms.SplitOrder.Audit.Contracts
{
    public enum OptType
    {
        DrillV,
        DrillH,
        GrooveV,
        GrooveH,
        PocketRect,
        PocketCirc,
        Mill,
        Glue
    }
}
