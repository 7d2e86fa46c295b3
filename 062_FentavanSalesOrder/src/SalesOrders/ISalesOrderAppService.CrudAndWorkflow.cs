/*
 * Declares the sales order service contract: order CRUD, several paged list views sharing one
 * GetSalesOrdersInput filter, and workflow navigation such as reject, redirect, restart, retry and
 * manual pass. It also covers file upload, download, lock and unlock, design saving, quote
 * submission and rejection, factory order queries and pushes, after-sales and return orders, and
 * claim and audit. Most members address an order by Guid, others by a string sales order id or
 * number, so callers must pass the form each signature asks for. As an IApplicationService, each
 * member can be exposed by ABP as an HTTP endpoint.
 */
using Fentavan.SalesOrder.SalesOrderFiles;
using Fentavan.SalesOrder.SalesOrderProducts;
using Fentavan.SalesOrder.SalesOrderQuoteStatuses;
using Fentavan.SalesOrder.SalesOrders.Etos;
using Fentavan.SalesOrder.WorkflowDetails;
using Fentavan.Utility.Dto.Shared;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SalesOrder.SalesOrders
{
    public partial interface ISalesOrderAppService : IApplicationService
    {
        /// <summary>
        /// Assignable users depend on both the order Guid and the workflow activity id, which is
        /// passed as a string.
        /// </summary>
        Task<List<UserAssignDto>> GetAssignUsersAsync(Guid id, string activityId);

        /// <summary>
        /// Returns SalesOrderWithNavigationPropertiesDto rows, unlike the list views that follow,
        /// which return SalesOrderListWithNavigationPropertiesDto; every view takes the same
        /// GetSalesOrdersInput.
        /// </summary>
        Task<PagedResultDto<SalesOrderWithNavigationPropertiesDto>> GetAllListAsync(GetSalesOrdersInput input);

        Task<PagedResultDto<SalesOrderListWithNavigationPropertiesDto>> GetListAsync(GetSalesOrdersInput input);

        Task<PagedResultDto<SalesOrderListWithNavigationPropertiesDto>> GetHistoryListAsync(GetSalesOrdersInput input);

        Task<PagedResultDto<SalesOrderListWithNavigationPropertiesDto>> GetPendingListAsync(GetSalesOrdersInput input);

        Task<PagedResultDto<SalesOrderListWithNavigationPropertiesDto>> GetOwnListAsync(GetSalesOrdersInput input);

        Task<PagedResultDto<SalesOrderListWithNavigationPropertiesDto>> GetRemedyOrderListAsync(GetSalesOrdersInput input);

        Task<SalesOrderWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        /// <summary>
        /// Same result type as GetWithNavigationPropertiesAsync, but the order is found by a string
        /// sales order id instead of the Guid key.
        /// </summary>
        Task<SalesOrderWithNavigationPropertiesDto> GetBySalesOrderIdWithNavigationPropertiesAsync(string salesOrderId);

        Task<SalesOrderDto> GetAsync(Guid id);

        Task<PagedResultDto<LookupDto<Guid>>> GetProductTypeLookupAsync(LookupRequestDto input);

        Task<PagedResultDto<LookupDto<Guid>>> GetOrderTypeLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        /// <summary>
        /// A second create path that takes SalesOrderGenerateSalesIdDto instead of
        /// SalesOrderCreateDto; both return the created SalesOrderDto.
        /// </summary>
        Task<SalesOrderDto> CreateGenerateSalesIdAsync(SalesOrderGenerateSalesIdDto input);

        Task<SalesOrderDto> CreateAsync(SalesOrderCreateDto input);

        /// <summary>
        /// Takes only the Guid, with no input DTO, unlike UpdateAsync below.
        /// </summary>
        Task<SalesOrderDto> UpdateSalesOrderAsync(Guid id);

        Task<SalesOrderDto> UpdateAsync(Guid id, SalesOrderUpdateDto input);

        Task<List<WorkflowDetailDto>> PreviousNodesAsync(Guid id);

        Task<WorkFlowNodeAndFormDto> GetNodeAndFormAsync(Guid id);

        Task<List<WorkFlowNodeAndFormDto>> GetCurrentActivitysAsync(Guid id);

        Task ProcessRejectAsync(ProcessRejectDto input);

        Task<List<SalesOrderFileUploadStateDto>> AddFileAsync(SalesOrderMultiFilesCreateDto input);

        Task SplitOrderRuleParsesAsync(Guid id, Guid importId, SalesOrderJsonFileDto input);

        Task EditFileAsync(SalesOrderFilesCreateDto input, Guid fileId);

        /// <summary>
        /// Needs both the owning order Guid and the file Guid; FileDownloadDtoAsync and UnlockAsync
        /// take the same pair.
        /// </summary>
        Task RemoveFileAsync(Guid salesOrdersId, Guid fileId);

        Task<List<SalesOrderFilesDto>> GetFilesAsync(Guid id);

        Task<FileDownloadDto> FileDownloadDtoAsync(Guid salesOrdersId, Guid fileId);

        Task LockAsync(Guid id);

        Task TransferOrderAsync(SalesOrderTransferInput input);

        Task RestartAsync(Guid id);

        Task RetryAsync(Guid id);

        Task<SalesOrderDesignDto> GetDesignUrlAsync(Guid id);

        Task CloseAsync(Guid id, SalesOrderCloseDto input);

        Task PassManuallyAsync(Guid id);

        Task ManuallySpecifiedActivityAsync(Guid id, string activityId);

        Task<string> GetOrderNoByArticleNoAsync(string orderId, string articleNo);

        Task UnlockAsync(Guid salesOrdersId, Guid fileId);

        Task FactoryOrderPushDatasAsync(Guid salesOrderId, FactoryOrderPushInput input);

        Task<bool> VerificationIsSystemAdminAsync();

        Task SaveDesignAsync(Guid salesOrdersId, SaveDesignInput input);

        Task CancelDesignAsync(Guid salesOrderId);

        Task DesignUnLockAsync(Guid salesOrderId);

        Task ListingProjectAsync(Guid salesOrderId);

        Task ListingHeadAsync(Guid salesOrderId);

        Task ListingSoftAsync(Guid salesOrderId);

        /// <summary>
        /// The only member here that returns an event transfer object rather than a DTO.
        /// </summary>
        Task<SalesOrderReturnOrderEto> CreateSalesOrderReturnOrderAsync(SalesOrderReturnOrderInputDto salesOrderReturnOrderInputDto);

        Task<List<SalesOrderFactoryOrderDto>> GetSalesOrderFactoryOrdersAsync(string SalesOrderNo);

        Task<List<SalesOrderDto>> GetSalesOrdersForSalesOrderNoAsync(GetSalesOrdersInput input);

        Task UpdateSecondDeliverDateAsync(UpdateSecondDeliverDateDto updateSecondDeliverDateDto);

        Task<UploadVJXmlResultDto> UploadVJXmlFileAsync(UploadVJXmlDto uploadVJXmlDto);

        Task<UploadVJXmlResultDto> UploadNSXmlFileAsync(UploadVJXmlDto uploadVJXmlDto);

        Task<List<SalesOrderFactoryOrderDto>> GetFactoryOrdersAsync(GetFactoryOrdersInput getFactoryOrdersInput);

        Task<List<SalesOrderFactoryOrderDto>> GetFactoryOrdersStatusAsync(GetFactoryOrdersInput getFactoryOrdersInput);

        Task<SalesOrderDto> GetSalesOrderBySalesOrderNoAsync(string salesOrderNo);

        Task<List<SalesOrderDto>> GetSalesOrderListBySalesOrderNosAsync(List<string> salesOrderNos);

        /// <summary>
        /// In C#, default parameter values come from the static type at the call site, so calls
        /// through this interface use these defaults, and an implementation's own defaults are
        /// ignored. All four flags default to false.
        /// </summary>
        Task<List<SalesOrderQuoteStatusWithNavigationDto>> GetSalesOrderListBySalesOrderExtendAsync(Guid assignUserId, bool isCheck = false, bool isHistory = false, bool isMyCheck = false, bool isQuoteAdmin = false);

        Task UpdateSalesOrderListBySalesOrderExtendAsync(Guid id, Guid assignUserId);

        Task SubmitSalesOrderQuoteAsync(string salesOrderNo, string triggerStatus);

        /// <summary>
        /// Rejects a batch of order Guids in one call, whereas QuoteRejectAsync takes a
        /// ProcessRejectDto and reports a bool.
        /// </summary>
        Task RejectSalesOrderQuoteAsync(List<Guid> orderIds);

        Task<List<AfterOrder>> CreateAfterSalesOrderAsync(SalesOrderAfterSalesOrderInput input);

        Task<bool> QuoteRejectAsync(ProcessRejectDto input);

        Task DeleteAfterOrderAsync(string salesOrderId);

        /// <summary>
        /// Each Verify member returns a bool and takes the order Guid, a provider name and an
        /// optional activity id that defaults to null when omitted.
        /// </summary>
        Task<bool> VerifyCurrOrderStateSyncActivityAsync(Guid Id, string providerName, string activityId = null);

        Task<bool> VerifyPassOrderStateSyncActivityAsync(Guid Id, string providerName, string activityId = null);

        /// <summary>
        /// Only the order Guid and target activity id are required; reject type, message, file and
        /// the order id list default to null.
        /// </summary>
        Task ClientRedirectToActivityAsync(Guid Id, string activityId, string rejectType = null, string message = null, string file = null, List<Guid> orderIds = null);

        Task<bool> VerifyCurrFactoryOrderDrivenActivityAsync(Guid Id, string providerName, string activityId = null);

        Task<List<WorkflowDetailDto>> GetClientPreviousNodesAsync(Guid id);

        Task TriggerOrderStateCheckAsync(Guid id);

        /// <summary>
        /// Returns WorkflowAllRejectDto entries, unlike PreviousNodesAsync and
        /// GetClientPreviousNodesAsync, which return WorkflowDetailDto lists.
        /// </summary>
        Task<List<WorkflowAllRejectDto>> GetAlllPreviousNodesAsync(Guid id);

        Task SpecifyRedirectToActivityAsync(ClientProcessRejectDto input);

        Task UpdateFactoryAuditOrderCntsAsync(Guid id, FactoryAuditOrderCntsInput input);

        Task CreateSplitProductOrderAsync();

        Task<PagedResultDto<SalesOrderListWithNavigationPropertiesDto>> GetDeliveryDayChangeListAsync(GetSalesOrdersInput input);

        Task UpdateSalesOrderUploadFieldAsync(UpdateSalesOrderUploadFieldDto dto);

        Task EngineeringProcessRejectAsync(ProcessRejectDto input);

        Task PushRebateCalculationJobAsync(string salesOrderId, bool isSuccess);

        Task SalesOrderDriveActivitiesAsync(string salesOrderNo, string triggerStatus);

        Task<PagedResultDto<SalesOrderFactoryOrderDto>> GetSalesFactoryOrdersAsync(GetFactoryOrdersInput getFactoryOrdersInput);

        Task EBAPTOFMSAsync(EBAPTOFMSInput input);

        Task<PagedResultDto<SalesOrderListWithNavigationPropertiesDto>> GetMyToDoListAsync(GetSalesOrdersInput input);

        Task<PagedResultDto<SalesOrderListWithNavigationPropertiesDto>> GetWaitClaimListAsync(GetSalesOrdersInput input);

        Task<PagedResultDto<SalesOrderListWithNavigationPropertiesDto>> GetWaitAuditListAsync(GetSalesOrdersInput input);

        Task<PagedResultDto<SalesOrderListWithNavigationPropertiesDto>> GetAuditHistoryListAsync(GetSalesOrdersInput input);

        /// <summary>
        /// AuditOrder and ClaimOrder lack the Async suffix but still return Task and must be
        /// awaited; both key the order by a string id, and ClaimOrder also takes the isClaim flag.
        /// </summary>
        Task AuditOrder(string salesOrderId);

        Task ClaimOrder(string salesOrderId, bool isClaim);

        Task SubmitSalesOrderQuoteCalculationAsync(string salesOrderNo, string triggerStatus);
    }
}
