/*
 * Carries the input for changing an installation order status record, with the same stage flags,
 * handlers and times as InstallationOrderStatusDto. Only InstallationOrderNo is Required, and the
 * other fields may be left null or false.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Shipment.InstallationOrderStatuses
{
    public class InstallationOrderStatusUpdateDto
    {
        /// <summary>
        /// Required rejects null and, by default, empty strings, while StringLength caps the number
        /// at 30 characters.
        /// </summary>
        [Required]
        [StringLength(30)]
        public string InstallationOrderNo { get; set; }

        /// <summary>
        /// SalesOrderId and OrderId share the 30-character limit but may be null.
        /// </summary>
        [StringLength(30)]
        public string SalesOrderId { get; set; }

        [StringLength(30)]
        public string OrderId { get; set; }

        /// <summary>
        /// A bool flag cannot be null, so an update always sends true or false for every stage.
        /// </summary>
        public bool IsNotStarted { get; set; }

        /// <summary>
        /// Each handler name is limited to 256 characters, and null passes.
        /// </summary>
        [StringLength(256)]
        public string NotStartedHandler { get; set; }

        /// <summary>
        /// Stage times have no attributes, so any DateTime value or null is accepted.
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
        /// This field has no Required attribute, so the update can leave the installation order id
        /// null.
        /// </summary>
        public Guid? InstallationOrderId { get; set; }
    }
}
