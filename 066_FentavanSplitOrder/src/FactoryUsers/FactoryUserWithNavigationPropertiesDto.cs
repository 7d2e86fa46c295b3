/*
 * Pairs one factory-user record with its factory's data in a single result object.
 */
using Fentavan.SplitOrder.Factorys;

namespace Fentavan.SplitOrder.FactoryUsers
{
    public class FactoryUserWithNavigationPropertiesDto
    {
        public FactoryUserDto FactoryUser { get; set; }
        
        public FactoryDto Factory { get; set; }
        
    }
}
