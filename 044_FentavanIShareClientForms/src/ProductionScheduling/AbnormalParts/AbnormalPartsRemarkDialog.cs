/*
 * A DevExpress dialog for editing the remark fields of an abnormal part. Before showing it, the
 * caller sets the option lists, the responsibility flag and, optionally, a view model to prefill
 * from. The Shown handler fills the combo lists, decides which layout items are visible and copies
 * that model into the editors. Confirm builds a new view model from the editors and sets
 * DialogResult to OK, and Close sets it to Cancel. The cutting checkbox decides whether the
 * repair-process item is visible.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout.Utils;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.ProductionScheduling.AbnormalParts.ViewModel;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.AbnormalParts
{
    public partial class AbnormalPartsRemarkDialog : DevExpress.XtraEditors.XtraForm , ITransientDependency
    {
        /// <summary>
        /// Serves as input for prefilling when the dialog is shown, and as output once the user
        /// confirms.
        /// </summary>
        public AbnormalPartsRemarkViewModel abnormalPartsRemarkViewModel { get; set; }
        private readonly ILocalizationConfiguration L;
        /// <summary>
        /// These three lists are read only in the Shown handler, so they must be set before the
        /// dialog is displayed; a null list leaves its combo empty.
        /// </summary>
        public List<string> process { get; set; }
        public List<string> FactoryCode { get; set; }
        public List<string> processed { get; set; }
        /// <summary>
        /// When true, the repair-process and cutting items are always shown; when false, the
        /// cutting item is hidden and the repair-process item follows the cutting checkbox.
        /// </summary>
        public bool isJudgmentOfResponsibility { get; set; }
        public AbnormalPartsRemarkDialog(
            ILocalizationConfiguration l
            )
        {
            // L must be assigned before Init runs, because Init reads every caption from it.
            L = l;
            InitializeComponent();
            this.Init();
        }
        private void Init()
        {
            this.itemAbnormalRemark.Text = L["ProductionScheduling::AbnormalPartDetail:AbnormalRemark"];
            this.itemResponsible.Text = L["ProductionScheduling::AbnormalPartDetail:Responsible"];
            this.itemStation.Text = L["ProductionScheduling::AbnormalPartDetail:Station"];
            this.itemProcess.Text = L["ProductionScheduling::AbnormalPartDetail:Process"];
            this.itemWorkGroup.Text = L["ProductionScheduling::AbnormalPartDetail:WorkGroup"];
            this.itemCost.Text = L["ProductionScheduling::AbnormalPartDetail:Cost"];
            this.itemIsCutting.Text = L["ProductionScheduling::AbnormalPartDetail:IsCutting"];
            this.itemSolution.Text = L["ProductionScheduling::AbnormalPartDetail:Solution"];
             this.itemRepairProcess.Text = L["ProductionScheduling::AbnormalPartDetail:Processed"];
            this.itemFactoryCode.Text = L["ProductionScheduling::AbnormalPartDetail:FactoryCode"];

            // Replaces the "Update" caption set in the designer.
            this.Save.Text = L["iShare::Confirm"];
            this.Cancel.Text = L["AbpUi::Close"];
            this.Text = L["ProductionScheduling::Permission:AbnormalParts"];
           
        }

        private void Update_Click(object sender, EventArgs e)
        {
            // A new view model replaces any one the caller supplied for prefilling, so the caller
            // should read this property only after the dialog returns OK.
            // An empty cost is no recorded cost (null); a cost that is not a number keeps the
            // dialog open.
            decimal? cost = null;
            if (!string.IsNullOrWhiteSpace(TxtCost.Text))
            {
                // decimal.TryParse reads the text in the current culture.
                if (!decimal.TryParse(TxtCost.Text, out var value))
                {
                    TxtCost.Focus();
                    return;
                }
                cost = value;
            }
            abnormalPartsRemarkViewModel = new AbnormalPartsRemarkViewModel
            {
                IsCutting = IsCutting.Checked,
                Solution = TxtSolution.Text,
                Cost = cost,
                WorkGroup = TxtWorkGroup.Text,
                Process = ComProcess.Text,
                Processed = ComRepairProcess.Text,
                Station = TxtStation.Text,
                Responsible = TxtResponsible.Text,
                AbnormalRemark = TxtAbnormalRemark.Text,
               FactoryCode = ComFactoryCode.Text,
            };
            // On a form opened with ShowDialog, setting DialogResult closes the form and returns
            // this value to the caller.
            this.DialogResult = DialogResult.OK; 
        }

        private void Cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void AbnormalPartsRemarkDialog_Shown(object sender, EventArgs e)
        {
            this.StartPosition = FormStartPosition.CenterScreen;
            // Clearing first stops the items from doubling if the same instance is shown a second
            // time.
            ComProcess.Properties.Items.Clear();
            ComRepairProcess.Properties.Items.Clear();
            ComFactoryCode.Properties.Items.Clear();

            if (FactoryCode != null)
            {
                FactoryCode.ForEach(x =>
                {
                    ComFactoryCode.Properties.Items.Add(x);
                });
            }
            if (process != null)
            {
                process.ForEach(x =>
                {
                    ComProcess.Properties.Items.Add(x);
                });
            }
            if (processed != null)
            {
                processed.ForEach(x =>
                {
                    ComRepairProcess.Properties.Items.Add(x);
                });
            }
            // Example: with the flag false and the box unchecked, both items are hidden; checking
            // the box later reveals only the repair-process item.
            if (isJudgmentOfResponsibility)
            {
                this.itemRepairProcess.Visibility = LayoutVisibility.Always;
                this.itemIsCutting.Visibility = LayoutVisibility.Always;
            }
            else
            {
                this.itemRepairProcess.Visibility = LayoutVisibility.Never;
                this.itemIsCutting.Visibility = LayoutVisibility.Never;
            }
            // This runs before the prefill below. If the prefill changes IsCutting.Checked, the
            // CheckedChanged handler recomputes the visibility.
            if(IsCutting.Checked && !isJudgmentOfResponsibility)
            {
                this.itemRepairProcess.Visibility = LayoutVisibility.Always;
            }
            else if(!isJudgmentOfResponsibility)
            {
                this.itemRepairProcess.Visibility = LayoutVisibility.Never;
            }

            if(abnormalPartsRemarkViewModel!=null)
            {
                TxtSolution.Text = abnormalPartsRemarkViewModel.Solution;
                // A null cost gives an empty string here, and Update_Click reads an empty field
                // back as a null cost.
                TxtCost.Text = abnormalPartsRemarkViewModel.Cost.ToString();
                TxtWorkGroup.Text = abnormalPartsRemarkViewModel.WorkGroup;
                TxtStation.Text = abnormalPartsRemarkViewModel.Station;
                TxtResponsible.Text = abnormalPartsRemarkViewModel.Responsible;
                TxtAbnormalRemark.Text = abnormalPartsRemarkViewModel.AbnormalRemark;
                ComProcess.Text = abnormalPartsRemarkViewModel.Process;
                ComFactoryCode.Text = abnormalPartsRemarkViewModel.FactoryCode;
                ComRepairProcess.Text = abnormalPartsRemarkViewModel.Processed;
                // Comparing with true means a null value, if the property allows one, leaves the
                // box unchecked.
                IsCutting.Checked = abnormalPartsRemarkViewModel.IsCutting == true;
            }
        }

        /// <summary>
        /// When the responsibility flag is set, this handler changes nothing, so the item keeps the
        /// visibility set in the Shown handler.
        /// </summary>
        private void IsCutting_CheckedChanged(object sender, EventArgs e)
        {
            if (IsCutting.Checked && !isJudgmentOfResponsibility)
            {
                this.itemRepairProcess.Visibility = LayoutVisibility.Always;
            }
            else  if(!isJudgmentOfResponsibility)
             {
                this.itemRepairProcess.Visibility = LayoutVisibility.Never;
            }
        }
    }
}
