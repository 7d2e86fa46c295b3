/*
 * Query for the paged operation list. Paging and sorting come from PagedAndSortedResultRequestDto,
 * and every other property is an optional filter left null when unused.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.AuditDesignsOperations
{
    public class GetAuditDesignsOperationsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string AuditDesignId { get; set; }
        public string AuditCode { get; set; }
        public string AuditName { get; set; }
        public string DesignId { get; set; }
        public string SalesOrderNo { get; set; }
        /// <summary>
        /// The time filter is a Min and Max pair rather than a single OperationTime value.
        /// </summary>
        public DateTime? OperationTimeMin { get; set; }
        public DateTime? OperationTimeMax { get; set; }
        public OperationState? OperationState { get; set; }
        public string OperationOperator { get; set; }
        /// <summary>
        /// RoleId has no matching field in the operation DTOs, which carry only RoleName.
        /// </summary>
        public int? RoleId { get; set; }
        public string RoleName { get; set; }
        public string Handler { get; set; }
        public Guid? AuditDesignsId { get; set; }
    }
}
