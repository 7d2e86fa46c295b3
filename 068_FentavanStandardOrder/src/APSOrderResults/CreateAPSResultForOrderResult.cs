/*
 * Shapes an order's result for return: its order id and times, a simplified per-operation time
 * list, and the full tray results.
 */
using System;
using System.Collections.Generic;
using Fentavan.StandardOrder.APSOperationTrayResults;

namespace Fentavan.StandardOrder.APSOrderResults
{
    public class CreateAPSResultForOrderResult
    {
        public string OrderId{ get; set; }
        public DateTime StartTime { get; set; }
        public string EndTime { get; set; }
        public List<OperationResult> OperationResults {get;set;}
        public  List<APSOperationTrayResultDto> aPSOperationTrayResultDtos{get;set;}
    }
    /// <summary>
    /// OperationResult holds only a code with start and end times, which is less than the full
    /// operation result DTO.
    /// </summary>
    public class OperationResult
    {
        public string Opcode { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
    }
}
