/*
 * Wraps batch input as a single string in the Data property.
 */
namespace Fentavan.Optimization.CSVOptimizeBoards
{
    public class BatchInsertNesttingOptimizeJsonDataDto
    {
        public string Data { get; set; }
    }
}
