/*
 * Pairs an Id with a message string describing a failure for it.
 */
using System;


namespace Fentavan.Optimization.CsvMultitaskOptimizations
{
    public class SendCsvMultitaskOptimizationsErrorDto
    {
        public Guid Id { get; set; }
        public string Message { get; set; }
    }
}
