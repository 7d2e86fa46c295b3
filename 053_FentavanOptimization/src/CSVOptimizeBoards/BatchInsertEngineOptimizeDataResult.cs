/*
 * Carries a numeric status and a text message as a result.
 */
namespace Fentavan.Optimization.CSVOptimizeBoards
{
    public class BatchInsertEngineOptimizeDataResult
    {
        public int Status { get; set; }
        public string Message { get; set; }
    }
}
