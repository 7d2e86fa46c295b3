/*
 * Pairs an operation name with a quantity. The class holds only these two properties.
 */
using Fentavan.APSModel;
using Fentavan.APSModel.APSUtility;

namespace Fentavan.APSFactoryCenter
{
    public class OperationInfo
    {
        public string OperationName { get; set; }
        public double operationQty { get; set; }
    }
}
