/*
 * Shows a form for editing one part record whose editors are bound through bindingSource1 to a
 * view model. The constructor builds the controls, then swaps the layout captions and button texts
 * for localized strings. Each button only sets DialogResult, which closes a form shown with
 * ShowDialog and tells the caller which button ended it.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Core.Localizations;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.SplitOrder.StandardPart
{
    public partial class StandardPartDialog : DevExpress.XtraEditors.XtraForm, ITransientDependency
    {
        private readonly ILocalizationConfiguration L;

        /// <summary>
        /// InitializeComponent must run before InItData, because the layout items and buttons it
        /// relabels are created there.
        /// </summary>
        public StandardPartDialog(ILocalizationConfiguration l)
        {
            L = l;
            InitializeComponent();
            InItData();
        }

        private void InItData()
        {
            ItemForFleng.Text = L["SplitOrder::StandardPart:Fleng"];
            ItemForFwidth.Text = L["SplitOrder::StandardPart:Fwidth"];
            ItemForFthk.Text = L["SplitOrder::StandardPart:Fthk"];
            ItemForHandInventory.Text = L["SplitOrder::StandardPart:HandInventory"];
            ItemForIsEnable.Text = L["SplitOrder::StandardPart:IsEnable"];
            ItemForMatgrid.Text = L["SplitOrder::StandardPart:Matgrid"];
            ItemForMatID.Text = L["SplitOrder::StandardPart:MatID"];
            ItemForMatName.Text = L["SplitOrder::StandardPart:MatName"];
            ItemForPartCode.Text = L["SplitOrder::StandardPart:PartCode"];
            ItemForPartName.Text = L["SplitOrder::StandardPart:PartName"];
            ItemForIsEnable.Text = L["SplitOrder::StandardPart:IsEnable"];
            // simpleButton1 gets the save caption and returns OK; simpleButton2 gets the cancel
            // caption and returns Cancel.
            simpleButton1.Text = L["iShare::Permission:Save"];
            simpleButton2.Text = L["iShare::Permission:Cancel"];
        }

        private async void simpleButton2_Click(object sender, EventArgs e)
        {

            DialogResult = DialogResult.Cancel;
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {

            DialogResult = DialogResult.OK;
        }
    }
}
