/*
 * Holds the query for listing installation order status records: the paging and sorting fields
 * from the ABP PagedAndSortedResultRequestDto base, a free-text value, three order identifiers,
 * and, for each of ten stages, a nullable flag, a handler name and a Min/Max pair of optional
 * dates. The class only carries what a caller sends and does no filtering itself.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Shipment.InstallationOrderStatuses
{
    public class GetInstallationOrderStatusesInput : PagedAndSortedResultRequestDto
    {
        /// <summary>
        /// Free-text value kept apart from the per-field values below; this and every string
        /// property here is null when the caller leaves it out.
        /// </summary>
        public string FilterText { get; set; }

        public string InstallationOrderNo { get; set; }

        public string SalesOrderId { get; set; }

        public string OrderId { get; set; }

        /// <summary>
        /// Nullable, so an unset flag stays null and is not confused with an explicit false; each
        /// Is... flag in this class works the same way.
        /// </summary>
        public bool? IsNotStarted { get; set; }

        public string NotStartedHandler { get; set; }
        /// <summary>
        /// Each stage has a Min and a Max date, and either one may be null on its own, so a caller
        /// can send only a lower value, only an upper value, or both.
        /// </summary>
        public DateTime? NotStartedDateTimeMin { get; set; }
        public DateTime? NotStartedDateTimeMax { get; set; }

        public bool? IsInProgress { get; set; }

        public string InProgressHandler { get; set; }
        public DateTime? InProgressDateTimeMin { get; set; }
        public DateTime? InProgressDateTimeMax { get; set; }

        public bool? IsException { get; set; }

        public string ExceptionHandler { get; set; }
        public DateTime? ExceptionDateTimeMin { get; set; }
        public DateTime? ExceptionDateTimeMax { get; set; }

        public bool? IsCompleted { get; set; }

        public string CompletedHandler { get; set; }
        public DateTime? CompletedDateTimeMin { get; set; }
        public DateTime? CompletedDateTimeMax { get; set; }

        public bool? IsAccepted { get; set; }

        public string AcceptedHandler { get; set; }
        public DateTime? AcceptedDateTimeMin { get; set; }
        public DateTime? AcceptedDateTimeMax { get; set; }

        public bool? IsUnaccepted { get; set; }

        public string UnacceptedHandler { get; set; }
        public DateTime? UnacceptedDateTimeMin { get; set; }
        public DateTime? UnacceptedDateTimeMax { get; set; }

        public bool? IsExceptionSolved { get; set; }

        public string ExceptionSolvedHandler { get; set; }
        public DateTime? ExceptionSolvedDateTimeMin { get; set; }
        public DateTime? ExceptionSolvedDateTimeMax { get; set; }

        public bool? IsExceptionHistory { get; set; }

        public string ExceptionHistoryHandler { get; set; }
        public DateTime? ExceptionHistoryDateTimeMin { get; set; }
        public DateTime? ExceptionHistoryDateTimeMax { get; set; }

        public bool? IsUnacceptedSolved { get; set; }

        public string UnacceptedSolvedHandler { get; set; }
        public DateTime? UnacceptedSolvedDateTimeMin { get; set; }
        public DateTime? UnacceptedSolvedDateTimeMax { get; set; }

        public bool? IsUnacceptedHistory { get; set; }

        public string UnacceptedHistoryHandler { get; set; }
        public DateTime? UnacceptedHistoryDateTimeMin { get; set; }
        public DateTime? UnacceptedHistoryDateTimeMax { get; set; }

        /// <summary>
        /// Unlike the string identifiers above, this is a Guid, and it is null when none is sent.
        /// </summary>
        public Guid? InstallationOrderId { get; set; }

    }
}
