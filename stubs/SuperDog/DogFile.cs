// Stand-in for SuperDog: a data file in the dongle's memory; with no dongle present it is never open.
namespace SuperDog
{
    public class DogFile
    {
        internal DogFile(int fileId)
        {
            FileId = fileId;
        }

        public int FileId { get; }

        public bool IsLoggedIn() => false;

        public DogStatus FileSize(ref int size)
        {
            size = 0;
            return DogStatus.DogNotFound;
        }

        public DogStatus Read(byte[] data, int offset, int length) => DogStatus.DogNotFound;
    }
}
