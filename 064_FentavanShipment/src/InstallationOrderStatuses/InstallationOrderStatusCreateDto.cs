/*
 * Input for creating one installation order status record, with DataAnnotations limits on its
 * strings. It holds the order identifiers and, for each of ten stages, a flag, a handler name of
 * up to 256 characters and an optional timestamp.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Shipment.InstallationOrderStatuses
{
    public class InstallationOrderStatusCreateDto
    {
        /// <summary>
        /// Required also rejects an empty string, because AllowEmptyStrings defaults to false; the
        /// cap here is 30 characters, against 200 for the same field on InstallationOrderCreateDto.
        /// </summary>
        [Required]
        [StringLength(30)]
        public string InstallationOrderNo { get; set; }

        /// <summary>
        /// Optional, so null passes, but a 31-character value fails StringLength(30) when
        /// validation runs.
        /// </summary>
        [StringLength(30)]
        public string SalesOrderId { get; set; }

        [StringLength(30)]
        public string OrderId { get; set; }

        /// <summary>
        /// A plain bool, so an omitted flag arrives as false; every stage flag in this class
        /// behaves the same.
        /// </summary>
        public bool IsNotStarted { get; set; }

        [StringLength(256)]
        public string NotStartedHandler { get; set; }

        /// <summary>
        /// Nullable, so a stage can carry its flag without a time.
        /// </summary>
        public DateTime? NotStartedDateTime { get; set; }

        public bool IsInProgress { get; set; }

        [StringLength(256)]
        public string InProgressHandler { get; set; }

        public DateTime? InProgressDateTime { get; set; }

        public bool IsException { get; set; }

        [StringLength(256)]
        public string ExceptionHandler { get; set; }

        public DateTime? ExceptionDateTime { get; set; }

        public bool IsCompleted { get; set; }

        [StringLength(256)]
        public string CompletedHandler { get; set; }

        public DateTime? CompletedDateTime { get; set; }

        public bool IsAccepted { get; set; }

        [StringLength(256)]
        public string AcceptedHandler { get; set; }

        public DateTime? AcceptedDateTime { get; set; }

        public bool IsUnaccepted { get; set; }

        [StringLength(256)]
        public string UnacceptedHandler { get; set; }

        public DateTime? UnacceptedDateTime { get; set; }

        public bool IsExceptionSolved { get; set; }

        [StringLength(256)]
        public string ExceptionSolvedHandler { get; set; }

        public DateTime? ExceptionSolvedDateTime { get; set; }

        public bool IsExceptionHistory { get; set; }

        [StringLength(256)]
        public string ExceptionHistoryHandler { get; set; }

        public DateTime? ExceptionHistoryDateTime { get; set; }

        public bool IsUnacceptedSolved { get; set; }

        [StringLength(256)]
        public string UnacceptedSolvedHandler { get; set; }

        public DateTime? UnacceptedSolvedDateTime { get; set; }

        public bool IsUnacceptedHistory { get; set; }

        [StringLength(256)]
        public string UnacceptedHistoryHandler { get; set; }

        public DateTime? UnacceptedHistoryDateTime { get; set; }

        /// <summary>
        /// Optional link to an installation order by Guid.
        /// </summary>
        public Guid? InstallationOrderId { get; set; }

    }
}
