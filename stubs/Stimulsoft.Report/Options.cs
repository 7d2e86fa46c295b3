// Stand-in for Stimulsoft Reports: global options (application directory, the designer's localisation file) and the licence key holder.
namespace Stimulsoft.Report
{
    public static class StiOptions
    {
        public static class Configuration
        {
            public static string ApplicationDirectory { get; set; }
        }

        public static class Localization
        {
            /// <summary>The designer's and viewer's texts; there is no designer or viewer here.</summary>
            public static void Load(string file)
            {
            }
        }
    }
}

namespace Stimulsoft.Base
{
    /// <summary>Holds the key it is given; nothing here checks it.</summary>
    public static class StiLicense
    {
        public static string Key { get; set; }
    }
}
