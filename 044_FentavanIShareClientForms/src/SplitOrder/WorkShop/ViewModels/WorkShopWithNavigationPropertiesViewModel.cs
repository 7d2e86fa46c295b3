/*
 * Pairs a workshop with its factory, so grid columns bind paths such as Factory.FName.
 */
using Fentavan.iShare.Client.Forms.SplitOrder.ViewModels;

namespace Fentavan.iShare.Client.Forms.SplitOrder.WorkShop.ViewModels
{
    public class WorkShopWithNavigationPropertiesViewModel
    {
        public WorkShopViewModel WorkShop { get; set; }
        public FactoryViewModel Factory { get; set; }
    }
}
