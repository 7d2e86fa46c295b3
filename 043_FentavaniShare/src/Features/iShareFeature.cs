/*
 * Holds one constant, the name string for a feature group.
 */
namespace Fentavan.iShare.Features
{
    public class iShareFeature
    {
        public const string GroupName = "UserFeature";
    }
}
