/*
 * Edits one abnormal-part remark as a modal dialog. Before showing it, the caller sets the three
 * option lists, the responsibility flag and, optionally, an existing view model. On Shown the
 * combo lists are refilled, field visibility is chosen and any existing values are written into
 * the editors. Update builds a new view model from the editors and closes with OK, so the caller
 * reads abnormalPartsRemarkViewModel afterwards; Cancel closes without touching it. The IsCutting
 * box and the responsibility flag together decide whether the repair-process and cutting fields
 * appear.
 */
using Fentavan.iShare.Client.Core.Localizations;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using EAbnormalPartsRemarkViewModel = Fentavan.iShare.Client.Forms.ProductionScheduling.AbnormalParts.ViewModel.AbnormalPartsRemarkViewModel;

namespace Fentavan.iShare.Client.Forms.EngineeringOrder.EngineerAbnormalParts
{
    public partial class AbnormalPartsRemarkDialog : DevExpress.XtraEditors.XtraForm, ITransientDependency
    {
        /// <summary>
        /// Works both ways: Shown reads it to prefill the editors, and Update_Click replaces it
        /// with a new instance for the caller to read.
        /// </summary>
        public EAbnormalPartsRemarkViewModel abnormalPartsRemarkViewModel { get; set; }
        /// <summary>
        /// process, FactoryCode and processed fill ComProcess, ComFactoryCode and ComRepairProcess.
        /// They are read only in Shown, so they must be set before the dialog is shown; a null list
        /// leaves its combo empty.
        /// </summary>
        public List<string> process { get; set; }
        public List<string> FactoryCode { get; set; }
        public List<string> processed { get; set; }

        /// <summary>
        /// When true, the repair-process and cutting items stay hidden whatever IsCutting holds.
        /// Both Shown and IsCutting_CheckedChanged read it.
        /// </summary>
        public bool isJudgmentOfResponsibility { get; set; }

        private readonly ILocalizationConfiguration L;
        public AbnormalPartsRemarkDialog(ILocalizationConfiguration l)
        {
            L = l;
            // Must run before Init, which writes captions onto the layout items created here; L is
            // assigned first because Init reads it.
            InitializeComponent();
            Init();
        }
        private void Init()
        {
            itemAbnormalRemark.Text = (string)L["ProductionScheduling::AbnormalPartDetail:AbnormalRemark"];
            itemResponsible.Text = (string)L["ProductionScheduling::AbnormalPartDetail:Responsible"];
            itemStation.Text = (string)L["ProductionScheduling::AbnormalPartDetail:Station"];
            itemProcess.Text = (string)L["ProductionScheduling::AbnormalPartDetail:Process"];
            itemWorkGroup.Text = (string)L["ProductionScheduling::AbnormalPartDetail:WorkGroup"];
            itemCost.Text = (string)L["ProductionScheduling::AbnormalPartDetail:Cost"];
            itemIsCutting.Text = (string)L["ProductionScheduling::AbnormalPartDetail:IsCutting"];
            itemSolution.Text = (string)L["ProductionScheduling::AbnormalPartDetail:Solution"];
            itemRepairProcess.Text = (string)L["ProductionScheduling::AbnormalPartDetail:Processed"];
            itemFactoryCode.Text = (string)L["ProductionScheduling::AbnormalPartDetail:FactoryCode"];
            Save.Text = (string)L["iShare::Permission:Save"];
            Cancel.Text = (string)L["AbpUi::Close"];

            this.Text = (string)L["ProductionScheduling::Permission:AbnormalParts"];
        }

        /// <summary>
        /// Save the updated data and change the DialogResult=OK (close the form)
        /// </summary>
        private void Update_Click(object sender, EventArgs e)
        {
            // An empty cost is no recorded cost (null); a cost that is not a number (current
            // culture) keeps the dialog open. The values from hidden fields are still copied into
            // the view model.
            decimal? cost = null;
            // Examples: "12.5" gives 12.5, while "" or "  " gives null. "abc" focuses the cost box
            // and returns, so the dialog stays open and the view model is not replaced.
            if (!string.IsNullOrWhiteSpace(TxtCost.Text))
            {
                if (!decimal.TryParse(TxtCost.Text, out var value))
                {
                    TxtCost.Focus();
                    return;
                }
                cost = value;
            }
            // A fresh object, so an instance the caller passed in is left unmodified.
            abnormalPartsRemarkViewModel = new EAbnormalPartsRemarkViewModel()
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
                FactoryCode = ComFactoryCode.Text
            };
            // Setting DialogResult on a modal form closes it. This line is reached only when the
            // cost was empty or parsed.
            this.DialogResult = DialogResult.OK;

        }

        /// <summary>
        /// Change the DialogResult = Cancel (close the form)
        /// </summary>
        private void Cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void AbnormalPartsRemarkDialog_Shown(object sender, EventArgs e)
        {
            // Cleared first so each combo holds only the entries of its current list.
            ComProcess.Properties.Items.Clear();
            ComRepairProcess.Properties.Items.Clear();
            ComFactoryCode.Properties.Items.Clear();


            FactoryCode?.ForEach(x =>
            {
                ComFactoryCode.Properties.Items.Add(x);
            });

            process?.ForEach(x =>
            {
                ComProcess.Properties.Items.Add(x);
            });
            processed?.ForEach(x =>
            {
                ComRepairProcess.Properties.Items.Add(x);
            });
            // The flag alone sets the base visibility of both items; the block below refines it
            // only when the flag is false.
            if (isJudgmentOfResponsibility)
            {
                itemRepairProcess.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                itemIsCutting.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            else
            {
                itemRepairProcess.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                itemIsCutting.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }

            // With the flag false, repair process is hidden exactly when cutting is checked. With
            // the flag true this does nothing, so both items stay hidden.
            if (IsCutting.Checked && !isJudgmentOfResponsibility)
            {
                itemRepairProcess.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            else if (!isJudgmentOfResponsibility)
            {
                itemRepairProcess.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }

            // Existing values are written after the lists are filled, so the combo box text
            // matches the loaded items.
            if (abnormalPartsRemarkViewModel != null)
            {
                TxtSolution.Text = abnormalPartsRemarkViewModel.Solution;
                // A null Cost formats as an empty string, which Update_Click turns back into null.
                TxtCost.Text = abnormalPartsRemarkViewModel.Cost.ToString();
                TxtWorkGroup.Text = abnormalPartsRemarkViewModel.WorkGroup;
                TxtStation.Text = abnormalPartsRemarkViewModel.Station;
                TxtResponsible.Text = abnormalPartsRemarkViewModel.Responsible;
                TxtAbnormalRemark.Text = abnormalPartsRemarkViewModel.AbnormalRemark;
                ComProcess.Text = abnormalPartsRemarkViewModel.Process;
                ComFactoryCode.Text = abnormalPartsRemarkViewModel.FactoryCode;
                ComRepairProcess.Text = abnormalPartsRemarkViewModel.Processed;
                // If this changes the check state, CheckedChanged fires and reapplies the
                // repair-process visibility for the loaded value. That matters because the block
                // above ran with the old state.
                IsCutting.Checked = abnormalPartsRemarkViewModel.IsCutting == true;
            }
        }

        private void IsCutting_CheckedChanged(object sender, EventArgs e)
        {
            // Applies the same rule as Shown each time the box is toggled, so the repair-process
            // field follows the user's choice; with the flag true nothing changes.
            if (IsCutting.Checked && !isJudgmentOfResponsibility)
            {
                itemRepairProcess.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            else if (!isJudgmentOfResponsibility)
            {
                itemRepairProcess.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
        }
    }
}
