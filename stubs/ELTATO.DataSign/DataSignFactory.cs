// Stand-in for ELTATO.DataSign: the maker signs a saw file for the panel saw, with a key and in a format that no
// part holds, and the saw that checks the signature is a device. Here the saw file is left as the optimiser wrote
// it. It is no licence check: nothing is checked, added or passed.
namespace ELTATO.DataSign
{
    public static class DataSignFactory
    {
        public static void SignSawFile(string sawFile, bool isPublish = false, bool isLis = false)
        {
        }
    }
}
