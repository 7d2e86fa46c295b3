/*
 * Holds one factory-order setting switch, false unless set.
 */
namespace Fentavan.SalesOrder.Settings
{
    public class FactoryOrderSettingDto
    {
        /// <summary>
        /// 工单ABC后缀
        /// </summary>
        public bool IsEnableOrderSuffixABC { get; set; }
    }
}
