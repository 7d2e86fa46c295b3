using DevExpress.XtraEditors;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.QuoteType.QuoteAudit
{
    /// <summary>
    /// The quote order dialog that the audit screen (MyAuditOrderView) is handed; it opens no
    /// dialog of its own yet.
    /// </summary>
    public class QuoteOrderDialog : XtraForm, ITransientDependency
    {
    }
}
