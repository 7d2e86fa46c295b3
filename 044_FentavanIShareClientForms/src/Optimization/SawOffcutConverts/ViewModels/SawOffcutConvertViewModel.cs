/*
 * Display model for one queued conversion record, with its Id kept for updates and deletes.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fentavan.Optimization.SawOffcutConverts;

namespace Fentavan.iShare.Client.Forms.Optimization.SawOffcutConverts.ViewModels
{
    public class SawOffcutConvertViewModel
    {
        /// <summary>
        /// Keeps Id out of automatically generated fields and columns.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public Guid Id { get; set; }
        
        public string SawFileName { get; set; }

        public DateTime ImportTime { get; set; }
        
        public ConvertStatus ConvertStatus { get; set; }
    }
}
