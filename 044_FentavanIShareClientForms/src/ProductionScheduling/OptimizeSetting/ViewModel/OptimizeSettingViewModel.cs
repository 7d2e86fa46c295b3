/*
 * Holds optimization settings for production scheduling: optimizer, user-name and saw-file paths,
 * export toggles for mdb, xls and xlsx, saw-file options and enum-typed status, folder and saw
 * type. The constructor only fills IpAddress and IsEnable, so every other member starts at its
 * type default: null strings, false flags, an empty Guid and zero-valued enums.
 */
using Fentavan.ProductionScheduling.OptimizeSettings;
using System;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.OptimizeSetting.ViewModel
{
    public class OptimizeSettingViewModel
    {
        public OptimizeSettingViewModel()
        {
            // IpAddress is read once, when the object is built, and changes later only if a caller
            // assigns it.
            IpAddress = Fentavan.Utility.Net.IPScanner.GetIpAddress();
            IsEnable = true;
        }
        public Guid Id { get; set; }
        public string IpAddress { get; set; }
        public string OptimizePath { get; set; }
        public string UserNamePath { get; set; }
        public string OptimizeImportParameter { get; set; }
        public string SawPath { get; set; }
        public bool ExportMdb { get; set; }
        public bool ExportXls { get; set; }
        public bool ExportXlsx { get; set; }
        public bool IsDockMaterial { get; set; }
        public bool SplitSawFile { get; set; }
        public bool IsRemainMaterial { get; set; }
        public bool IsGenerateSawByOperationCode { get; set; }
        public bool IsDeleteMdbFile { get; set; }
        public string SawFileName { get; set; }
        public bool IsEnable { get; set; }
        public string CuttingRule { get; set; }
        public SettingStatus SettingStatus { get; set; }
        public OptimizedSawFolder OptimizedSawFolder { get; set; }
        public SawType SawType { get; set; }
        public bool IsSaveSawFile { get; set; }

        public bool IsStandarPart { get; set; }
        /// <summary>
        /// FCodes and FNames are the only virtual properties, so only these two can be overridden
        /// in a subclass.
        /// </summary>
        public virtual string FCodes { get; set; }

        public virtual string FNames { get; set; }
    }
}
