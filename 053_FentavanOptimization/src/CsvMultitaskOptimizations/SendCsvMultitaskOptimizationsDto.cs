/*
 * Carries one optimization's parts, materials and boards, with its Id and IpAddress, plus the list
 * of job entries that each name a file and their parameter strings.
 */
using System;
using System.Collections.Generic;
using Fentavan.Optimization;

namespace Fentavan.Optimization.CsvMultitaskOptimizations
{
    public class SendCsvMultitaskOptimizationsDto
    {
        public string FileName { get; set; }
        public string Parts { get; set; }
        public string Materials { get; set; }
        public string Boards { get; set; }
        /// <summary>
        /// The outer Id and each entry's Id are separate Guids. The outer one belongs to the whole
        /// request, and each inner one belongs to its own entry.
        /// </summary>
        public Guid Id { get; set; }
        public string IpAddress { get; set; }
        public List<SendCsvMultitaskOptimizations> SendCsvMultitaskOptimizations { get; set; }
    }

    public class SendCsvMultitaskOptimizations
    {
        public string FileName { get; set; }
        public string OptParams { get; set; }
        public string SawParams { get; set; }
        /// <summary>
        /// Besides the option and saw strings, each entry carries a part optimization parameter
        /// code string.
        /// </summary>
        public string PartOptParamCode { get; set; }
        public Guid Id { get; set; }
    }
}
