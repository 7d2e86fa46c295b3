/*
 * Display model for one conversion log entry: file name, import time, resulting status and
 * exception message.
 */
using System;
using Fentavan.Optimization.SawOffcutConverts;

namespace Fentavan.iShare.Client.Forms.Optimization.SawOffcutConverts.ViewModels
{
    public class SawOffcutConvertLogViewModel
    {
        public string SawFileName { get; set; }
        
        public DateTime ImportTime { get; set; }
        
        public ConvertStatus ConvertStatus { get; set; }
        
        public string ExceptionMsg { get; set; }

    }
}
