/*
 * Carries an integer state code and an error text as a result.
 */
namespace Fentavan.Optimization.CSVOptimizeBoards
{
    public class BatchInsertNesttingOptimizeDataResult
    {
        public int Istate { get; set; }
        public string ErrorMsg { get; set; }
    }
}
