/*
 * Carries the text of a saw file and of a CSV file together as one value.
 */
namespace Fentavan.iShare.Client.Forms.Optimization.FillOptimization.ViewModels
{
    public class SawAndCsvClass
    {
        /// <summary>
        /// saw内容
        /// </summary>
        public string SawFileData { get; set; }
        /// <summary>
        /// csv内容
        /// </summary>
        public string CsvFileData { get; set; }
    }
}
