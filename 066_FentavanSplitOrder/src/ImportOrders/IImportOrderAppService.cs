/*
 * Declares the order import contract. Every Get, Check and Delete member returns its result as a
 * string. Most take no arguments, so the data they work on comes from the implementation rather
 * than the caller. Parameters appear only on the Proadmin list and count, the metal-type list, the
 * report data read and the Bldr list. The two completion members at the end take a string order id
 * and return no data.
 */
using Fentavan.SplitOrder.ReportDesignDetails;
using Newtonsoft.Json.Linq;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SplitOrder.ImportOrders
{
    public interface IImportOrderAppService : IApplicationService
    {
        /// <summary>
        /// The list and count share GetImportOrderInput, so the same filter can drive both a page
        /// and its total.
        /// </summary>
        Task<string> GetProadminListAsync(GetImportOrderInput input);

        Task<string> GetProadminCountAsync(GetImportOrderInput input);
        /// <summary>
        /// The members from here on take no input, so callers cannot filter them.
        /// </summary>
        Task<string> GetCmsProjectListAsync();
        Task<string> GetProadminOrderListAsync();
        Task<string> GetProadminOfProjectListAsync();
        Task<string> GetConnectionProcedureListAsync();
        Task<string> GetOrderItemInfoListAsync();
        Task<string> GetOrderItemDetailInfoListAsync();
        Task<string> GetEdgeListAsync();
        Task<string> GetDrawrefListAsync();
        Task<string> GetConnectionListAsync();
        Task<string> GetSlotListAsync();
        Task<string> GetAllSlotListsAsync();
        Task<string> GetHoleListAsync();
        Task<string> GetMatListAsync();
        /// <summary>
        /// The metal type comes from the Orders namespace and is the only argument this member
        /// takes.
        /// </summary>
        Task<string> GetOrderItemMetalListAsync(Orders.OrderItemMetalType type);
        /// <summary>
        /// The four Check members also return strings, not bools, so their result has to be read
        /// from the text.
        /// </summary>
        Task<string> CheckOrderIdIsRepeateAsync();
        Task<string> CheckEdgeIsRepeateAsync();
        Task<string> CheckDateCreateIsNullAsync();
        Task<string> CheckBarcodeIsRepeateAsync();
        Task<string> GetItemDetailInformationListAsync();
        Task<string> GetOrderVarListAsync();
        Task<string> DeleteOrderListAsync();
        Task<string> DeleteAllOrderListAsync();
        /// <summary>
        /// ReportDataType comes from the imported ReportDesignDetails namespace; version is a plain
        /// int.
        /// </summary>
        Task<string> GetReportDataAsync(ReportDataType reportDataType, int version);
        Task<string> GetBldrListAsync(int verion);
        Task<string> CheckCompareArticleAndBldrListAsync();
        Task<string> GetGEOMListAsync();
        Task<string> GetGPRSListAsync();
        Task<string> GetTransvarListAsync();
        Task<string> GetArticleListAsync();
        Task<string> GetKMSListAsync();
        Task<string> GetKMSProfListAsync();
        Task<string> GetIDBINFOListAsync();
        Task<string> GetOrderLoggingListAsync();
        /// <summary>
        /// These two take the order id as a string and return a plain Task with no result.
        /// </summary>
        Task AutomaticImportOrderCompleteAsync(string orderId);
        Task AssignOrderCompleteEventAsync(string orderId);
    }
}
