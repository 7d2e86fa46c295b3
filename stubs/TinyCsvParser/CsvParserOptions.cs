// Stand-in for TinyCsvParser: the options a parser reads rows with (header skipped or not, field separator).
namespace TinyCsvParser
{
    public class CsvParserOptions
    {
        public CsvParserOptions(bool skipHeader, char fieldsSeparator)
        {
            SkipHeader = skipHeader;
            FieldsSeparator = fieldsSeparator;
        }

        public bool SkipHeader { get; }

        public char FieldsSeparator { get; }
    }
}
