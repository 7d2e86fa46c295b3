/*
 * IsFileEmpty treats null and zero-length Bytes alike, and EmptyResult returns a zero-length array
 * rather than null.
 */
namespace Fentavan.DataV.Files

{
    public class RawFileDto
    {
        public byte[] Bytes { get; set; }

        public bool IsFileEmpty => Bytes == null || Bytes.Length == 0;

        public static RawFileDto EmptyResult()
        {
            return new RawFileDto()
            {
                Bytes = new byte[] { }
            };
        }
    }
}
