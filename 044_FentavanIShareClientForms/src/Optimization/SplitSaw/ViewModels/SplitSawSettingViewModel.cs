/*
 * Plain settings holders for split-saw optimization. One class describes a single saw, and the
 * other holds the global options for import, output, reports, FTP and splitting. Neither class has
 * behaviour, so values are only set and read.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.Optimization.SplitSaw.ViewModels
{
    public class SplitSawSettingViewModelSettingsSplitSawSettings
    {
        /// <summary>
        /// These attributes take effect only when a DataAnnotations validator checks the object; a
        /// missing code or one over 30 characters then fails.
        /// </summary>
        [Required]
        [StringLength(30)]
        public string SawCode { get; set; }
        
        public int Priority { get; set; }

        [StringLength(255)]
        public string SawPath { get; set; }

        public int MaxStackingHeight { get; set; }

        public int MinWorkSecond { get; set; }

        public Guid Id { get; set; }

        /// <summary>
        /// A new saw starts enabled unless this is set otherwise.
        /// </summary>
        public bool IsEnable { get; set; } = true;
    }

    public class SplitSawSettingViewModelSettings
    {
        //是否启用锯切优化
        public bool IsEnableSplitSaw { get; set; } = true;

        public string ImportSawPath { get; set; }

        public string OutputSawPath { get; set; }

        public string ReportName { get; set; }

        public string OutputReportPath { get; set; }

        public bool IsOffcutSplit { get; set; }

        public bool IsAfterOffcutSplitContinue { get; set; }

        /// <summary>
        /// Held as text, unlike the integer MaxStackingHeight on each saw, so any numeric use has
        /// to parse it first.
        /// </summary>
        public string StackMaxHeight { get; set; }

        public string ShimHeight { get; set; }

        public bool IsOffcutPrefix { get; set; }

        public bool IsOffcutSuffix { get; set; }

        public string FtpPath { get; set; }

        public string FtpUsername { get; set; }
        public string FtpPassword { get; set; }
        public bool FtpEnableSsl { get; set; }
        public bool IsMaterialSplit { get; set; }
        public bool IsAfteMaterialSplitContinue { get; set; }
        public SplitModelSettingType splitModelSettingType { get; set; }
        public bool IsMaterialStacking { get; set; } = true;
        public bool IsDismantle { get; set; }
    }
}
