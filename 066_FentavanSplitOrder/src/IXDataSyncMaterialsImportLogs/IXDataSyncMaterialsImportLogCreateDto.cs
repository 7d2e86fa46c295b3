/*
 * Records a materials import log entry: the handler, the exception text, a source type and five
 * short Info fields.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;
using Fentavan.SplitOrder;

namespace Fentavan.SplitOrder.IXDataSyncMaterialsImportLogs
{
    public class IXDataSyncMaterialsImportLogCreateDto
    {
        [StringLength(255)]
        public string Handler { get; set; }
        /// <summary>
        /// ExceptionMsg has no StringLength, so no length limit applies to it.
        /// </summary>
        public string ExceptionMsg { get; set; }

        /// <summary>
        /// Defaults to the lowest-valued SourceType member, since Enum.GetValues returns members
        /// sorted by underlying value.
        /// </summary>
        public SourceType SourceType { get; set; } = ((SourceType[])Enum.GetValues(typeof(SourceType)))[0];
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
