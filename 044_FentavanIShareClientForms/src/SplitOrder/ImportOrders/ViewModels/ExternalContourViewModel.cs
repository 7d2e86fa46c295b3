/*
 * Carries two string properties, ContelemTable and ContelemFolderTable, and has no logic.
 */
namespace Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.ViewModels
{
    public class ExternalContourViewModel
    {
        public string ContelemTable { get; set; }

        public string ContelemFolderTable { get; set; }

    }
}
