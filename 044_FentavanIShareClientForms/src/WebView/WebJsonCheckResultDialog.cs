using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.WebView
{
    /// <summary>
    /// The result of an order's JSON check (the audit dialog's JsonResult).
    /// </summary>
    public class WebJsonCheckResultDialog : WebJsonDialog, ITransientDependency
    {
        public void LoadModelAsync(string jsonResult)
        {
            ShowJson(Text, jsonResult);
        }
    }
}
