using DevExpress.XtraGrid.Views.Grid;

namespace Fentavan.iShare.Client.Forms.Shared.UI
{
    /// <summary>
    /// The grid view that the screens' designers place (split orders, order queues, marketing
    /// discounts, ...): they set only GridView's own options and events on it.
    /// </summary>
    public class GridViewEx : GridView
    {
    }
}
