/*
 * Holds an optional, nullable status filter for GetBaseMaterielsForStatusAsyn.
 */
namespace Fentavan.Warehouse.BaseMateriel
{
   public class GetBaseMaterielsStatusInput
    {
        public Status? status { get; set; }
    }
}
