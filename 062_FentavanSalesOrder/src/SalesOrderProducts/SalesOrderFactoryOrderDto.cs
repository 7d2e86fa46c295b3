/*
 * Read model for a factory order tied to a sales order. It carries file details, a sequence number
 * and a large set of independent status flags. The type has no validation attributes and no logic.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.SalesOrderProducts
{
    /// <summary>
    /// The Id comes from EntityDto&lt;Guid&gt;.
    /// </summary>
    public class SalesOrderFactoryOrderDto : EntityDto<Guid>
    {
        public string OrderId { get; set; }
        public string FileName { get; set; }
        public string FileToken { get; set; }
        public string FileType { get; set; }
        public string Remark { get; set; }
        public string UserName { get; set; }
        public string SalesOrderNo { get; set; }
        /// <summary>
        /// SequenceNo is a plain int, and nothing in this type checks whether it is unique.
        /// </summary>
        public int SequenceNo { get; set; }


        public Guid SalesOrderId { get; set; }

        /// <summary>
        /// Each completion flag is a separate bool that defaults to false.
        /// </summary>
        public bool IsLock { get; set; }
        public bool IsAdmitComplete { get; set; }
        public bool IsBatchOrderComplete { get; set; }
        public bool IsPackageComplete { get; set; }
        public bool IsInStorageComplete { get; set; }
        public bool IsOutStorageComplete { get; set; }
        public bool IsWorkOrderComplete { get; set; }
        public bool IsSolutionComplete { get; set; }
        public bool IsDeliveryComplete { get; set; }
        public bool IsImportComplete { get; set; }
        public bool IsReceiptComplete { get; set; }
        public bool IsInstallationComplete { get; set; }
        public bool IsInstallationAcceptComplete { get; set; }


        /// <summary>
        /// The in-progress flags are separate from the completion flags, so this type does not stop
        /// a stage from being marked as both in progress and complete.
        /// </summary>
        public bool IsBatchOrdering { get; set; }
        public bool IsPackaging { get; set; }
        public bool IsInStoraging { get; set; }
        public bool IsOutStoraging { get; set; }
        public bool IsWorkOrdering { get; set; }
        public bool IsSolutioning { get; set; }
        public bool IsDeliverying { get; set; }

        public bool IsReceipting { get; set; }
        public bool IsInstallationing { get; set; }
        public bool IsInstallationAccepting { get; set; }

        public Guid? TenantId { get; set; }


        /// <summary>
        /// JsonCheckStatus is a bare int, and its allowed values are not set by this type.
        /// </summary>
        public int JsonCheckStatus { get; set; }
        public string JsonCheckStatusMsg { get; set; }
        public string JsonExceptionMessage { get; set; }

        public string AuditName { get; set; }
    }
}
