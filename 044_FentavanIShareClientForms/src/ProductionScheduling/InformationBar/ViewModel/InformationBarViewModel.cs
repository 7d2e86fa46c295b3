namespace Fentavan.iShare.Client.Forms.ProductionScheduling.InformationBar.ViewModel
{
    /// <summary>
    /// 通知消息: the notification row that the mapper profile maps to and from the server's
    /// information bar (its screen is not in the first commit, so no member is read).
    /// </summary>
    public class InformationBarViewModel
    {
    }
}
