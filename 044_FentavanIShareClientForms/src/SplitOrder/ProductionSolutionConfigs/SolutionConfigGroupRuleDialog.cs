/*
 * Edits one thickness-range grouping rule belonging to a solution config, either updating an
 * existing rule or creating a new one. The caller sets _configId and _IsEdit and places a view
 * model instance in the public binding source, whose fields the text editors edit through data
 * binding. On Save the dialog reloads the config's existing rules from the app service, validates
 * the bound rule, rejects any thickness range that overlaps another rule, then calls UpdateAsync
 * or CreateAsync. Validation failures are thrown as exceptions and shown in a message box by the
 * same handler.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.iShare.Client.Forms.SplitOrder.ProductionSolutionConfigs.ViewModels;
using Fentavan.SplitOrder.ProductionSolutionConfigGroupRules;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.SplitOrder.ProductionSolutionConfigs
{
    /// <summary>
    /// Registered with ABP as a transient dependency, so each resolution yields a new dialog whose
    /// caller-set fields start from their defaults.
    /// </summary>
    public class SolutionConfigGroupRuleDialog : DevExpress.XtraEditors.XtraForm, ITransientDependency
    {
        /// <summary>
        /// Chooses the save path: true updates the bound rule by its Id and skips it in the overlap
        /// check, false creates a new rule.
        /// </summary>
        public bool _IsEdit;
        private readonly IProductionSolutionConfigGroupRulesAppService _productionSolutionConfigGroupRulesAppService;
        private readonly ILocalizationConfiguration L;
        private readonly IObjectMapper _objectMapper;
        /// <summary>
        /// Config whose rules are fetched for the overlap check; must be set before Save, otherwise
        /// the Guid.Empty default is sent.
        /// </summary>
        public Guid _configId = Guid.Empty;
        /// <summary>
        /// Refreshed from the service on each Save, and only when the service returns at least one
        /// rule.
        /// </summary>
        private List<ProductionSolutionConfigGroupRuleViewModel> _productionSolutionConfigGroupRuleViewModels;

        private IContainer components;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.SimpleButton Save;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        /// <summary>
        /// The designer sets DataSource to a type, so the caller must replace it with a
        /// ProductionSolutionConfigGroupRuleViewModel instance; otherwise the cast in Save_Click
        /// yields null and nothing is validated or saved.
        /// </summary>
        public System.Windows.Forms.BindingSource bindingSource_ProductionSolutionConfigDetailViewModel;
        private DevExpress.XtraEditors.TextEdit ThkMinTextEdit;
        private DevExpress.XtraEditors.TextEdit ThkMaxTextEdit;
        private DevExpress.XtraEditors.TextEdit GroupTagTextEdit;
        private DevExpress.XtraEditors.TextEdit RemarkTextEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem ItemForThkMin;
        private DevExpress.XtraLayout.LayoutControlItem ItemForThkMax;
        private DevExpress.XtraLayout.LayoutControlItem ItemForGroupTag;
        private DevExpress.XtraLayout.LayoutControlItem ItemForRemark;

        public SolutionConfigGroupRuleDialog(IProductionSolutionConfigGroupRulesAppService productionSolutionConfigGroupRulesAppService, ILocalizationConfiguration l, IObjectMapper objectMapper)
        {
            L = l;
            _productionSolutionConfigGroupRulesAppService = productionSolutionConfigGroupRulesAppService;
            _objectMapper = objectMapper;
            // InitializeComponent must run first because InitDataBindLoad sets text on controls
            // that it creates.
            InitializeComponent();
            InitDataBindLoad();
        }

        /// <summary>
        /// Applies the shared layout and form styles, then replaces the designer's placeholder
        /// captions with localized texts.
        /// </summary>
        private void InitDataBindLoad()
        {
            LayoutControlExtension.SetControlsStyle(this.Controls, null, "", "", true);
            FormControlExtension.SetFormControlsStyle(this, L["SplitOrder::Permission:ProductionSolutionConfigRules"], L, "SplitOrder", "ProductionSolutionConfigRules", true, false, false, true);
            ItemForThkMin.Text = L["SplitOrder::ProductionSolutionConfigRules:ThkMin"];
            ItemForThkMax.Text = L["SplitOrder::ProductionSolutionConfigRules:ThkMax"];
            ItemForGroupTag.Text = L["SplitOrder::ProductionSolutionConfigRules:GroupTag"];
            ItemForRemark.Text = L["SplitOrder::ProductionSolutionConfigRules:Remark"];
            Save.Text = L["iShare::Permission:Save"];
            simpleButton3.Text = L["iShare::Permission:Cancel"];
        }

        private void simpleButton3_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Runs the whole save under an overlay; every validation error or service failure lands in
        /// the catch, which shows its message and closes the overlay, leaving the dialog open for
        /// correction.
        /// </summary>
        private async void Save_Click(object sender, EventArgs e)
        {
            IOverlaySplashScreenHandle handle = null;
            try
            {
                handle = SplashScreenManager.ShowOverlayForm(this);
                var productionSolutionConfigGroupRuleDtos = await _productionSolutionConfigGroupRulesAppService.GetProductionSolutionConfigGroupRulesForSolutionConfigIdAsync(_configId);
                if (productionSolutionConfigGroupRuleDtos != null && productionSolutionConfigGroupRuleDtos.Count > 0)
                {
                    _productionSolutionConfigGroupRuleViewModels = _objectMapper.Map<List<ProductionSolutionConfigGroupRuleDto>, List<ProductionSolutionConfigGroupRuleViewModel>>(productionSolutionConfigGroupRuleDtos);
                }

                // Reads the edited values straight from the binding source rather than from the
                // editors.
                var bindingControls = this.bindingSource_ProductionSolutionConfigDetailViewModel.DataSource as ProductionSolutionConfigGroupRuleViewModel;
                if (bindingControls != null)
                {
                    // A null minimum is rejected here, so by the overlap check the edited rule
                    // always has a minimum of zero or more; only its maximum may be open.
                    if (bindingControls.ThkMin == null || bindingControls.ThkMin < 0)
                    {
                        throw new Exception("最小厚度不能为空或小于0");
                    }

                    if (bindingControls.ThkMax != null)
                    {
                        if (bindingControls.ThkMax != null)
                        {
                            if (bindingControls.ThkMin > bindingControls.ThkMax)
                            {
                                throw new Exception("最小值不能大于最大值!!!");
                            }
                        }
                    }

                    // IsNullOrWhiteSpace also rejects a tag made only of spaces.
                    if (string.IsNullOrWhiteSpace(bindingControls.GroupTag))
                    {
                        throw new Exception("分组标识不能为空!!!");
                    }

                    if (_IsEdit)
                    {
                        var id = bindingControls.Id;
                        if (_productionSolutionConfigGroupRuleViewModels != null && _productionSolutionConfigGroupRuleViewModels.Count > 0)
                        {
                            // Leaving out the rule with the same Id keeps an edited rule from
                            // clashing with its own stored copy.
                            foreach (var rule in _productionSolutionConfigGroupRuleViewModels.Where(d => d.Id != id).ToList())
                            {
                                if (IsThkRangeOverlap(bindingControls, rule))
                                {
                                    throw new Exception("范围值存在重复!!!");
                                }
                            }
                        }

                        var dto = _objectMapper.Map<ProductionSolutionConfigGroupRuleViewModel, ProductionSolutionConfigGroupRuleUpdateDto>(bindingControls);
                        await _productionSolutionConfigGroupRulesAppService.UpdateAsync(id, dto);
                    }
                    else
                    {
                        if (_productionSolutionConfigGroupRuleViewModels != null && _productionSolutionConfigGroupRuleViewModels.Count > 0)
                        {
                            foreach (var rule in _productionSolutionConfigGroupRuleViewModels)
                            {
                                if (IsThkRangeOverlap(bindingControls, rule))
                                {
                                    throw new Exception("范围值存在重复!!!");
                                }
                            }
                        }

                        var dto = _objectMapper.Map<ProductionSolutionConfigGroupRuleViewModel, ProductionSolutionConfigGroupRuleCreateDto>(bindingControls);
                        await _productionSolutionConfigGroupRulesAppService.CreateAsync(dto);
                    }

                    // Closed before the notification so the overlay does not sit over the form
                    // after a successful save.
                    if (handle != null)
                        SplashScreenManager.CloseOverlayForm(handle);

                    ToastNotificationsHelper.ShowNotification(L["iShare::SuccessfullySaved"], L["iShare::Notification"]);
                    // Setting DialogResult on a form shown with ShowDialog closes it and reports
                    // OK to the caller.
                    this.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
                if (handle != null)
                    SplashScreenManager.CloseOverlayForm(handle);
            }
        }

        /// <summary>
        /// Treats each rule as a range where a null minimum or maximum is unbounded, and reports an
        /// overlap only when the larger of the two minimums is strictly below the smaller of the
        /// two maximums. Example: 0–6 and 5–10 give 5 &lt; 6, so they overlap. 0–5 and 5–10 give 5
        /// &lt; 5, which is false, so ranges that only touch at one value are allowed. 3–open and
        /// 0–2 give 3 &lt; 2, which is false.
        /// </summary>
        private bool IsThkRangeOverlap(ProductionSolutionConfigGroupRuleViewModel ruleA, ProductionSolutionConfigGroupRuleViewModel ruleB)
        {
            var minA = ruleA.ThkMin ?? decimal.MinValue;
            var maxA = ruleA.ThkMax ?? decimal.MaxValue;
            var minB = ruleB.ThkMin ?? decimal.MinValue;
            var maxB = ruleB.ThkMax ?? decimal.MaxValue;

            return Math.Max(minA, minB) < Math.Min(maxA, maxB);
        }

        private async void SolutionConfigGroupRuleDialog_Load(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the four bound editors inside the data layout. ThkMin and ThkMax use a numeric
        /// mask that allows null input, so an empty field binds as null; GroupTag and Remark are
        /// plain text.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.Save = new DevExpress.XtraEditors.SimpleButton();
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.ThkMinTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.bindingSource_ProductionSolutionConfigDetailViewModel = new System.Windows.Forms.BindingSource(this.components);
            this.ThkMaxTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.GroupTagTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.RemarkTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForThkMin = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForThkMax = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForGroupTag = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForRemark = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ThkMinTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_ProductionSolutionConfigDetailViewModel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ThkMaxTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupTagTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RemarkTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForThkMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForThkMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForGroupTag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForRemark)).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButton3
            // 
            this.simpleButton3.Location = new System.Drawing.Point(351, 221);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(75, 23);
            this.simpleButton3.TabIndex = 5;
            this.simpleButton3.Text = "simpleButton3";
            this.simpleButton3.Click += new System.EventHandler(this.simpleButton3_Click);
            // 
            // Save
            // 
            this.Save.Location = new System.Drawing.Point(254, 221);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(75, 23);
            this.Save.TabIndex = 4;
            this.Save.Text = "simpleButton1";
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.ThkMinTextEdit);
            this.dataLayoutControl1.Controls.Add(this.ThkMaxTextEdit);
            this.dataLayoutControl1.Controls.Add(this.GroupTagTextEdit);
            this.dataLayoutControl1.Controls.Add(this.RemarkTextEdit);
            this.dataLayoutControl1.DataSource = this.bindingSource_ProductionSolutionConfigDetailViewModel;
            this.dataLayoutControl1.Location = new System.Drawing.Point(21, 12);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.Root = this.Root;
            this.dataLayoutControl1.Size = new System.Drawing.Size(417, 203);
            this.dataLayoutControl1.TabIndex = 6;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // ThkMinTextEdit
            // 
            this.ThkMinTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_ProductionSolutionConfigDetailViewModel, "ThkMin", true));
            this.ThkMinTextEdit.Location = new System.Drawing.Point(12, 29);
            this.ThkMinTextEdit.Name = "ThkMinTextEdit";
            this.ThkMinTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.ThkMinTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.ThkMinTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ThkMinTextEdit.Properties.Mask.EditMask = "G";
            this.ThkMinTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ThkMinTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ThkMinTextEdit.Size = new System.Drawing.Size(393, 20);
            this.ThkMinTextEdit.StyleController = this.dataLayoutControl1;
            this.ThkMinTextEdit.TabIndex = 4;
            // 
            // bindingSource_ProductionSolutionConfigDetailViewModel
            // 
            this.bindingSource_ProductionSolutionConfigDetailViewModel.DataSource = typeof(ProductionSolutionConfigGroupRuleViewModel);
            // 
            // ThkMaxTextEdit
            // 
            this.ThkMaxTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_ProductionSolutionConfigDetailViewModel, "ThkMax", true));
            this.ThkMaxTextEdit.Location = new System.Drawing.Point(12, 70);
            this.ThkMaxTextEdit.Name = "ThkMaxTextEdit";
            this.ThkMaxTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.ThkMaxTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.ThkMaxTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ThkMaxTextEdit.Properties.Mask.EditMask = "G";
            this.ThkMaxTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ThkMaxTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ThkMaxTextEdit.Size = new System.Drawing.Size(393, 20);
            this.ThkMaxTextEdit.StyleController = this.dataLayoutControl1;
            this.ThkMaxTextEdit.TabIndex = 5;
            // 
            // GroupTagTextEdit
            // 
            this.GroupTagTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_ProductionSolutionConfigDetailViewModel, "GroupTag", true));
            this.GroupTagTextEdit.Location = new System.Drawing.Point(12, 111);
            this.GroupTagTextEdit.Name = "GroupTagTextEdit";
            this.GroupTagTextEdit.Size = new System.Drawing.Size(393, 20);
            this.GroupTagTextEdit.StyleController = this.dataLayoutControl1;
            this.GroupTagTextEdit.TabIndex = 6;
            // 
            // RemarkTextEdit
            // 
            this.RemarkTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_ProductionSolutionConfigDetailViewModel, "Remark", true));
            this.RemarkTextEdit.Location = new System.Drawing.Point(12, 152);
            this.RemarkTextEdit.Name = "RemarkTextEdit";
            this.RemarkTextEdit.Size = new System.Drawing.Size(393, 20);
            this.RemarkTextEdit.StyleController = this.dataLayoutControl1;
            this.RemarkTextEdit.TabIndex = 7;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(417, 203);
            this.Root.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AllowDrawBackground = false;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForThkMin,
            this.ItemForThkMax,
            this.ItemForGroupTag,
            this.ItemForRemark});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "autoGeneratedGroup0";
            this.layoutControlGroup1.Size = new System.Drawing.Size(397, 183);
            // 
            // ItemForThkMin
            // 
            this.ItemForThkMin.Control = this.ThkMinTextEdit;
            this.ItemForThkMin.Location = new System.Drawing.Point(0, 0);
            this.ItemForThkMin.Name = "ItemForThkMin";
            this.ItemForThkMin.Size = new System.Drawing.Size(397, 41);
            this.ItemForThkMin.Text = "Thk Min";
            this.ItemForThkMin.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForThkMin.TextSize = new System.Drawing.Size(58, 14);
            // 
            // ItemForThkMax
            // 
            this.ItemForThkMax.Control = this.ThkMaxTextEdit;
            this.ItemForThkMax.Location = new System.Drawing.Point(0, 41);
            this.ItemForThkMax.Name = "ItemForThkMax";
            this.ItemForThkMax.Size = new System.Drawing.Size(397, 41);
            this.ItemForThkMax.Text = "Thk Max";
            this.ItemForThkMax.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForThkMax.TextSize = new System.Drawing.Size(58, 14);
            // 
            // ItemForGroupTag
            // 
            this.ItemForGroupTag.Control = this.GroupTagTextEdit;
            this.ItemForGroupTag.Location = new System.Drawing.Point(0, 82);
            this.ItemForGroupTag.Name = "ItemForGroupTag";
            this.ItemForGroupTag.Size = new System.Drawing.Size(397, 41);
            this.ItemForGroupTag.Text = "Group Tag";
            this.ItemForGroupTag.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForGroupTag.TextSize = new System.Drawing.Size(58, 14);
            // 
            // ItemForRemark
            // 
            this.ItemForRemark.Control = this.RemarkTextEdit;
            this.ItemForRemark.Location = new System.Drawing.Point(0, 123);
            this.ItemForRemark.Name = "ItemForRemark";
            this.ItemForRemark.Size = new System.Drawing.Size(397, 60);
            this.ItemForRemark.Text = "Remark";
            this.ItemForRemark.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForRemark.TextSize = new System.Drawing.Size(58, 14);
            // 
            // SolutionConfigGroupRuleDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(459, 264);
            this.Controls.Add(this.dataLayoutControl1);
            this.Controls.Add(this.simpleButton3);
            this.Controls.Add(this.Save);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SolutionConfigGroupRuleDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.SolutionConfigGroupRuleDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ThkMinTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_ProductionSolutionConfigDetailViewModel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ThkMaxTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupTagTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RemarkTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForThkMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForThkMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForGroupTag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForRemark)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
