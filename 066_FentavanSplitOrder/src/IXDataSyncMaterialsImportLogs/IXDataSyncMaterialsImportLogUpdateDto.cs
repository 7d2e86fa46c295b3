/*
 * Carries the editable fields of a materials import log entry, with the same length limits as the
 * create input.
 */
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.IXDataSyncMaterialsImportLogs
{
    public class IXDataSyncMaterialsImportLogUpdateDto
    {
        [StringLength(255)]
        public string Handler { get; set; }
        public string ExceptionMsg { get; set; }
        /// <summary>
        /// There is no initializer here, so an omitted SourceType binds as default(SourceType), the
        /// value 0, unlike the create input's first-member default.
        /// </summary>
        public SourceType SourceType { get; set; }
        [StringLength(100)]
        public string Info1 { get; set; }

        [StringLength(100)]
        public string Info2 { get; set; }

        [StringLength(100)]
        public string Info3 { get; set; }

        [StringLength(100)]
        public string Info4 { get; set; }

        [StringLength(100)]
        public string Info5 { get; set; }

    }
}
