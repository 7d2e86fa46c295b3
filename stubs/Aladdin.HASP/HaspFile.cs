// Stand-in for Aladdin.HASP: a data file in the key's memory; with no key present it is never open.
namespace Aladdin.HASP
{
    public class HaspFile
    {
        internal HaspFile(int fileId)
        {
            FileId = fileId;
        }

        public int FileId { get; }

        public bool IsLoggedIn() => false;

        public HaspStatus FileSize(ref int size)
        {
            size = 0;
            return HaspStatus.HaspNotFound;
        }

        public HaspStatus Read(byte[] data, int offset, int length) => HaspStatus.HaspNotFound;
    }
}
