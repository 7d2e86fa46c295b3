/*
 * Builds a read-only form for one log entry in code: each named field gets an editor bound to
 * bindingSource1 and a localized layout item, six as single-line boxes and three as multi-line
 * memos. The caller fills bindingSource1 after construction, and the bindings follow its current
 * item.
 */
using System.Windows.Forms;
using DevExpress.XtraDataLayout;
using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.EventHub.InterfacePlatformLog
{
    /// <summary>
    /// Shows one interface platform log entry, read only: the InterfacePlatformLogDto that the view
    /// puts in bindingSource1 (key, interface, address, status, correlation, the message sent, the
    /// answer and the error).
    /// </summary>
    public class InterfacePlatformLogDialog : XtraForm, ITransientDependency
    {
        private readonly ILocalizationConfiguration L;
        private readonly DataLayoutControl dataLayoutControl1 = new DataLayoutControl { Dock = DockStyle.Fill };
        /// <summary>
        /// Public so the caller can set its DataSource; the layout control and every editor bind to
        /// this same instance.
        /// </summary>
        public BindingSource bindingSource1 = new BindingSource();

        public InterfacePlatformLogDialog(ILocalizationConfiguration l)
        {
            L = l;
            dataLayoutControl1.DataSource = bindingSource1;
            foreach (var field in new[] { "Key", "InterfaceName", "Url", "EventExecuteStatus", "CorrelationId", "CreationTime" })
            {
                Add(field, new TextEdit());
            }
            foreach (var field in new[] { "SendMessage", "ReturnMessage", "ExceptionMsg" })
            {
                // MemoEdit derives from TextEdit, so Add takes both kinds.
                Add(field, new MemoEdit());
            }
            Controls.Add(dataLayoutControl1);
            ClientSize = new System.Drawing.Size(640, 560);
            StartPosition = FormStartPosition.CenterParent;
            this.SetFormControlsStyle("", L, "EventHubs", "InterfacePlatformLog", true, false, false, true);
        }

        private void Add(string field, TextEdit edit)
        {
            edit.Name = field + "Edit";
            edit.Properties.ReadOnly = true;
            // Each field string must match a property name on the bound object, since it is used
            // as the binding's data member.
            edit.DataBindings.Add(new Binding("EditValue", bindingSource1, field, true));
            dataLayoutControl1.Controls.Add(edit);
            // The caption key is the prefix plus the field name, e.g. CorrelationId reads
            // EventHubs::InterfacePlatformLog:CorrelationId.
            dataLayoutControl1.Root.AddItem(L["EventHubs::InterfacePlatformLog:" + field], edit).Name = "ItemFor" + field;
        }
    }
}
