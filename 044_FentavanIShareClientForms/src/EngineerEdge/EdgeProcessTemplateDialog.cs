/*
 * Edits one edge-process template record in a DevExpress dialog. Text and check editors are bound
 * to `bindingSource1`, and a filter-builder control (`RuleExpression`) edits the `TemplateRule`
 * string. The rule is shown twice: in a memo editor bound to `TemplateRule` and in the filter
 * control, and each one's change event copies its text into the other. The rule is loaded from the
 * bound object when the form is first shown. Save writes it back and sets `DialogResult.OK`. The
 * filter control's menus are cut down to comparison and null-check operators.
 */
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.EngineerEdge.ViewModels;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.EngineerEdge
{
    public class EdgeProcessTemplateDialog : DevExpress.XtraEditors.XtraForm, ITransientDependency
    {
        /// <summary>
        /// Localization lookup indexed by `resource::key` strings; used here for button captions
        /// and filter column setup.
        /// </summary>
        private readonly ILocalizationConfiguration L;

        public EdgeProcessTemplateDialog(ILocalizationConfiguration l)
        {
            this.L = l;
            InitializeComponent();
            // Runs after `InitializeComponent`, because the controls it styles only exist once
            // that call has created them.
            this.SetFormControlsStyle("", L, "SplitOrder", "EdgeMachingSequences", true, false, false, true);

            this.Save.Text = L["AbpUi::Save"];
            this.Close.Text = L["AbpUi::Close"];

            // The filter control builds its column list from `TemplateRuleViewModel`, not from the
            // bound record type.
            RuleExpression.SourceControl = new TemplateRuleViewModel();
            RuleExpression.InitUnboundFilterColumn(L, "SplitOrder::Audit:OrderItemDetail.");
            RuleExpression.PopupMenuShowing += OnFilterControlPopupMenuShowing;
            RuleExpression.InitNode += OnInitNode;
            this.Shown += EdgeProcessTemplateDialog_Shown;
            TemplateRuleTextEdit.EditValueChanged += TemplateRuleTextEdit_EditValueChanged;
            RuleExpression.FilterStringChanged += RuleExpression_FilterStringChanged;
        }

        private void RuleExpression_FilterStringChanged(object sender, EventArgs e)
        {
            // Mirrors each filter-builder edit into the memo editor so the raw rule text stays
            // visible.
            TemplateRuleTextEdit.Text = RuleExpression.FilterString;
        }

        private void TemplateRuleTextEdit_EditValueChanged(object sender, EventArgs e)
        {
            // Memo text can be any string. If assigning it as the filter string throws, the
            // exception is discarded and typing goes on.
            try
            {
                RuleExpression.FilterString = TemplateRuleTextEdit.Text;
            }
            catch (Exception)
            {
            }
        }

        private void EdgeProcessTemplateDialog_Shown(object sender, EventArgs e)
        {
            // The property is accessed through `dynamic`, so any `DataSource` with a
            // `TemplateRule` property works. A source without one throws at runtime. This is read
            // on `Shown`, not in the constructor, so a caller can replace the public
            // `bindingSource1.DataSource` after construction.
            RuleExpression.FilterString = ((dynamic)this.bindingSource1.DataSource).TemplateRule; // 条件过滤
        }

        private void OnInitNode(object sender, DevExpress.XtraEditors.Filtering.InitNodeEventArgs e)
        {
            // A freshly added condition starts as `TemplateName` Equals. Existing string
            // conditions are also forced to Equals.
            if (e.IsNewNode)
            {
                e.PropertyName = nameof(EdgeProcessTemplateViewModel.TemplateName);
                e.SetOperation(DevExpress.Data.Filtering.Helpers.ClauseType.Equals);
            }
            else
            {
                if (e.PropertyType == typeof(string))
                {
                    e.SetOperation(DevExpress.Data.Filtering.Helpers.ClauseType.Equals);
                }
            }
        }

        private void OnFilterControlPopupMenuShowing(object sender, DevExpress.XtraEditors.Filtering.PopupMenuShowingEventArgs e)
        {
            // For group menus, the negated group types are removed, adding nested groups is
            // disabled and the clear-all item is relabelled.
            if (e.MenuType == DevExpress.XtraEditors.Filtering.FilterControlMenuType.Group)
            {
                e.Menu.Remove(DevExpress.Data.Filtering.Helpers.GroupType.NotAnd);
                e.Menu.Remove(DevExpress.Data.Filtering.Helpers.GroupType.NotOr);
                var addGroupItem = e.Menu.Find(DevExpress.XtraEditors.Controls.StringId.FilterMenuGroupAdd);
                if (addGroupItem != null) addGroupItem.Enabled = false;
                var clearItem = e.Menu.Find(DevExpress.XtraEditors.Controls.StringId.FilterMenuClearAll);
                if (clearItem != null) clearItem.Caption = "Remove All"; //默认 Clear All
            }
            else if (e.MenuType == DevExpress.XtraEditors.Filtering.FilterControlMenuType.Clause)
            {
                // Each clause-menu item is hidden unless its `Tag` is one of the eight listed
                // `ClauseType` values. For example, an item tagged `Contains` falls to `default`
                // and is hidden, and an item with a null tag is hidden by the `else` branch.
                var count = (e.Menu as DevExpress.Utils.Menu.DXSubMenuItem).Items.Count;
                for (int i = count - 1; i >= 0; i--)
                {
                    var item = (e.Menu as DevExpress.Utils.Menu.DXSubMenuItem).Items[i];
                    if (item.Tag != null && item.Tag is DevExpress.Data.Filtering.Helpers.ClauseType)
                    {
                        switch ((DevExpress.Data.Filtering.Helpers.ClauseType)item.Tag)
                        {
                            case DevExpress.Data.Filtering.Helpers.ClauseType.Equals:
                                item.Visible = true;
                                break;
                            case DevExpress.Data.Filtering.Helpers.ClauseType.DoesNotEqual:
                                item.Visible = true;
                                break;
                            case DevExpress.Data.Filtering.Helpers.ClauseType.Greater:
                                item.Visible = true;
                                break;
                            case DevExpress.Data.Filtering.Helpers.ClauseType.Less:
                                item.Visible = true;
                                break;
                            case DevExpress.Data.Filtering.Helpers.ClauseType.GreaterOrEqual:
                                item.Visible = true;
                                break;
                            case DevExpress.Data.Filtering.Helpers.ClauseType.LessOrEqual:
                                item.Visible = true;
                                break;

                            case DevExpress.Data.Filtering.Helpers.ClauseType.IsNull:
                                item.Visible = true;
                                break;
                            case DevExpress.Data.Filtering.Helpers.ClauseType.IsNotNull:
                                item.Visible = true;
                                break;
                            default:
                                item.Visible = false;
                                break;
                        };
                    }
                    else
                    {
                        item.Visible = false;
                    }
                }


            }
        }

        private void Close_Click(object sender, EventArgs e)
        {
            // `base.` is required because the button field named `Close` hides the inherited
            // `Form.Close` method.
            base.Close();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            ((dynamic)this.bindingSource1.DataSource).TemplateRule = RuleExpression.FilterString; // 条件过滤
            // Setting `DialogResult` on a modal form closes it, so the rule is copied back first.
            // The filter string is written as-is, without validation.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Container for designer components; it is disposed with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out two columns. The left column holds the editors bound to `TemplateCode`,
        /// `TemplateName`, `MachineNo`, `TemplateRule`, `Describe` and the two flags. The right
        /// column holds `RuleExpression`. The initial data source is a new
        /// `EdgeProcessTemplateCreateViewModel` with null text and false flags.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Fentavan.iShare.Client.Forms.EngineerEdge.ViewModels.EdgeProcessTemplateCreateViewModel edgeProcessTemplateCreateViewModel1 = new Fentavan.iShare.Client.Forms.EngineerEdge.ViewModels.EdgeProcessTemplateCreateViewModel();
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.RuleExpression = new DevExpress.XtraEditors.FilterControl();
            this.TemplateCodeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.TemplateNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.IsEnableCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.MachineNoTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.DescribeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.IsEnableFaultSlotCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.TemplateRuleTextEdit = new DevExpress.XtraEditors.MemoEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForTemplateCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForTemplateRule = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForDescribe = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForIsEnableFaultSlot = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForTemplateName = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForMachineNo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForIsEnable = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.Close = new DevExpress.XtraEditors.SimpleButton();
            this.Save = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TemplateCodeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TemplateNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsEnableCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MachineNoTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DescribeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsEnableFaultSlotCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TemplateRuleTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTemplateCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTemplateRule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDescribe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsEnableFaultSlot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTemplateName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMachineNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsEnable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.RuleExpression);
            this.dataLayoutControl1.Controls.Add(this.TemplateCodeTextEdit);
            this.dataLayoutControl1.Controls.Add(this.TemplateNameTextEdit);
            this.dataLayoutControl1.Controls.Add(this.IsEnableCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.MachineNoTextEdit);
            this.dataLayoutControl1.Controls.Add(this.DescribeTextEdit);
            this.dataLayoutControl1.Controls.Add(this.IsEnableFaultSlotCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.TemplateRuleTextEdit);
            this.dataLayoutControl1.DataSource = this.bindingSource1;
            this.dataLayoutControl1.Location = new System.Drawing.Point(14, 12);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1073, 188, 650, 400);
            this.dataLayoutControl1.Root = this.Root;
            this.dataLayoutControl1.Size = new System.Drawing.Size(892, 542);
            this.dataLayoutControl1.TabIndex = 0;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // RuleExpression
            // 
            this.RuleExpression.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.RuleExpression.Location = new System.Drawing.Point(361, 12);
            this.RuleExpression.Name = "RuleExpression";
            this.RuleExpression.Size = new System.Drawing.Size(519, 518);
            this.RuleExpression.TabIndex = 11;
            this.RuleExpression.Text = "filterControl1";
            this.RuleExpression.FilterStringChanged += new System.EventHandler(this.RuleExpression_FilterStringChanged);
            // 
            // TemplateCodeTextEdit
            // 
            this.TemplateCodeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "TemplateCode", true));
            this.TemplateCodeTextEdit.Location = new System.Drawing.Point(12, 29);
            this.TemplateCodeTextEdit.Name = "TemplateCodeTextEdit";
            this.TemplateCodeTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.TemplateCodeTextEdit.Size = new System.Drawing.Size(335, 20);
            this.TemplateCodeTextEdit.StyleController = this.dataLayoutControl1;
            this.TemplateCodeTextEdit.TabIndex = 4;
            // 
            // bindingSource1
            // 
            edgeProcessTemplateCreateViewModel1.Describe = null;
            edgeProcessTemplateCreateViewModel1.IsEnable = false;
            edgeProcessTemplateCreateViewModel1.IsEnableFaultSlot = false;
            edgeProcessTemplateCreateViewModel1.MachineNo = null;
            edgeProcessTemplateCreateViewModel1.TemplateCode = null;
            edgeProcessTemplateCreateViewModel1.TemplateName = null;
            edgeProcessTemplateCreateViewModel1.TemplateRule = null;
            this.bindingSource1.DataSource = edgeProcessTemplateCreateViewModel1;
            this.bindingSource1.Position = 0;
            // 
            // TemplateNameTextEdit
            // 
            this.TemplateNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "TemplateName", true));
            this.TemplateNameTextEdit.Location = new System.Drawing.Point(12, 70);
            this.TemplateNameTextEdit.Name = "TemplateNameTextEdit";
            this.TemplateNameTextEdit.Size = new System.Drawing.Size(335, 20);
            this.TemplateNameTextEdit.StyleController = this.dataLayoutControl1;
            this.TemplateNameTextEdit.TabIndex = 5;
            // 
            // IsEnableCheckEdit
            // 
            this.IsEnableCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "IsEnable", true));
            this.IsEnableCheckEdit.Location = new System.Drawing.Point(329, 512);
            this.IsEnableCheckEdit.Name = "IsEnableCheckEdit";
            this.IsEnableCheckEdit.Properties.Caption = "";
            this.IsEnableCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.IsEnableCheckEdit.Size = new System.Drawing.Size(18, 18);
            this.IsEnableCheckEdit.StyleController = this.dataLayoutControl1;
            this.IsEnableCheckEdit.TabIndex = 6;
            // 
            // MachineNoTextEdit
            // 
            this.MachineNoTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "MachineNo", true));
            this.MachineNoTextEdit.Location = new System.Drawing.Point(12, 111);
            this.MachineNoTextEdit.Name = "MachineNoTextEdit";
            this.MachineNoTextEdit.Size = new System.Drawing.Size(335, 20);
            this.MachineNoTextEdit.StyleController = this.dataLayoutControl1;
            this.MachineNoTextEdit.TabIndex = 8;
            // 
            // DescribeTextEdit
            // 
            this.DescribeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Describe", true));
            this.DescribeTextEdit.Location = new System.Drawing.Point(12, 488);
            this.DescribeTextEdit.Name = "DescribeTextEdit";
            this.DescribeTextEdit.Size = new System.Drawing.Size(335, 20);
            this.DescribeTextEdit.StyleController = this.dataLayoutControl1;
            this.DescribeTextEdit.TabIndex = 9;
            // 
            // IsEnableFaultSlotCheckEdit
            // 
            this.IsEnableFaultSlotCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "IsEnableFaultSlot", true));
            this.IsEnableFaultSlotCheckEdit.Location = new System.Drawing.Point(119, 512);
            this.IsEnableFaultSlotCheckEdit.Name = "IsEnableFaultSlotCheckEdit";
            this.IsEnableFaultSlotCheckEdit.Properties.Caption = "";
            this.IsEnableFaultSlotCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.IsEnableFaultSlotCheckEdit.Size = new System.Drawing.Size(18, 18);
            this.IsEnableFaultSlotCheckEdit.StyleController = this.dataLayoutControl1;
            this.IsEnableFaultSlotCheckEdit.TabIndex = 10;
            // 
            // TemplateRuleTextEdit
            // 
            this.TemplateRuleTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "TemplateRule", true));
            this.TemplateRuleTextEdit.Location = new System.Drawing.Point(12, 152);
            this.TemplateRuleTextEdit.Name = "TemplateRuleTextEdit";
            this.TemplateRuleTextEdit.Size = new System.Drawing.Size(335, 315);
            this.TemplateRuleTextEdit.StyleController = this.dataLayoutControl1;
            this.TemplateRuleTextEdit.TabIndex = 7;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(892, 542);
            this.Root.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AllowDrawBackground = false;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForTemplateCode,
            this.ItemForTemplateRule,
            this.ItemForDescribe,
            this.ItemForIsEnableFaultSlot,
            this.ItemForTemplateName,
            this.ItemForMachineNo,
            this.layoutControlItem1,
            this.ItemForIsEnable,
            this.emptySpaceItem1,
            this.emptySpaceItem2});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "autoGeneratedGroup0";
            this.layoutControlGroup1.Size = new System.Drawing.Size(872, 522);
            // 
            // ItemForTemplateCode
            // 
            this.ItemForTemplateCode.Control = this.TemplateCodeTextEdit;
            this.ItemForTemplateCode.Location = new System.Drawing.Point(0, 0);
            this.ItemForTemplateCode.Name = "ItemForTemplateCode";
            this.ItemForTemplateCode.Size = new System.Drawing.Size(339, 41);
            this.ItemForTemplateCode.Text = "Template Code";
            this.ItemForTemplateCode.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForTemplateCode.TextSize = new System.Drawing.Size(104, 14);
            // 
            // ItemForTemplateRule
            // 
            this.ItemForTemplateRule.Control = this.TemplateRuleTextEdit;
            this.ItemForTemplateRule.Location = new System.Drawing.Point(0, 123);
            this.ItemForTemplateRule.Name = "ItemForTemplateRule";
            this.ItemForTemplateRule.Size = new System.Drawing.Size(339, 336);
            this.ItemForTemplateRule.Text = "Template Rule";
            this.ItemForTemplateRule.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForTemplateRule.TextSize = new System.Drawing.Size(104, 14);
            // 
            // ItemForDescribe
            // 
            this.ItemForDescribe.Control = this.DescribeTextEdit;
            this.ItemForDescribe.Location = new System.Drawing.Point(0, 459);
            this.ItemForDescribe.Name = "ItemForDescribe";
            this.ItemForDescribe.Size = new System.Drawing.Size(339, 41);
            this.ItemForDescribe.Text = "Describe";
            this.ItemForDescribe.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForDescribe.TextSize = new System.Drawing.Size(104, 14);
            // 
            // ItemForIsEnableFaultSlot
            // 
            this.ItemForIsEnableFaultSlot.Control = this.IsEnableFaultSlotCheckEdit;
            this.ItemForIsEnableFaultSlot.Location = new System.Drawing.Point(0, 500);
            this.ItemForIsEnableFaultSlot.Name = "ItemForIsEnableFaultSlot";
            this.ItemForIsEnableFaultSlot.Size = new System.Drawing.Size(129, 22);
            this.ItemForIsEnableFaultSlot.Text = "Is Enable Fault Slot";
            this.ItemForIsEnableFaultSlot.TextSize = new System.Drawing.Size(104, 14);
            // 
            // ItemForTemplateName
            // 
            this.ItemForTemplateName.Control = this.TemplateNameTextEdit;
            this.ItemForTemplateName.Location = new System.Drawing.Point(0, 41);
            this.ItemForTemplateName.Name = "ItemForTemplateName";
            this.ItemForTemplateName.Size = new System.Drawing.Size(339, 41);
            this.ItemForTemplateName.Text = "Template Name";
            this.ItemForTemplateName.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForTemplateName.TextSize = new System.Drawing.Size(104, 14);
            // 
            // ItemForMachineNo
            // 
            this.ItemForMachineNo.Control = this.MachineNoTextEdit;
            this.ItemForMachineNo.Location = new System.Drawing.Point(0, 82);
            this.ItemForMachineNo.Name = "ItemForMachineNo";
            this.ItemForMachineNo.Size = new System.Drawing.Size(339, 41);
            this.ItemForMachineNo.Text = "Machine No";
            this.ItemForMachineNo.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForMachineNo.TextSize = new System.Drawing.Size(104, 14);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.RuleExpression;
            this.layoutControlItem1.Location = new System.Drawing.Point(349, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(523, 522);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // ItemForIsEnable
            // 
            this.ItemForIsEnable.Control = this.IsEnableCheckEdit;
            this.ItemForIsEnable.Location = new System.Drawing.Point(210, 500);
            this.ItemForIsEnable.Name = "ItemForIsEnable";
            this.ItemForIsEnable.Size = new System.Drawing.Size(129, 22);
            this.ItemForIsEnable.Text = "Is Enable";
            this.ItemForIsEnable.TextSize = new System.Drawing.Size(104, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(129, 500);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(81, 22);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(339, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(10, 522);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // Close
            // 
            this.Close.Location = new System.Drawing.Point(798, 566);
            this.Close.Name = "Close";
            this.Close.Size = new System.Drawing.Size(75, 23);
            this.Close.TabIndex = 4;
            this.Close.Text = "simpleButton2";
            this.Close.Click += new System.EventHandler(this.Close_Click);
            // 
            // Save
            // 
            this.Save.Location = new System.Drawing.Point(712, 566);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(75, 23);
            this.Save.TabIndex = 3;
            this.Save.Text = "simpleButton1";
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // EdgeProcessTemplateDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(921, 601);
            this.Controls.Add(this.Close);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.dataLayoutControl1);
            this.Name = "EdgeProcessTemplateDialog";
            this.Text = "EdgeProcessTemplateDialog";
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TemplateCodeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TemplateNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsEnableCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MachineNoTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DescribeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsEnableFaultSlotCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TemplateRuleTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTemplateCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTemplateRule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDescribe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsEnableFaultSlot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTemplateName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMachineNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsEnable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        /// <summary>
        /// Public so the caller can set the record to edit before showing the dialog and read it
        /// after `DialogResult.OK`.
        /// </summary>
        public System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraEditors.TextEdit TemplateCodeTextEdit;
        private DevExpress.XtraEditors.TextEdit TemplateNameTextEdit;
        private DevExpress.XtraEditors.CheckEdit IsEnableCheckEdit;
        private DevExpress.XtraEditors.TextEdit MachineNoTextEdit;
        private DevExpress.XtraEditors.TextEdit DescribeTextEdit;
        private DevExpress.XtraEditors.CheckEdit IsEnableFaultSlotCheckEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem ItemForTemplateCode;
        private DevExpress.XtraLayout.LayoutControlItem ItemForTemplateRule;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDescribe;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsEnableFaultSlot;
        private DevExpress.XtraLayout.LayoutControlItem ItemForTemplateName;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMachineNo;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsEnable;
        private DevExpress.XtraEditors.SimpleButton Close;
        private DevExpress.XtraEditors.SimpleButton Save;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        /// <summary>
        /// Public, so code outside this class can also reach the filter control and its filter
        /// string.
        /// </summary>
        public DevExpress.XtraEditors.FilterControl RuleExpression;
        private DevExpress.XtraEditors.MemoEdit TemplateRuleTextEdit;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
    }
}
