/*
 * Three groove values with no explicit numbers, so C# assigns them 0, 1 and 2.
 */
namespace Fentavan.iShare.Client.Forms.CamCenter.MachiningTypes.Enums
{
    public enum  GrooveType
    {
        Through,
        NoThrough,
        GrooveCriteria
    }
}
