/*
 * Holds the base configuration of the optimization engine for one workstation: folders, timeouts,
 * export switches, saw type, automatic parameter links, priority ordering, report paths and ASP
 * optimize settings. The constructor fills IpAddress and turns IsEnable on. Property initializers
 * give the working folders and intervals their defaults. Required marks the address, the optimize
 * paths, the import parameter, SawPath and the standard-fields flag.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fentavan.iShare.Client.Forms.Optimization.EngineHelper;
using Fentavan.Optimization.EngineSettings.Enums;

namespace Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine.ViewModels
{
    public class EngineSettingViewModel
    {
        /// <summary>
        /// Property initializers run before this body, so a new instance already has its default
        /// paths. The constructor then sets IpAddress from CutRiteHelper.GetIpAddress() and
        /// IsEnable to true, so a fresh setting starts enabled and bound to that address.
        /// </summary>
        public EngineSettingViewModel()
        {
            IpAddress = CutRiteHelper.GetIpAddress();
            IsEnable = true;
        }
        [Display(AutoGenerateField = false)]
        public Guid Id { get; set; }

        [Required]
        public string IpAddress { get; set; }

        [Required]
        public string OptimizePath { get; set; }

        [Required]
        public string UserNamePath { get; set; }

        [Required]
        public string OptimizeImportParameter { get; set; }
        /// <summary>
        /// SawPath and the four folder defaults below share one root on C: with CSV and SAW
        /// subfolders. Changing the root means editing each literal.
        /// </summary>
        [Required]
        public string SawPath { get; set; } = "C:\\优化引擎\\2SAW";
        public string AutoOptimizationPath { get; set; } = "C:\\优化引擎\\1导入数据\\CSV\\导入";

        public string SawFilePath { get; set; } = "C:\\优化引擎\\1导入数据\\SAW\\导入";

        public string JumpQueuePath { get; set; } = "C:\\优化引擎\\1导入数据\\CSV\\插队";

        /// <summary>
        /// Defaults of 60 and 10. The units are not fixed in this class, so check the code that
        /// reads them before changing them.
        /// </summary>
        public int OptimizeTimeoutPeriod { get; set; } = 60;

        public int RefreshInterval { get; set; } = 10;

        public string SawJumpQueuePath { get; set; } = "C:\\优化引擎\\1导入数据\\SAW\\插队";
        /// <summary>
        /// The only bool here with a true default; the other flags start false.
        /// </summary>
        public bool IsAnalyzeSAWOverproduction { get; set; } = true;
        /// <summary>
        /// The three export flags are independent, so any mix of MDB, XLS and XLSX can be on at
        /// once.
        /// </summary>
        public bool ExportMdb { get; set; }

        public bool ExportXls { get; set; }

        public bool ExportXlsx { get; set; }
        public bool IsDockMaterial { get; set; }


        public bool IsDeleteMdbFile { get; set; }

        public bool IsEnable { get; set; }

        /// <summary>
        /// A nullable enum, so no saw type is chosen until one is set.
        /// </summary>
        public SawType? SawType { get; set; }

        /// <summary>
        /// Nullable Guids, so automatic optimization can have no parameter set or saw parameter set
        /// chosen.
        /// </summary>
        public Guid? AutoOptimizationParam { get; set; }

        public Guid? AutoOptimizationSawParam { get; set; }

        /// <summary>
        /// Defaults to 0 when not set.
        /// </summary>
        public int RetryCount { get; set; }
        public bool IsStandard { get; set; }
        
        public bool IsCSVHaveParameter { get; set; }
        /// <summary>
        /// Three nullable PriorityType levels, so any level can be left unset.
        /// </summary>
        public PriorityType? SortByHighestPriority { get; set; }
        public PriorityType? SortSecondPriority { get; set; }
        public PriorityType? SortThirdPriority { get; set; }
        /// <summary>
        /// A nullable float, so "not set" is kept apart from 0.
        /// </summary>
        public float? MaterialLaborBalance { get; set; }
        public int? SerialNumberField { get; set; }
        public string OptimizationLabelPath { get; set; }
        public string MaterialRequisitionReportPath { get; set; }
        public WorkStationStatus WorkStationStatus { get; set; }
        public bool IsRetainOptimalResults { get; set; }
        public bool IsReferTheOriginalParameters { get; set; }
        [Required]
        public bool IsSawOnlyReadStandardFields { get; set; }

        /// <summary>
        /// These three position fields share names and types with EngineFillSettingViewModel.
        /// </summary>
        public int SawUpiPosition { get; set; }

        public int UpiCsvPosition { get; set; }
        public int PRIORITYPositionText { get; set; }



        /// <summary>
        /// A non-nullable enum, so an unset choice falls back to AlgorithmType's zero value.
        /// </summary>
        public AlgorithmType AlgorithmSelection { get; set; }

        /// <summary>
        /// The ASP path settings have no defaults, so they start null. AspMinuteTimeOut starts at
        /// 0.
        /// </summary>
        public string AspOptimizeSetupPath { get; set; }

        public string AspOutputSawPath { get; set; }

        public int AspMinuteTimeOut { get; set; }
    }
}
