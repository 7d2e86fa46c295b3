/*
 * A modal picker for one code from the static PackagePlan list: Save writes the selected item's
 * text to PackageScan.AdjustmentPlancode and closes with OK, and Cancel closes with Cancel. The
 * Shown handler refills the list each time the form appears, so callers set PackagePlan before
 * showing the dialog and read AdjustmentPlancode only after an OK result.
 */
using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Core.Localizations;
using System.Collections.Generic;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.Package.PackageScan
{
    public partial class AdjustmentPlanDialog : XtraForm, ITransientDependency
    {
        private readonly ILocalizationConfiguration L;

        /// <summary>
        /// Static, so it is shared by every instance. It is read only when the form is shown. When
        /// it is null, the combo keeps whatever items it held before.
        /// </summary>
        public   static    List<string> PackagePlan { get; set; }

        public AdjustmentPlanDialog(
            ILocalizationConfiguration l
            )
        {
            L = l;
            InitializeComponent();
            Init();
            this.MinimizeBox = false;
            this.MaximizeBox = false;
            this.Text = L["Package::Permission:AdjustmentPlan"];
        }
        private void Init()
        {
            LayAdjustmentPlan.Text = L["Package::Permission:AdjustmentPlan"];
            Save.Text = L["Package::Comfirm"];
            Cancel.Text = L["Package::Cancel"];
        }
        private void Cancel_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void Save_Click(object sender, System.EventArgs e)
        {
            // With nothing selected, Save does nothing and the dialog stays open, so an OK result
            // always comes with a code.
            if (AdjustmentPlanCom.SelectedIndex != -1)
            {
                PackageScan.AdjustmentPlancode = AdjustmentPlanCom.SelectedItem.ToString();
                this.DialogResult = DialogResult.OK;
            }
                
        }

        private void AdjustmentPlanDialog_Shown(object sender, System.EventArgs e)
        {
            //清空清单
            AdjustmentPlanCom.Text = string.Empty;
            if (PackagePlan!=null)
            {
                AdjustmentPlanCom.Properties.Items.Clear();
                foreach (string code in PackagePlan)
                {
                    AdjustmentPlanCom.Properties.Items.Add(code);
                }
            }
        }
    }
}
