using System.Resources;

namespace ELTATO.Language
{
    /// <summary>
    /// The main language texts (Main.resx; its texts are not in the first commit, so a lookup gives null).
    /// </summary>
    internal static class Main
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("ELTATO.Language.Main", typeof(Main).Assembly);
                }
                return resourceMan;
            }
        }

        internal static string lPTN => ResourceManager.GetString(nameof(lPTN));

        internal static string lLAYOUT => ResourceManager.GetString(nameof(lLAYOUT));

        internal static string rLongitudinal => ResourceManager.GetString(nameof(rLongitudinal));
    }
}
