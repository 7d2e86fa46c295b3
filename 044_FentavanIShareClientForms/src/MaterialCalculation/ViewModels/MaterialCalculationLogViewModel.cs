/*
 * Holds one calculation log entry for display: batch number, order numbers, status, exception
 * message, and creation time as both a DateTime and a string.
 */
using Fentavan.SplitOrder.MaterialCalculationQueues;
using System;

namespace Fentavan.iShare.Client.Forms.MaterialCalculation.ViewModels
{
    public class MaterialCalculationLogViewModel
    {
        public string MCNO { get; set; }

        public string OrderNos { get; set; }

        public CalculationStatus CalculationStatus { get; set; }

        public string ExceptionMsg { get; set; }
        public DateTime CreationTime { get; set; }
        public string CreationTimeStr { get; set; }
    }
}
