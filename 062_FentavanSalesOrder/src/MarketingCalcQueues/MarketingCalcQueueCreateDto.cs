/*
 * Input for creating a queue record; every field is optional, and the StringLength caps make
 * data-annotation validation reject longer text while null still passes.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SalesOrder.MarketingCalcQueues
{
    public class MarketingCalcQueueCreateDto
    {
        public DateTime? CalcStartTime { get; set; }
        [StringLength(256)]
        public string Handler { get; set; }
        [StringLength(30)]
        public string IpAddress { get; set; }
        public MarketingCalcType? MarketingCalcType { get; set; }
        [StringLength(30)]
        public string SalesOrderId { get; set; }
        [StringLength(1000)]
        public string ExceptMessage { get; set; }
    }
}
