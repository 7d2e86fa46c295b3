/*
 * Holds permission names as constants joined at compile time, so DataTracks.Search is
 * "TrackSource.DataTracks.Search".
 */
namespace Fentavan.WorkFlowManagement.Permissions
{
    public class TrackSourcePermissions
    {
        public const string GroupName = "TrackSource";

        public class DataTracks
        {
            public const string Default = GroupName + ".DataTracks";
            public const string Search = Default + ".Search";
            public const string Reload = Default + ".Reload";
        }
    }
}
