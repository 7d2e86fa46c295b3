/*
 * Carries one file upload for a sales order. It holds the required byte content and order id, an
 * optional name and type, and stage-completion flags that default to false when omitted.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SalesOrder.SalesOrderFiles
{
    public class SalesOrderFilesCreateDto
    {
        /// <summary>
        /// Required rejects only a null array; an empty array passes.
        /// </summary>
        [Required]
        public byte[] Bytes { get; set; }
        public string? FileName { get; set; }
        public string? FileType { get; set; }
        [Required]
        public Guid SalesOrderId { get; set; }
        public bool IsAdmitComplete { get; set; }
        public bool IsBatchOrderComplete { get; set; }
        public bool IsPackageComplete { get; set; }
        public bool IsInStorageComplete { get; set; }
        public bool IsOutStorageComplete { get; set; }
        public bool IsImportComplete { get; set; }
        public bool IsReceiptCompletion { get; set; }
        public bool IsInstallationCompletion { get; set; }
        public bool IsInstallationAcceptCompletion { get; set; }
    }
}
