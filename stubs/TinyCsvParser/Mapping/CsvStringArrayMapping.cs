// Stand-in for TinyCsvParser: a row's fields as they are, and the result a mapping gives for one row.
namespace TinyCsvParser.Mapping
{
    public interface ICsvMapping<TEntity>
    {
        CsvMappingResult<TEntity> Map(string[] fields);
    }

    public class CsvStringArrayMapping : ICsvMapping<string[]>
    {
        public CsvMappingResult<string[]> Map(string[] fields)
        {
            return new CsvMappingResult<string[]> { Result = fields };
        }
    }

    public class CsvMappingResult<TEntity>
    {
        public TEntity Result { get; set; }
    }
}
