/*
 * Holds one entry of the optimization queue: workstation IP, file name, status code, last update
 * time, parameter string, workstation status, exception text and allocation number.
 */
using System;
using Fentavan.Optimization.EngineSettings.Enums;

namespace Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine.ViewModels
{
    public class OptimizeingQueueDatasViewModel
    {
        public string IpAddress { get; set; }

        public string FileName { get; set; }

        /// <summary>
        /// A nullable int code, unlike WorkStationStatus below, which is a non-nullable enum
        /// defaulting to its zero value.
        /// </summary>
        public int? OptimizeStatus { get; set; }

        public DateTime? UpdateTime { get; set; }

        public string Params { get; set; }     

        public WorkStationStatus WorkStationStatus { get; set; }

        public string ExceptionMsg  { get; set; }

        public string AllocationNo { get; set; }

    }
}
