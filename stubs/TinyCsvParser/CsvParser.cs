// Stand-in for TinyCsvParser: reads every row of a delimited stream with CsvHelper and maps its fields.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using CsvHelper.Configuration;
using TinyCsvParser.Mapping;

namespace TinyCsvParser
{
    public class CsvParser<TEntity>
    {
        private readonly CsvParserOptions options;
        private readonly ICsvMapping<TEntity> mapping;

        public CsvParser(CsvParserOptions options, ICsvMapping<TEntity> mapping)
        {
            this.options = options;
            this.mapping = mapping;
        }

        public IEnumerable<CsvMappingResult<TEntity>> ReadFromStream(Stream stream, Encoding encoding)
        {
            // CsvHelper splits the fields and honours quoted fields. TinyCsvParser's default
            // tokenizer splits on the separator alone and gives its rows as a parallel query.
            var configuration = new CsvConfiguration(CultureInfo.InvariantCulture)
            {
                Delimiter = options.FieldsSeparator.ToString(),
                HasHeaderRecord = false
            };
            using (var reader = new StreamReader(stream, encoding ?? Encoding.UTF8))
            using (var parser = new CsvHelper.CsvParser(reader, configuration))
            {
                var skip = options.SkipHeader;
                while (parser.Read())
                {
                    if (skip)
                    {
                        skip = false;
                        continue;
                    }
                    yield return mapping.Map(parser.Record);
                }
            }
        }
    }
}
