using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.WebView
{
    /// <summary>
    /// The result of an order's IX check (the audit dialog's CheckResult).
    /// </summary>
    public class WebIxCheckResultDialog : WebJsonDialog, ITransientDependency
    {
        public void LoadModelAsync(string checkResult)
        {
            ShowJson(Text, checkResult);
        }
    }
}
