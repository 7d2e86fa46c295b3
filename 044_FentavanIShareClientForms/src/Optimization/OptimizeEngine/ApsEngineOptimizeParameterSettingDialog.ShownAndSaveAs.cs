/*
 * Edits the APS optimisation engine parameters in a modal form. On Shown, values held in static
 * and instance fields are copied into the editors and the combo items get localized captions.
 * SaveAs does the reverse: it reads the editors back into those same fields and checks the
 * AutoPanelSizerSet bound to bindingSource1 and the trim offsets. It then asks for a group and
 * parameter name in a second dialog and closes with OK. Smaller handlers keep related controls in
 * step: the stage count, the separate-rules panel, the trim offset defaults, at most four split
 * rules, grid captions and row deletion.
 */
using DevExpress.XtraLayout.Utils;

using Fentavan.iShare.Client.Forms.Shared.Extensions;

using pelvoVan.Application.Enums;

using Microsoft.Extensions.Options;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine
{
    public partial class ApsEngineOptimizeParameterSettingDialog : DevExpress.XtraEditors.XtraForm, ITransientDependency
    {
        private void ApsEngineOptimizeParameterSettingDialog_Shown(object sender, EventArgs e)
        {
            ImportPartOptParamListText.Text = "";
            backstageViewControl1.SelectedTab = backstageViewTabItem1;

            // The combo index is the enum value cast to int, so the item order in the combo must
            // match the enum order; SaveAs casts the index back the same way.
            BoardOrientation.SelectedIndex = (int)boardOrientationType; //看板方向

            // A value equal to 0 selects the first item and OverEdgeProduction selects the second;
            // anything else selects the third. SaveAs turns index 0 into RetainSurplusMaterials,
            // index 1 into OverEdgeProduction and any other index into Default.
            if (ComOptionalFactorValue == 0) { ComOptionalFactor.SelectedIndex = 0; }//附加最优化
            else if (ComOptionalFactorValue == Enums.OptionalFactorType.OverEdgeProduction) { ComOptionalFactor.SelectedIndex = 1; }
            else { ComOptionalFactor.SelectedIndex = 2; }
            // A missing priority setting is replaced by a new default one, so the reads below and
            // the writes in SaveAs have an object to use.
            if (PrioritySetting == null)
            {
                PrioritySetting = new EngineHelper.PrioritySet();
            }

            PriorityBoards.SelectedIndex = (int)PrioritySetting.EnableType;//优先使用板材
            PriorityRemaining.SelectedIndex = (int)PrioritySetting.RestPriority;//剩余优先
            IsPriorityByPrice.Checked = PrioritySetting.IsPriorityByPrice;//是否按下料优先级从高到低组
            // A non-empty stored list becomes the grid's BindingList source; otherwise a fresh
            // empty BindingList is made, so boardPrioritySets is non-null after this block.
            if (PrioritySetting.BoardPriorityList.Count() > 0)
            {
                boardPrioritySets = new System.ComponentModel.BindingList<EngineHelper.BoardPrioritySet>(PrioritySetting.BoardPriorityList);
            }
            else
            {
                boardPrioritySets = new System.ComponentModel.BindingList<EngineHelper.BoardPrioritySet>();
            }
            gridView1.LoadLayoutString("");//板层优先级优先

            // An unrecognised or null string falls back to index 0, the same as "recut".
            switch (Stage3TypeIndex)//第三阶段类型
            {
                case "recut":
                    Stage3Type.SelectedIndex = 0;
                    break;

                case "identical":
                    Stage3Type.SelectedIndex = 1;
                    break;

                case "different":
                    Stage3Type.SelectedIndex = 2;
                    break;

                default:
                    Stage3Type.SelectedIndex = 0;
                    break;
            }

            // With a non-empty EditName the title becomes the localized caption, a dash, then the
            // name.
            if (!string.IsNullOrEmpty(EditName))
            {
                Text = this.L["Optimization::OptimizeEngineApsParameterSetup"] + "-" + EditName;
            }
            else
            {
                Text = this.L["Optimization::OptimizeEngineApsParameterSetup"];
            }
            // These casts also rely on each combo's item order matching its enum, as SaveAs
            // converts the indexes back.
            RemainingAttribute.SelectedIndex = (int)RemainingAttributeTypeIndex; //剩余属性
            ComIsRankedBeforeMaterials.SelectedIndex = (int)SortingOffcutPatternType;//物料排序规则
            ComShiftDirection.SelectedIndex = (int)ShiftDirectionType;//偏移方向
            OptimizeName.SelectedIndex = (int)OptimizeNameTypeIndex;
            // The separate-rules layout item is shown only for the second calculation method;
            // OptimizeName_SelectedValueChanged repeats this rule when the user changes the
            // selection.
            if (OptimizeName.SelectedIndex == 1)//计算方式//异形标准下料规则
            {
                SeparateRules.Visibility = LayoutVisibility.Always;//异形标准下料规则
            }
            else
            {
                SeparateRules.Visibility = LayoutVisibility.Never;//异形标准下料规则
            }
            // Each item's caption is looked up with a key made of a fixed prefix plus the item's
            // Value text. An item whose Value is null or empty gets an empty caption. The loops
            // below do the same for the other combos, each with its own key prefix.
            foreach (DevExpress.XtraEditors.Controls.ImageComboBoxItem item in BoardOrientation.Properties.Items) //看板方向
            {
                if (string.IsNullOrEmpty((item.Value ?? string.Empty).ToString()))
                {
                    item.Description = string.Empty;
                }
                else
                {
                    item.Description = L[$"Optimization::Enum:FirstShiftDirection:{(item.Value ?? string.Empty).ToString()}"];
                }
            }
            foreach (DevExpress.XtraEditors.Controls.ImageComboBoxItem item in ComOptionalFactor.Properties.Items) //附加最优化
            {
                if (string.IsNullOrEmpty((item.Value ?? string.Empty).ToString()))
                {
                    item.Description = string.Empty;
                }
                else
                {
                    item.Description = L[$"Optimization::Enum:ComOptionalFactor:{(item.Value ?? string.Empty).ToString()}"];
                }
            }
            foreach (DevExpress.XtraEditors.Controls.ImageComboBoxItem item in Stage3Type.Properties.Items) //第三阶段类型
            {
                if (string.IsNullOrEmpty((item.Value ?? string.Empty).ToString()))
                {
                    item.Description = string.Empty;
                }
                else
                {
                    item.Description = L[$"Optimization::OptimizeEngineApsParameterSetup:LabStage3Type:{(item.Value ?? string.Empty).ToString()}"];
                }
            }
            foreach (DevExpress.XtraEditors.Controls.ImageComboBoxItem item in RemainingAttribute.Properties.Items) //剩余属性
            {
                if (string.IsNullOrEmpty((item.Value ?? string.Empty).ToString()))
                {
                    item.Description = string.Empty;
                }
                else
                {
                    item.Description = L[$"Optimization::RemainingAttributeType:{(item.Value ?? string.Empty).ToString()}"];
                }
            }
            foreach (DevExpress.XtraEditors.Controls.ImageComboBoxItem item in OptimizeName.Properties.Items) //计算方式
            {
                if (string.IsNullOrEmpty((item.Value ?? string.Empty).ToString()))
                {
                    item.Description = string.Empty;
                }
                else
                {
                    item.Description = L[$"Optimization::OptimizeNameType:{(item.Value ?? string.Empty).ToString()}"];
                }
            }
            foreach (DevExpress.XtraEditors.Controls.ImageComboBoxItem item in ComIsRankedBeforeMaterials.Properties.Items) //物料排序规则
            {
                if (string.IsNullOrEmpty((item.Value ?? string.Empty).ToString()))
                {
                    item.Description = string.Empty;
                }
                else
                {
                    item.Description = L[$"Optimization::Enum:IsRankedBeforeMaterials:{(item.Value ?? string.Empty).ToString()}"];
                }
            }
            foreach (DevExpress.XtraEditors.Controls.ImageComboBoxItem item in ComShiftDirection.Properties.Items)  //偏移方向
            {
                if (string.IsNullOrEmpty((item.Value ?? string.Empty).ToString()))
                {
                    item.Description = string.Empty;
                }
                else
                {
                    item.Description = L[$"Optimization::OptimizeEngineApsParameterSetup:ShiftDirection:{(item.Value ?? string.Empty).ToString()}"];
                }
            }
            foreach (DevExpress.XtraEditors.Controls.ImageComboBoxItem item in PriorityRemaining.Properties.Items)  //剩余优先
            {
                if (string.IsNullOrEmpty((item.Value ?? string.Empty).ToString()))
                {
                    item.Description = string.Empty;
                }
                else
                {
                    item.Description = L[$"Optimization::OptimizeEngineApsParameterSetup:PriorityRemaining:{(item.Value ?? string.Empty).ToString()}"];
                }
            }
            IsEnableSwItch.IsOn = IsEnable;  //是否启用
            ImportPartOptParamListText.Text = ImportPartOptParamList;
            // If this runs off the control's thread, the check state is set through Invoke on the
            // control's thread; otherwise it is set directly.
            if (checkEdit1.InvokeRequired)
            {
                checkEdit1.Invoke(new Action(() => { checkEdit1.Checked = (isTrimminStage1Chk); }));
            }
            else
            {
                checkEdit1.Checked = (isTrimminStage1Chk);
            }
            if (checkEdit2.InvokeRequired)
            {
                checkEdit2.Invoke(new Action(() => { checkEdit2.Checked = (isTrimminStage2Chk); }));
            }
            else
            {
                checkEdit2.Checked = (isTrimminStage2Chk);
            }

            // These run after the check boxes are set, so the stored offsets replace any text put
            // in while the check state changed.
            TrimminStage1.Text = TrimminStage1Txt.ToString();
            TrimminStage2.Text = TrimminStage2Txt.ToString();
        }

        /// <summary>
        /// Static, so it is shared by all instances of the form. It is filled with the group name
        /// chosen in the naming dialog when SaveAs ends with OK.
        /// </summary>
        public static string groupName;

        /// <summary>
        /// Static like groupName; it holds the parameter name returned by the naming dialog after a
        /// confirmed save.
        /// </summary>
        public static string parameterName;

        /// <summary>
        /// 另存为
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SaveAs_Click(object sender, EventArgs e)
        {
            // Selections are written back into the fields before any check below. A save that
            // stops at a validation message therefore still leaves these fields changed.
            boardOrientationType = (FirstShiftDirection)BoardOrientation.SelectedIndex;//看板方向
            OptimizeNameTypeIndex = (Enums.OptimizeNameType)OptimizeName.SelectedIndex;//计算方式
            RemainingAttributeTypeIndex = (Enums.RemainingAttributeType)RemainingAttribute.SelectedIndex;//剩余属性
            SortingOffcutPatternType = (SortingOffcutPatternType)ComIsRankedBeforeMaterials.SelectedIndex;//物料排序规则
            ShiftDirectionType = (ShiftDirection)ComShiftDirection.SelectedIndex;//偏移方向
            isTrimminStage1Chk = checkEdit1.Checked;//裁切阶段1
            isTrimminStage2Chk = checkEdit2.Checked;
            // Empty text counts as 0, so "" gives 0.0 and "2.5" gives 2.5.
            TrimminStage1Txt = Convert.ToDouble(TrimminStage1.Text == "" ? "0" : TrimminStage1.Text);
            TrimminStage2Txt = Convert.ToDouble(TrimminStage2.Text == "" ? "0" : TrimminStage2.Text);

            // An index outside 0–2 becomes "different", whereas Shown maps an unknown string to
            // index 0.
            switch (Stage3Type.SelectedIndex)//第三阶段类型
            {
                case 0:
                    Stage3TypeIndex = "recut";
                    break;

                case 1:
                    Stage3TypeIndex = "identical";
                    break;

                case 2:
                    Stage3TypeIndex = "different";
                    break;

                default:
                    Stage3TypeIndex = "different";
                    break;
            }
            if (ComOptionalFactor.SelectedIndex == 0) { ComOptionalFactorValue = Enums.OptionalFactorType.RetainSurplusMaterials; }//附加最优化
            else if (ComOptionalFactor.SelectedIndex == 1) { ComOptionalFactorValue = Enums.OptionalFactorType.OverEdgeProduction; }
            else { ComOptionalFactorValue = Enums.OptionalFactorType.Default; }
            // Joins the keys of cheekList, which ckSeparateRules_ItemCheck maintains, with commas.
            // For example, keys a and b give "a,b", and an empty list gives an empty string.
            object[] arrayValue = new object[cheekList.Count];
            cheekList.Keys.CopyTo(arrayValue, 0);
            SeparateRulesStr = string.Join(",", arrayValue.ToArray());//异形优化分割规则
            IsEnable = IsEnableSwItch.IsOn; //是否启用
            ImportPartOptParamList = ImportPartOptParamListText.Text;
            PrioritySetting.EnableType = (Enums.EnableType)PriorityBoards.SelectedIndex;//优先使用板材
            PrioritySetting.RestPriority = (Enums.RestPriority)PriorityRemaining.SelectedIndex;//剩余优先
            // Truncates the priority to two decimals: 3.456 becomes floor(345.6)/100 = 3.45, and
            // -1.234 becomes floor(-123.4)/100 = -1.24.
            PrioritySetting.Priority = Math.Floor(PrioritySetting.Priority * 100) / 100;//优先序号
            PrioritySetting.IsPriorityByPrice = IsPriorityByPrice.Checked;//是否下胶优先级从高到低组
            // Replaces the stored list with a new list of the grid's current rows, so additions
            // and deletions in the grid reach PrioritySetting here.
            PrioritySetting.BoardPriorityList = boardPrioritySets.ToList();

            // Each check reads the AutoPanelSizerSet bound to bindingSource1. At the first failure
            // it shows a localized message and returns, so no naming dialog opens.
            if ((bindingSource1.DataSource as EngineHelper.AutoPanelSizerSet).TruncatedTrimming < 0)
            {
                MessageBox.Show(this.L["Optimization::TruncatedTrimming:Notes"]);
                return;
            }
            // Loading and Headcut must each lie between 0 and 1 inclusive: 1 passes, while 1.2 or
            // -0.1 stops the save.
            if ((bindingSource1.DataSource as EngineHelper.AutoPanelSizerSet).Loading > 1 || (bindingSource1.DataSource as EngineHelper.AutoPanelSizerSet).Loading < 0)
            {
                MessageBox.Show(this.L["Optimization::Loading:Notes"]);
                return;
            }
            if ((bindingSource1.DataSource as EngineHelper.AutoPanelSizerSet).Headcut > 1 || (bindingSource1.DataSource as EngineHelper.AutoPanelSizerSet).Headcut < 0)
            {
                MessageBox.Show(this.L["Optimization::Headcut:Notes"]);
                return;
            }
            if ((bindingSource1.DataSource as EngineHelper.AutoPanelSizerSet).RipCut < 0 || (bindingSource1.DataSource as EngineHelper.AutoPanelSizerSet).CrossCut < 0)
            {
                MessageBox.Show(this.L["Optimization::GroupTrimming:NotNegative"]);
                return;
            }
            // A checked stage needs an offset of at least a quarter of the sum of its back and
            // front trims. With back 4 and front 6 the limit is 10/4 = 2.5, so 2 is rejected and
            // 2.5 passes. Stage 2 is checked before stage 1.
            if (checkEdit2.Checked)
            {
                if (Convert.ToDouble(TrimminStage2.Text == "" ? "0" : TrimminStage2.Text) < ((bindingSource1.DataSource as EngineHelper.AutoPanelSizerSet).TrimStage2Back + (bindingSource1.DataSource as EngineHelper.AutoPanelSizerSet).TrimStage2Front) / 4.0)
                {
                    MessageBox.Show(this.L["Optimization::TrimminStage"]);
                    return;
                }
            }
            if (checkEdit1.Checked)
            {
                if (Convert.ToDouble(TrimminStage1.Text == "" ? "0" : TrimminStage1.Text) < ((bindingSource1.DataSource as EngineHelper.AutoPanelSizerSet).TrimStage1Back + (bindingSource1.DataSource as EngineHelper.AutoPanelSizerSet).TrimStage1Front) / 4.0)
                {
                    MessageBox.Show(this.L["Optimization::TrimminStage"]);
                    return;
                }
            }
            // All stage trims and both offsets must be zero or more; the offsets are checked even
            // when their boxes are unchecked.
            if ((bindingSource1.DataSource as EngineHelper.AutoPanelSizerSet).TrimStage1Back < 0
                || (bindingSource1.DataSource as EngineHelper.AutoPanelSizerSet).TrimStage1Front < 0
                || (bindingSource1.DataSource as EngineHelper.AutoPanelSizerSet).TrimStage2Back < 0
                || (bindingSource1.DataSource as EngineHelper.AutoPanelSizerSet).TrimStage2Front < 0
                || Convert.ToDouble(TrimminStage1.Text == "" ? "0" : TrimminStage1.Text) < 0
                || Convert.ToDouble(TrimminStage2.Text == "" ? "0" : TrimminStage2.Text) < 0
                || (bindingSource1.DataSource as EngineHelper.AutoPanelSizerSet).TrimStage3Back < 0
                || (bindingSource1.DataSource as EngineHelper.AutoPanelSizerSet).TrimStage3Front < 0)
            {
                MessageBox.Show(this.L["Optimization::OptimizationTab:LabCutGroup:NotNegative"]);
                return;
            }
            // A blank or whitespace-only import parameter list stops the save.
            if (string.IsNullOrWhiteSpace(ImportPartOptParamListText.Text))
            {
                MessageBox.Show(this.L["Optimization::OptimizeEngineApsParameterSetup:LabImportPartOptParamList"]);
                return;
            }
            // The naming dialog opens only when a view model with a non-empty ParameterName
            // exists; otherwise the click ends here with the form still open.
            if (engineParameterSettingViewModel != null && !string.IsNullOrEmpty(engineParameterSettingViewModel.ParameterName))
            {
                _parameterNameSettingDialog.parameterName = engineParameterSettingViewModel.ParameterName;
                _parameterNameSettingDialog.algorithmType = Fentavan.Optimization.EngineSettings.Enums.AlgorithmType.EngineAps;
                // The dialog is prefilled with the current parameter name and the EngineAps
                // algorithm type; its names are copied back only on OK.
                if (_parameterNameSettingDialog.ShowDialog() == DialogResult.OK)
                {
                    groupName = _parameterNameSettingDialog.groupName;
                    parameterName = _parameterNameSettingDialog.parameterName;
                    // Setting DialogResult on a modal form closes it; the chosen names stay in the
                    // static groupName and parameterName.
                    this.DialogResult = DialogResult.OK;
                }
            }
        }

        /// <summary>
        /// Keeps cheekList in step with the checked split rules, allows at most four, and shows the
        /// chosen rules' descriptions in TxtSeparateRulesStr.
        /// </summary>
        private void ckSeparateRules_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
        {
            // Counts checked items as they stand when the handler runs. With four already chosen,
            // checking a fifth gives 5 > 4; that item is not yet in cheekList, so it is unchecked
            // again and cheekList is left unchanged.
            if (ckSeparateRules.Items.Where(x => x.CheckState == CheckState.Checked).Count() > 4)
            {
                foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem item in ckSeparateRules.Items)
                {
                    if (item.CheckState == CheckState.Checked && item.Value != null && !cheekList.Contains(item.Value.ToString())) { item.CheckState = CheckState.Unchecked; }
                }
            }
            else
            {
                // Within the limit, newly checked values are added with the value text as both key
                // and value, and unchecked values are removed.
                foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem item in ckSeparateRules.Items)
                {
                    if (item.CheckState == CheckState.Checked && item.Value != null && !cheekList.Contains(item.Value.ToString()))
                    {
                        cheekList.Add(item.Value.ToString(), item.Value.ToString());
                    }
                    else if (item.CheckState == CheckState.Unchecked && item.Value != null)
                    {
                        cheekList.Remove(item.Value.ToString());
                    }
                }
            }
            object[] arrayValue = new object[cheekList.Count];
            cheekList.Values.CopyTo(arrayValue, 0);

            // Collects the description of each listed item whose Value matches a stored value, in
            // the order the values come out of cheekList.
            List<string> li = new List<string>();
            foreach (var item in arrayValue.ToArray())
            {
                if (ckSeparateRules.Items.ToList().Where(x => x.Value == item).FirstOrDefault() != null) { li.Add(ckSeparateRules.Items.ToList().Where(x => x.Value == item).FirstOrDefault().Description); }
            }
            TxtSeparateRulesStr.Text = string.Join(",", li);
        }

        public static string EditName;

        /// <summary>
        /// 修边阶段1是否开启
        /// </summary>
        public static bool isTrimminStage1Chk;

        /// <summary>
        /// 修边阶段2是否开启
        /// </summary>
        public static bool isTrimminStage2Chk;

        /// <summary>
        /// 修边阶段1偏移量
        /// </summary>
        public static double TrimminStage1Txt;

        /// <summary>
        /// 修边阶段2偏移量
        /// </summary>
        public static double TrimminStage2Txt;

        /// <summary>
        /// 设置优先使用板材
        /// </summary>
        public static EngineHelper.PrioritySet PrioritySetting;

        /// <summary>
        /// The first two third-stage types allow at most 3 stages and any other type allows 4; the
        /// count is written as text into Maxstages.
        /// </summary>
        private void Stage3Type_SelectedIndexChanged(object sender, EventArgs e)//第三阶段
        {
            if (Stage3Type.SelectedIndex == 0 || Stage3Type.SelectedIndex == 1)
            {
                Maxstages.Text = "3";
            }
            else
            {
                Maxstages.Text = "4";
            }
        }

        /// <summary>
        /// Only checking fills the offset; unchecking leaves the text as it is, and SaveAs still
        /// stores it.
        /// </summary>
        private void checkEdit1_CheckedChanged(object sender, EventArgs e)
        {
            if (checkEdit1.Checked)
            {
                // Pre-fills the offset with the average of back and front trims, for example back
                // 4 and front 6 gives 5. Empty trim text counts as 0.
                TrimminStage1.Text = ((Convert.ToDouble(TrimStage1Back.Text == "" ? "0" : TrimStage1Back.Text) + Convert.ToDouble(TrimStage1Front.Text == "" ? "0" : TrimStage1Front.Text)) / 2).ToString();
            }
        }

        /// <summary>
        /// The stage-2 counterpart of checkEdit1_CheckedChanged: checking sets the offset to half
        /// the sum of the stage-2 back and front trims, e.g. 3 and 5 give 4.
        /// </summary>
        private void checkEdit2_CheckedChanged(object sender, EventArgs e)
        {
            if (checkEdit2.Checked)
            {
                TrimminStage2.Text = ((Convert.ToDouble(TrimStage2Back.Text == "" ? "0" : TrimStage2Back.Text) + Convert.ToDouble(TrimStage2Front.Text == "" ? "0" : TrimStage2Front.Text)) / 2).ToString();
            }
        }

        /// <summary>
        /// Shows the separate-rules layout item only when the second calculation method is
        /// selected, matching the rule applied in Shown.
        /// </summary>
        private void OptimizeName_SelectedValueChanged(object sender, EventArgs e)
        {
            if (OptimizeName.SelectedIndex == 1)
            {
                SeparateRules.Visibility = LayoutVisibility.Always;
            }
            else
            {
                SeparateRules.Visibility = LayoutVisibility.Never;
            }
        }

        private void PriorityRemaining_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Captions are taken from localized keys built from each column's FieldName, so a new
        /// column in BoardPrioritySet needs a matching key.
        /// </summary>
        private void gridView1_DataSourceChanged(object sender, EventArgs e)
        {
            foreach (DevExpress.XtraGrid.Columns.GridColumn item in gridView1.Columns.ToList())
            {
                item.Caption = L[$"Optimization::{item.FieldName}"] ;
            }
        }

        /// <summary>
        /// Removes the focused board priority row after a Yes confirmation; the change reaches
        /// PrioritySetting only when SaveAs copies the list.
        /// </summary>
        private void deleteRowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The result is null when no row has focus or the row is not a BoardPrioritySet, and
            // then nothing happens.
            EngineHelper.BoardPrioritySet boardpriority = gridView1.GetFocusedRow() as EngineHelper.BoardPrioritySet;
            if (boardpriority != null)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(L["iShare::DeleteConfirmationMessage"], L["iShare::Actions"], MessageBoxButtons.YesNo) != System.Windows.Forms.DialogResult.Yes)
                {
                    return;
                }
                // The row is removed from the BindingList; the grid source is then set again and
                // refreshed so the view shows the shorter list.
                boardPrioritySets.Remove(boardpriority);
                gridControl1.DataSource = boardPrioritySets;
                gridView1.RefreshData();
            }
        }
    }
}
