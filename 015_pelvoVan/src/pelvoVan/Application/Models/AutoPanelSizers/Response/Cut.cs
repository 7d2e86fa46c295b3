/*
 * Response component whose constructor sets its child type to Cut, so it can be told apart from
 * other ComponentBase children.
 */
using Newtonsoft.Json;
using pelvoVan.Application.Enums;
using pelvoVan.Application.Models.Response;

namespace pelvoVan.Application.Models.AutoPanelSizers.Response
{
    public class Cut:ComponentBase
    {
        public Cut():base()
        {
            ChildType = APSResponseChildType.Cut;
        }
    }
}
