// Stand-in for Aladdin.HASP: a key session; no key is present, so Login refuses and nothing can be read.
using System;

namespace Aladdin.HASP
{
    public class Hasp : IDisposable
    {
        public const string KeyInfo = "<haspscope/>";
        public const string SessionInfo = "<haspsession/>";
        public const string UpdateInfo = "<haspupdate/>";

        public Hasp(HaspFeature feature)
        {
            Feature = feature;
        }

        public HaspFeature Feature { get; }

        public HaspStatus Login(string vendorCode, string scope) => HaspStatus.HaspNotFound;

        public bool IsLoggedIn() => false;

        public HaspStatus Logout() => HaspStatus.HaspNotFound;

        public HaspStatus GetSessionInfo(string format, ref string info) => HaspStatus.HaspNotFound;

        public HaspStatus GetRtc(ref DateTime time) => HaspStatus.HaspNotFound;

        public HaspFile GetFile(int fileId) => new HaspFile(fileId);

        public void Dispose()
        {
        }
    }
}
