// Stand-in for SuperDog: a dongle session; no dongle is present, so Login refuses and nothing can be read.
using System;

namespace SuperDog
{
    public class Dog : IDisposable
    {
        public const string KeyInfo = "<dogscope/>";
        public const string SessionInfo = "<dogsession/>";
        public const string UpdateInfo = "<dogupdate/>";

        public Dog(DogFeature feature)
        {
            Feature = feature;
        }

        public DogFeature Feature { get; }

        public DogStatus Login(string vendorCode, string scope) => DogStatus.DogNotFound;

        public bool IsLoggedIn() => false;

        public DogStatus Logout() => DogStatus.DogNotFound;

        public DogStatus GetSessionInfo(string format, ref string info) => DogStatus.DogNotFound;

        public DogStatus GetTime(ref DateTime time) => DogStatus.DogNotFound;

        public DogFile GetFile(int fileId) => new DogFile(fileId);

        public void Dispose()
        {
        }
    }
}
