/*
 * Query input for paging and sorting detail log records. ABP's PagedAndSortedResultRequestDto
 * supplies skip count, page size and sorting. The members here add a free-text filter, string
 * filters and nullable Min/Max pairs for operation type, scan date and scan quantity.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.ProofingOrderPackageDetailLogs
{
    public class GetProofingOrderPackageDetailLogsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        /// <summary>
        /// Each bound is nullable, so a request may carry only one end of a range, e.g.
        /// OperationTypeMin = 2 with OperationTypeMax left null.
        /// </summary>
        public int? OperationTypeMin { get; set; }
        public int? OperationTypeMax { get; set; }

        public string OrderId { get; set; }

        public DateTime? ScanDateMin { get; set; }
        public DateTime? ScanDateMax { get; set; }

        public string ScanName { get; set; }

        public int? ScanQtyMin { get; set; }
        public int? ScanQtyMax { get; set; }

        public string Upi { get; set; }

        public string NewPackageCode { get; set; }

        public string OriginalPackageCode { get; set; }

        public GetProofingOrderPackageDetailLogsInput()
        {

        }
    }
}
