/*
 * Bundles one product quantitative data record with its related machine, operation and unit DTOs
 * and four multilingual setting DTOs, so a caller gets the record and its related data in one
 * object.
 */
using Fentavan.StandardOrder.StandardOrderMachines;
using Fentavan.StandardOrder.StandardOrderOperations;
using Fentavan.StandardOrder.StandardOrderUnits;
using Fentavan.StandardOrder.SettingMultilinguals;

namespace Fentavan.StandardOrder.ProductQuantitativeDatas
{
    public class ProductQuantitativeDataWithNavigationPropertiesDto
    {
        public ProductQuantitativeDataDto ProductQuantitativeData { get; set; }
        public StandardOrderMachineDto StandardOrderMachine { get; set; }
        public StandardOrderOperationDto StandardOrderOperation { get; set; }
        public StandardOrderUnitDto StandardOrderUnit { get; set; }
        /// <summary>
        /// Four separate SettingMultilingualDto slots are kept, one each for the record, the
        /// operation, the workshop and the unit.
        /// </summary>
        public SettingMultilingualDto ProductQuantitativeDataSettingMultilingual { get; set; }
        public SettingMultilingualDto OperationSettingMultilingual { get; set; }
        public SettingMultilingualDto WorkShopSettingMultilingual { get; set; }
        public SettingMultilingualDto UnitSettingMultilingual { get; set; }
    }
}
