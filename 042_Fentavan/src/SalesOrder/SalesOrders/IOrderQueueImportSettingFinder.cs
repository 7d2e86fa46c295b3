/*
 * Single asynchronous lookup mapping a tool type string to a string.
 */
using System.Threading.Tasks;

namespace Fentavan.SalesOrder.SalesOrders
{
    public interface IOrderQueueImportSettingFinder
    {
        Task<string> GetDatabaseByToolType(string toolType);
    }
}
