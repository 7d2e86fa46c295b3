/*
 * Reads a small semicolon-separated CSV through the Aspose module's ICellsProvider and checks
 * which rows come back under different AsposeSettingModel values. Each Read call builds and
 * initializes a fresh module application, resolves the provider and passes it the CSV as UTF-8
 * bytes in a memory stream, so the tests share no state.
 */
using System.IO;
using System.Linq;
using System.Text;
using Fentavan.Aspose;
using Fentavan.Aspose.Asposes;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Xunit;

namespace Fentavan.Tests.Aspose
{
    public class CellsProviderTests
    {
        /// <summary>
        /// There are four lines: a header and three parts. P2's name is quoted because it contains
        /// the separator, and the test expects it back as one field without the quotes.
        /// </summary>
        private const string Csv = "Code;Name;Qty\nP1;Side panel;2\nP2;\"Back; thin\";1\nP3;Shelf;4\n";

        private static System.Collections.Generic.List<System.Collections.Generic.List<string>> Read(AsposeSettingModel setting)
        {
            using (var application = AbpApplicationFactory.Create<AbpAsposeModule>())
            {
                application.Initialize();
                var provider = application.ServiceProvider.GetRequiredService<ICellsProvider>();
                return provider.AnalyseFileToList(new MemoryStream(Encoding.UTF8.GetBytes(Csv)), setting);
            }
        }

        [Fact]
        public void A_csv_file_is_read_into_rows_after_the_rows_to_skip()
        {
            // ReadRows = 1 skips the header line, leaving P1, P2 and P3.
            var rows = Read(new AsposeSettingModel { Separator = ';', Encoding = Encoding.UTF8, ReadRows = 1 });

            Assert.Equal(new[] { "P1", "P2", "P3" }, rows.Select(r => r[0]));
            Assert.Equal(new[] { "P2", "Back; thin", "1" }, rows[1]);
        }

        [Fact]
        public void The_read_count_ends_the_rows_and_a_limited_read_refuses_a_longer_file()
        {
            // ReadCount is an end index counted from the file's first line.
            var rows = Read(new AsposeSettingModel { Separator = ';', Encoding = Encoding.UTF8, ReadRows = 1, ReadCount = 3 });
            Assert.Equal(new[] { "P1", "P2" }, rows.Select(r => r[0]));

            // With IsLimitd set, a four-line file that exceeds ReadCount 3 is expected to raise a
            // UserFriendlyException instead of being cut short.
            Assert.Throws<UserFriendlyException>(() => Read(new AsposeSettingModel { Separator = ';', Encoding = Encoding.UTF8, ReadCount = 3, IsLimitd = true }));
        }
    }
}
