/*
 * Wraps the design place-order settings in one customer-level settings object.
 */
namespace Fentavan.SalesOrder.Settings;
public class CRMCustomerSettingDto
{
    public DesignPlaceOrderSettingDto DesignPlaceOrderSettingDto { get; set; }
}
