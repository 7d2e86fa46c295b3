namespace Fentavan.iShare.Client.Forms.ProductionScheduling.OrderKanban.ViewModels
{
    /// <summary>
    /// 订单看板: the order board row that the mapper profile maps the server's rows to (its screen
    /// is not in the first commit, so no member is read).
    /// </summary>
    public class OrderKanbanViewModel
    {
    }
}
