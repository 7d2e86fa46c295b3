using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using System;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.SplitOrder.OrderAssigns
{
    /// <summary>
    /// Adds or edits a project or level of the order assignment tree: its name and order count,
    /// bound to the OrderAssignViewModel that the screen puts in bindingSource. A name is required.
    /// </summary>
    public partial class OrderAssignDialog : XtraForm, ITransientDependency
    {
        private readonly ILocalizationConfiguration L;

        public OrderAssignDialog(ILocalizationConfiguration l)
        {
            L = l;
            InitializeComponent();
            this.SetFormControlsStyle("", L, "SplitOrder", "OrderAssign");
            ItemForProjectName.Text = L["SplitOrder::ProjectName"];
            ItemForOrderCnt.Text = L["SplitOrder::OrderCnt"];
            Save.Text = L["AbpUi::Save"];
            Close.Text = L["AbpUi::Close"];
        }

        private void Close_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            bindingSource.EndEdit();
            if (string.IsNullOrWhiteSpace(ProjectNameTextEdit.Text))
            {
                XtraMessageBox.Show(L["SplitOrder::ProjectName"] + " " + L["SplitOrder::IsRequired"]);
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
