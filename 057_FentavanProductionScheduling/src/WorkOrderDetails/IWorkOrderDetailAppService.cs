/*
 * Declares operations on work-order detail records: CRUD by Guid, a batch update, and lookups for
 * work orders and machines. It also covers queries by work-order number, plan number or UPI, calls
 * that take a UPI with a machine Guid, and clearing of front and reverse CNC barcodes. Every
 * member is asynchronous.
 */
using Volo.Abp.Application.Services;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Fentavan.Utility.Dto.Shared;
namespace Fentavan.ProductionScheduling.WorkOrderDetails
{
    public interface IWorkOrderDetailAppService : IApplicationService
    {
        Task<List<WorkOrderDetailWithNavigationPropertiesDto>> GetDetailWithNavigationPropertiesAsync(GetWorkOrderTrackInput getWorkOrderTrackInput);

        Task<PagedResultDto<WorkOrderDetailDto>> GetListAsync(GetWorkOrderDetailsInput input);

        /// <summary>
        /// orders defaults to null, so callers may pass only orderId and TypeName.
        /// </summary>
        Task<List<OrderPickingDto>> GetOrderPickingListAsync(string orderId, string TypeName, List<string> orders = null);

        Task<WorkOrderDetailWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<WorkOrderDetailDto> GetAsync(Guid id);

        Task<PagedResultDto<LookupDto<Guid?>>> GetWorkOrderLookupAsync(LookupRequestDto input);

        Task<PagedResultDto<LookupDto<Guid?>>> GetMachineLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<WorkOrderDetailDto> CreateAsync(WorkOrderDetailCreateDto input);

        Task<WorkOrderDetailDto> UpdateAsync(Guid id, WorkOrderDetailUpdateDto input);

        Task BacthUpdateAsync(List<WorkOrderDetailDto> input);

        /// <summary>
        /// ScanDate is nullable, feekBackMachineLogDtos arrives as one string rather than a typed
        /// list, and workOrderType defaults to null.
        /// </summary>
        Task<WorkOrderDetailDto> SupplementaryUpiAsync(string Upi, Guid MachineId, string OperatePeople, DateTime? ScanDate, string feekBackMachineLogDtos, int? workOrderType = default);

        Task<List<WorkOrderDetailDto>> GetWorkOrderDetailsByWonoAsync(string wono);

        Task<List<WorkOrderDetailWithWorkOrderNavigationPropertiesDto>> GetWorkOrderDetailsByPlanNoAsync(string PlanNo);

        /// <summary>
        /// Both parameters default to null, so either may be given alone, or neither; the
        /// reverse-CNC call below has the same shape.
        /// </summary>
        Task ClearFrontCncBarcodeAsync(string barcode = null, string planNo = null);

        Task ClearReverseCncBarcodeAsync(string barcode = null, string planNo = null);

        Task<IsLastUpiScanDto> IsLastUpiScanAsync(string Upi, Guid MachineId);

        Task<string> GetUpiProcessedAsync(string Upi);

        Task<List<GetFactorysDto>> GetUpiFactorysAsync(string Upi);

        /// <summary>
        /// Shares GetWorkOrderTrackInput with GetDetailWithNavigationPropertiesAsync but returns a
        /// page of WorkOrderTrackDto instead of an unpaged list.
        /// </summary>
        Task<PagedResultDto<WorkOrderTrackDto>> GetWorkOrderDetailWithNavigationPropertiesAsync(GetWorkOrderTrackInput getWorkOrderTrackInput);

        Task<List<string>> GetWorkOrderDetailMachinesAsync(string upi);
    }
}
