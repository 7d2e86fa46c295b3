/*
 * Query input for listing optimize settings: paging and sorting come from the ABP base request,
 * and each property mirrors one setting field as a possible criterion.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.ProductionScheduling.OptimizeSettings
{
    public class GetOptimizeSettingsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string IpAddress { get; set; }
        
        public string OptimizePath { get; set; }
        
        public string UserNamePath { get; set; }
        
        public string OptimizeImportParameter { get; set; }
        
        public string SawPath { get; set; }
        
        /// <summary>
        /// These flags are nullable, so a caller can leave any of them unset, which is distinct
        /// from false.
        /// </summary>
        public bool? ExportMdb { get; set; }
        
        public bool? ExportXls { get; set; }
        
        public bool? ExportXlsx { get; set; }
        
        public bool? IsDockMaterial { get; set; }
        
        public bool? SplitSawFile { get; set; }
        
        public bool? IsRemainMaterial { get; set; }
        
        public bool? IsGenerateSawByOperationCode { get; set; }
        
        public bool? IsDeleteMdbFile { get; set; }
        
        public string SawFileName { get; set; }
        
        /// <summary>
        /// IsEnable and IsStandarPart are plain bools, so they always carry a value and default to
        /// false when omitted.
        /// </summary>
        public bool IsEnable { get; set; }

        public virtual bool IsStandarPart { get; set; }
    }
}
