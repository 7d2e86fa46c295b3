/*
 * Marks a ComponentBase as waste by setting the inherited ChildType to APSResponseChildType.Waste
 * when an instance is created.
 */
using pelvoVan.Application.Enums;
using pelvoVan.Application.Models.Response;

namespace pelvoVan.Application.Models.AutoPanelSizers.Response
{
    public class Waste : ComponentBase
    {
        public Waste()
        {
            ChildType = APSResponseChildType.Waste;
        }
    }
}
