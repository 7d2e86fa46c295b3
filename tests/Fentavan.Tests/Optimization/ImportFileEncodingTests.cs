using Fentavan.Optimization.Extensions.Enums;
using Fentavan.Optimization.ImportFileSettings;
using Xunit;

namespace Fentavan.Tests.Optimization
{
    public class ImportFileEncodingTests
    {
        // An import file's bytes are read with the encoding its setting names; GB2312 is also the
        // fall-back for a value that names no encoding.
        [Fact]
        public void Import_file_encoding_setting_decodes_the_file_bytes()
        {
            var gb2312 = new byte[] { 0xD6, 0xD0, 0xCE, 0xC4 };
            var utf8 = new byte[] { 0xE4, 0xB8, 0xAD, 0xE6, 0x96, 0x87 };

            Assert.Equal("中文", ImportFileEncodingType.GB2312.ToEncoding().GetString(gb2312));
            Assert.Equal("中文", ((ImportFileEncodingType)99).ToEncoding().GetString(gb2312));
            Assert.Equal("中文", ImportFileEncodingType.UTF8.ToEncoding().GetString(utf8));
            Assert.Equal("??", ImportFileEncodingType.ASCII.ToEncoding().GetString(new byte[] { 0xD6, 0xD0 }));
        }
    }
}
