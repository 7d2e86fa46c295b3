/*
 * Contract for finding one engineer work order model by TypeName and Upi, both of which default to
 * null.
 */
using Fentavan.EngineeringOrder.EngineerWorkOrders.Etos;
using System.Threading.Tasks;

namespace Fentavan.EngineeringOrder.EngineerWorkOrders
{
    public interface IEngineerWorkOrderFinder
    {
        Task<EngineerWorkOrdersFindEto> GetEngineerWorkOrdersFindEtoAsync(string TypeName = null, string Upi = null);
    }
}
