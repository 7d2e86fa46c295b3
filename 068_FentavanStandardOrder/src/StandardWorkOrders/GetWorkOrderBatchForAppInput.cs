/*
 * Paging and sorting input that adds only a language code.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.StandardOrder.StandardWorkOrders;

public class GetWorkOrderBatchForAppInput : PagedAndSortedResultRequestDto
{



    public string languageCode { get; set; }


}
