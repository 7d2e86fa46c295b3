/*
 * Parses a delimited stream into rows of string cells and returns a slice of them.
 * AnalyseFileToList parses every line with TinyCsvParser using the configured separator and
 * encoding. GenerateFileList then either rejects the file as too long or returns only the
 * requested row range.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using TinyCsvParser;
using TinyCsvParser.Mapping;
using Volo.Abp;

namespace Fentavan.Aspose.Asposes
{
    public class CellsProvider : ICellsProvider
    {
        public CellsProvider() { }
        private List<List<string>> GenerateFileList(AsposeSettingModel model, List<List<string>> templateArray, int totalRows)
        {

            var builder = new List<List<string>>();
            // When limiting is on, any file with more rows than ReadCount is rejected rather than
            // truncated.
            if (totalRows > model.ReadCount && model.IsLimitd) throw new UserFriendlyException("导入文件超过上限" + model.ReadCount.ToString());
            // The loop runs from ReadRows to min(ReadCount, totalRows) - 1. For example, with
            // ReadRows 1, ReadCount 10 and 25 rows, rows 1 to 9 are returned.
            for (var i = model.ReadRows; i <= (model.ReadCount > totalRows ? totalRows : model.ReadCount) - 1; i++)
            {
                builder.Add(templateArray[i]);
            }
            return builder;
        }

        public List<List<string>> AnalyseFileToList(Stream filteStream, AsposeSettingModel input)
        {

            // Because skipHeader is false, a header line stays as row 0, so ReadRows can skip it.
            var csvOptions = new CsvParserOptions(false, input.Separator);
            var csvMapper = new CsvStringArrayMapping();
            var csvParser = new CsvParser<string[]>(csvOptions, csvMapper);
            var results = csvParser.ReadFromStream(filteStream, input.Encoding).ToList();
            var builder = new List<List<string>>();
            foreach (var item in results)
            {
                builder.Add(item.Result.ToList());
            }
            var totelRows = builder.Count;
            return GenerateFileList(input, builder, totelRows);
        }


    }
}
