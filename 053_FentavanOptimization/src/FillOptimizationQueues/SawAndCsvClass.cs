/*
 * Holds a pair of file contents as text, one saw file and one CSV file, with no validation.
 */
namespace Fentavan.Optimization.FillOptimizationQueues
{
    public class SawAndCsvClass
    {
        public string SawFileData { get; set; }
        public string CsvFileData { get; set; }
    }
}
