/*
 * Wraps a list of UpdateInBoundOrderDetailError items sent in one request.
 */
using System.Collections.Generic;

namespace Fentavan.Warehouse.InBoundOrderDetails
{
     public  class QualitytestingInput
    {
        public  List<UpdateInBoundOrderDetailError> updateInBoundOrderDetailErrors { get; set; }
    }
}
