/*
 * Input for updating a marketing calculation queue entry. CalcStartTime and MarketingCalcType are
 * nullable. The string caps are 256 characters for Handler, 30 for IpAddress and SalesOrderId, and
 * 1000 for ExceptMessage.
 */
using System;
using System.ComponentModel.DataAnnotations;
namespace Fentavan.SalesOrder.MarketingCalcQueues
{
    public  class MarketingCalcQueueUpdateDto
    {
        public  DateTime?CalcStartTime { get; set; }
    
        [StringLength(256)]
        public  string Handler { get; set; }
        [StringLength(30)]
        public  string IpAddress { get; set; }
        public  MarketingCalcType?MarketingCalcType { get; set; }
    
        [StringLength(30)]
        public  string SalesOrderId { get; set; }
        [StringLength(1000)]
        public  string ExceptMessage { get; set; }
    }
}
