/*
 * Pairs a product quantitative data record with only its related operation, a narrower form of the
 * full navigation DTO.
 */
using Fentavan.StandardOrder.StandardOrderOperations;
using Fentavan.StandardOrder.SettingMultilinguals;

namespace Fentavan.StandardOrder.ProductQuantitativeDatas
{
    public class ProductQuantitativeDataWithOperationNavigationPropertiesDto
    {
        public ProductQuantitativeDataDto ProductQuantitativeData { get; set; }
        public StandardOrderOperationDto StandardOrderOperation { get; set; }
    }
}
