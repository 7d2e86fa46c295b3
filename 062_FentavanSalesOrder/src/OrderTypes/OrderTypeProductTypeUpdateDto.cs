/*
 * Carries only the IsDefault flag, the one value this update sends.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SalesOrder.OrderTypes
{
    public class OrderTypeProductTypeUpdateDto
    {
        public bool IsDefault { get; set; }
    }
}
