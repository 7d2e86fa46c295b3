/*
 * Three numbered filter choices for circular features: all, milled-through, or not milled-through.
 */
namespace Fentavan.iShare.Client.Forms.CamCenter.MachiningTypes.Enums
{
    public enum CircularCriteriaType
    {
        AllCircular=0,
        MillingThroughCircularGroove=1,
        NotMillingThroughCircularGroove=2,
    }
}
