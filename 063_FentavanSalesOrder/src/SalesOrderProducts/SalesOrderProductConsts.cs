/*
 * Generic length constants, each named after its own value, ranging from 64 up to 3000 characters.
 */
namespace Fentavan.SalesOrder.SalesOrderProducts
{
    public class SalesOrderProductConsts
    {
        public const int Length64 = 64;
        public const int Length300 = 300;
        public const int Length500 = 500;
        public const int Length3000 = 3000;
    }
}
