/*
 * Service contract for audit-design records. It covers reads, lists and CRUD, and bulk workflow
 * actions such as revoke, discard, claim, assign, transfer, reject, send back and pass. It also
 * covers design links, archive downloads, operation history, the design library list, and a
 * split-order status query and update keyed by factory number. Most bulk actions take
 * AuditDesignBulkOperationInput, while Reject, SendBack and Pass take AuditOrderCommentInput so
 * that a comment goes with them.
 */
using Fentavan.SalesOrder.SalesOrderFiles;
using Fentavan.SalesOrder.SalesOrders;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Fentavan.Utility.Dto.Shared;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SalesOrder.AuditDesignss
{
    public interface IAuditDesignsAppService : IApplicationService
    {
        Task<PagedResultDto<AuditDesignsDto>> GetListAsync(GetAuditDesignssInput input);

        Task<AuditDesignsDto> GetAsync(Guid id);

        Task<PagedResultDto<LookupDto<Guid?>>> GetSalesOrderLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<AuditDesignsDto> CreateAsync(AuditDesignsCreateDto input);

        /// <summary>
        /// Given AuditDesignsUpdateDto, this call can change only SeparatePallet.
        /// </summary>
        Task<AuditDesignsDto> UpdateAsync(Guid id, AuditDesignsUpdateDto input);

        Task Revoke(AuditDesignBulkOperationInput input);
        Task Discard(AuditDesignBulkOperationInput input);
        Task Claim(AuditDesignBulkOperationInput input);
        Task Reject(AuditOrderCommentInput input);
        Task SendBack(AuditOrderCommentInput input);
        Task Pass(AuditOrderCommentInput input);
        /// <summary>
        /// Assign and Transfer each have two forms: one takes the target user as a Guid argument,
        /// and the ByUserName form takes only the bulk input.
        /// </summary>
        Task Assign(AuditDesignBulkOperationInput input, Guid userId);
        Task AssignByUserName(AuditDesignBulkOperationInput input);
        Task Transfer(AuditDesignBulkOperationInput input, Guid userId);
        Task TransferByUserName(AuditDesignBulkOperationInput input);
        Task<SalesOrderDesignDto> GetDesignUrl(Guid id);
        Task StartCustomerTaskListing(AuditDesignBulkOperationInput input);
        Task StartTaskDesign(AuditDesignBulkOperationInput input);
        /// <summary>
        /// ArchiveDownload serves several records as one FileDownloadDto; DesginArchiveDownload,
        /// spelled as declared, takes a single id.
        /// </summary>
        Task<FileDownloadDto> ArchiveDownload(AuditDesignBulkOperationInput inputs);
        Task<FileDownloadDto> DesginArchiveDownload(Guid id);
        /// <summary>
        /// Returns AuditDesignOperationDto entries, which carry event, operation-log and operator
        /// email fields that the operation DTOs lack.
        /// </summary>
        Task<List<AuditDesignOperationDto>> GetAuditDesignOperation(Guid id);
        /// <summary>
        /// 设计库列表
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task<DesignListPagedDto> GetDesignList(GetDesignInput input);
        /// <summary>
        /// 根据ID查询订单状态
        /// </summary>
        /// <param name="factoryNo"></param>
        /// <returns></returns>
        Task<AuditDesignsStatusDto> QueryAuditDesignsStatusAsync(string factoryNo);
        /// <summary>
        /// 使用交易修改订单状态
        /// </summary>
        /// <param name="dto"></param>
        /// <returns></returns>
        Task<SplitOrderStatusUpdateResultDto> UpdateSplitOrderStatusAsync(SplitOrderStatusUpdateDto dto);


        /// <summary>
        /// GetItemAsync and AuditOrder are keyed by the string order id instead of the record Guid.
        /// </summary>
        Task<AuditDesignsDto> GetItemAsync(string orderId);
        Task AuditOrder(string orderId);

        Task<PagedResultDto<AuditDesignWithSaleDto>> GetListWithSaleAsync(GetAuditDesignssInput input);
    }
}
