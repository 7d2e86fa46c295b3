/*
 * Query input for listing factories; its two bool fields are non-nullable, so omitted values
 * arrive as false.
 */
using Volo.Abp.Application.Dtos;


namespace Fentavan.SplitOrder.Factorys
{
    public class GetFactorysInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string FCode { get; set; }
        public string FName { get; set; }
        public bool IsDefault { get; set; }
        public bool IsAcceptWMSData { get; set; }
    }
}
