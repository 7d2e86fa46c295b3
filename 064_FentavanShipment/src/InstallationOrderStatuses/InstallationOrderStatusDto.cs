/*
 * Carries the status record of one installation order. Each stage (not started, in progress,
 * exception, completed, accepted, unaccepted, exception solved, exception history, unaccepted
 * solved and unaccepted history) has a flag, a handler name and a nullable time. EntityDto<Guid>
 * adds only the Guid Id, with no audit fields.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Shipment.InstallationOrderStatuses
{
    public class InstallationOrderStatusDto : EntityDto<Guid>
    {
        public string InstallationOrderNo { get; set; }

        public string SalesOrderId { get; set; }

        public string OrderId { get; set; }

        /// <summary>
        /// Each flag is an independent bool, and this class does not tie the flags to one another
        /// or to their time values.
        /// </summary>
        public bool IsNotStarted { get; set; }

        public string NotStartedHandler { get; set; }

        /// <summary>
        /// The stage times are nullable, so a stage with no recorded time stays null.
        /// </summary>
        public DateTime? NotStartedDateTime { get; set; }

        public bool IsInProgress { get; set; }

        public string InProgressHandler { get; set; }

        public DateTime? InProgressDateTime { get; set; }

        public bool IsException { get; set; }

        public string ExceptionHandler { get; set; }

        public DateTime? ExceptionDateTime { get; set; }

        public bool IsCompleted { get; set; }

        public string CompletedHandler { get; set; }

        public DateTime? CompletedDateTime { get; set; }

        public bool IsAccepted { get; set; }

        public string AcceptedHandler { get; set; }

        public DateTime? AcceptedDateTime { get; set; }

        public bool IsUnaccepted { get; set; }

        public string UnacceptedHandler { get; set; }

        public DateTime? UnacceptedDateTime { get; set; }

        public bool IsExceptionSolved { get; set; }

        public string ExceptionSolvedHandler { get; set; }

        public DateTime? ExceptionSolvedDateTime { get; set; }

        public bool IsExceptionHistory { get; set; }

        public string ExceptionHistoryHandler { get; set; }

        public DateTime? ExceptionHistoryDateTime { get; set; }

        public bool IsUnacceptedSolved { get; set; }

        public string UnacceptedSolvedHandler { get; set; }

        public DateTime? UnacceptedSolvedDateTime { get; set; }

        public bool IsUnacceptedHistory { get; set; }

        public string UnacceptedHistoryHandler { get; set; }

        public DateTime? UnacceptedHistoryDateTime { get; set; }

        /// <summary>
        /// This is a nullable Guid for the installation order, separate from the
        /// InstallationOrderNo text field.
        /// </summary>
        public Guid? InstallationOrderId { get; set; }
    }
}
