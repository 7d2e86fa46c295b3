/*
 * Reports whether creating an installation order succeeded, along with a message.
 */
namespace Fentavan.Shipment.InstallationOrders
{
    public class AppCreateInstallationOrderResult
    {
        public string Msg { get; set; }
        public bool IsSuccess { get; set; }
    }
}
