/*
 * Pairs an Id with the JSON result string returned for it.
 */
using System;


namespace Fentavan.Optimization.CsvMultitaskOptimizations
{
    public class SendCsvMultitaskOptimizationsSuccessDto
    {
        public Guid Id { get; set; }
        public string JsonData { get; set; }
    }
}
