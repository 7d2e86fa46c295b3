/*
 * Shows a modal dialog that edits an abnormal-part record through editors bound to a BindingSource
 * typed as AbnormalPartsViewModel. The constructor builds the controls, stores the injected
 * services, then starts InitData. InitData sets the captions, fills the factory lookup and
 * preselects a factory. Save sets DialogResult to OK only when layout validation passes, and
 * Cancel closes the form. The IP address, path and import-parameter editors are bound but sit in
 * the layout's hidden items, so they are not displayed.
 */
using DevExpress.XtraBars;
using DevExpress.XtraTreeList;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.ProductionScheduling.AbnormalParts.ViewModel;
using Fentavan.iShare.Client.Forms.Shared;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.SplitOrder;
using Fentavan.SplitOrder.FactoryUsers;
using Volo.Abp.Application.Dtos;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Volo.Abp.AspNetCore.Mvc.ApplicationConfigurations;
using Fentavan.SplitOrder.Factorys;

namespace Fentavan.iShare.Client.Forms.EngineeringOrder.EngineerAbnormalParts
{
    public class AbnormalPartsDialog : DevExpress.XtraEditors.XtraForm, ITransientDependency
    {
        private readonly IObjectMapper _objectMapper;
        private readonly ILocalizationConfiguration L;
        private readonly IFactoryAppService _factoryAppService;
        private readonly IFactoryUsersAppService _factoryUsersAppService;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;

        private System.ComponentModel.IContainer components;
        public System.Windows.Forms.BindingSource bindingSource_AbnormalParts;
        private DevExpress.XtraEditors.SimpleButton Save;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.TextEdit IpAddressTextEdit;
        private DevExpress.XtraEditors.TextEdit OptimizePathTextEdit;
        private DevExpress.XtraEditors.TextEdit UserNamePathTextEdit;
        private DevExpress.XtraEditors.TextEdit OptimizeImportParameterTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIpAddress;
        private DevExpress.XtraLayout.LayoutControlItem ItemForOptimizePath;
        private DevExpress.XtraLayout.LayoutControlItem ItemForUserNamePath;
        private DevExpress.XtraLayout.LayoutControlItem ItemForOptimizeImportParameter;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit DescriptionTextEdit;
        private DevExpress.XtraEditors.CheckEdit IsGenerateCheckEdit;
        private DevExpress.XtraEditors.TextEdit SupplementNoTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDescription;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsGenerate;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSupplementNo;
        private DevExpress.XtraLayout.LayoutControlItem ItemForFCode;
        /// <summary>
        /// Public, so code outside the form can read or change the chosen factory code.
        /// </summary>
        public DevExpress.XtraEditors.LookUpEdit FCodeLookUpEdit;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;

        public AbnormalPartsDialog(
            IObjectMapper objectMapper,
            ILocalizationConfiguration l,
            IFactoryAppService factoryAppService,
            IFactoryUsersAppService factoryUsersAppService,
            IApplicationConfigurationProvider applicationConfigurationProvider
            )
        {

            // Must run before InitData, because InitData writes to the layout items, buttons and
            // lookup created here.
            InitializeComponent();

            _objectMapper = objectMapper;
            _factoryAppService = factoryAppService;
            _factoryUsersAppService = factoryUsersAppService;
            _applicationConfigurationProvider = applicationConfigurationProvider;

            L = l;

            InitData();
        }

        /// <summary>
        /// The constructor does not await this async void method, so it returns at the first await.
        /// The lookup's data source and preselected value arrive only after the service calls
        /// complete.
        /// </summary>
        public async void InitData()
        {
            FormControlExtension.SetFormControlsStyle(this, (string)L["ProductionScheduling::Permission:AbnormalParts"], null, "", "", true, false, false, true);
            ItemForDescription.Text = L["ProductionScheduling::AbnormalPart:Description"];
            ItemForSupplementNo.Text = L["ProductionScheduling::AbnormalPart:SupplementNo"];
            ItemForIsGenerate.Text = L["ProductionScheduling::AbnormalPart:IsGenerate"];
            Save.Text = L["iShare::Permission:Save"];
            simpleButton2.Text = L["iShare::Permission:Cancel"];
            ItemForFCode.Text = L["SplitOrder::Factory:FName"];
            var currentUser = await _applicationConfigurationProvider.GetCurrentUserDtoAsync();

            var factorys = await _factoryAppService.GetListAsync(new GetFactorysInput());
            var factoryData = factorys.Items.ToList();
            // Adds a blank factory with an empty FCode and FName, which gives the lookup a blank
            // choice.
            factoryData.AddFirst(new FactoryDto { FCode = "", FName = "" });

            FCodeLookUpEdit.Properties.DataSource = factoryData;
            FCodeLookUpEdit.Properties.DisplayMember = "FName";
            // Because FCode is the ValueMember, EditValue holds the factory code, and the binding
            // writes that code to the view model's FCode.
            FCodeLookUpEdit.Properties.ValueMember = "FCode";
            var useFactoryDto = new FactoryDto();
            var factoryUsers = await _factoryUsersAppService.GetListAsync(new GetFactoryUsersInput { UserId = currentUser.Id });
            // If the current user has any factory-user links, the first link's FactoryId picks the
            // factory by Id. Otherwise the factory flagged IsDefault is used.
            if (factoryUsers.Items.Count() > 0)
            {
                useFactoryDto = factoryData.FirstOrDefault(t => t.Id == factoryUsers.Items.FirstOrDefault().FactoryUser.FactoryId);
            }
            else
            {
                useFactoryDto = factoryData.Find(t => t.IsDefault);

            }
            // Either lookup can return null, for example when no factory is flagged IsDefault. In
            // that case EditValue becomes "", which matches the blank entry.
            FCodeLookUpEdit.EditValue = useFactoryDto == null ? "" : useFactoryDto.FCode;



        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // If validation fails, DialogResult stays unset and the dialog stays open for
            // correction.
            if (dataLayoutControl1.ValidationConrol())
            {
                // Setting DialogResult on a modal form closes it and returns OK from ShowDialog.
                DialogResult = DialogResult.OK;
            }
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            // No DialogResult is set here, so a dialog shown with ShowDialog returns Cancel.
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            // The container holds the BindingSource, which is created with it in
            // InitializeComponent.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// BeginInit/EndInit and SuspendLayout/ResumeLayout wrap the property setup so that layout
        /// and binding settle once at the end. Each editor binds its EditValue to the matching
        /// view-model property with formatting enabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Save = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.IpAddressTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.OptimizePathTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.UserNamePathTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.OptimizeImportParameterTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.DescriptionTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.IsGenerateCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.SupplementNoTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.FCodeLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.ItemForIpAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForOptimizePath = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForUserNamePath = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForOptimizeImportParameter = new DevExpress.XtraLayout.LayoutControlItem();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForSupplementNo = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForIsGenerate = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForFCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.bindingSource_AbnormalParts = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.IpAddressTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OptimizePathTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UserNamePathTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OptimizeImportParameterTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DescriptionTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsGenerateCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SupplementNoTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FCodeLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIpAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOptimizePath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForUserNamePath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOptimizeImportParameter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSupplementNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsGenerate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_AbnormalParts)).BeginInit();
            this.SuspendLayout();
            // 
            // Save
            // 
            this.Save.Location = new System.Drawing.Point(357, 125);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(95, 35);
            this.Save.TabIndex = 1;
            this.Save.Text = "simpleButton1";
            this.Save.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Location = new System.Drawing.Point(471, 125);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(95, 35);
            this.simpleButton2.TabIndex = 2;
            this.simpleButton2.Text = "simpleButton2";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.IpAddressTextEdit);
            this.dataLayoutControl1.Controls.Add(this.OptimizePathTextEdit);
            this.dataLayoutControl1.Controls.Add(this.UserNamePathTextEdit);
            this.dataLayoutControl1.Controls.Add(this.OptimizeImportParameterTextEdit);
            this.dataLayoutControl1.Controls.Add(this.DescriptionTextEdit);
            this.dataLayoutControl1.Controls.Add(this.IsGenerateCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.SupplementNoTextEdit);
            this.dataLayoutControl1.Controls.Add(this.FCodeLookUpEdit);
            this.dataLayoutControl1.DataSource = this.bindingSource_AbnormalParts;
            this.dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dataLayoutControl1.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForIpAddress,
            this.ItemForOptimizePath,
            this.ItemForUserNamePath,
            this.ItemForOptimizeImportParameter});
            this.dataLayoutControl1.Location = new System.Drawing.Point(0, 0);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(627, 0, 650, 400);
            this.dataLayoutControl1.Root = this.Root;
            this.dataLayoutControl1.Size = new System.Drawing.Size(584, 113);
            this.dataLayoutControl1.TabIndex = 3;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // IpAddressTextEdit
            // 
            this.IpAddressTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_AbnormalParts, "IpAddress", true));
            this.IpAddressTextEdit.Location = new System.Drawing.Point(163, 12);
            this.IpAddressTextEdit.Name = "IpAddressTextEdit";
            this.IpAddressTextEdit.Size = new System.Drawing.Size(50, 20);
            this.IpAddressTextEdit.StyleController = this.dataLayoutControl1;
            this.IpAddressTextEdit.TabIndex = 4;
            // 
            // OptimizePathTextEdit
            // 
            this.OptimizePathTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_AbnormalParts, "OptimizePath", true));
            this.OptimizePathTextEdit.Location = new System.Drawing.Point(163, 36);
            this.OptimizePathTextEdit.Name = "OptimizePathTextEdit";
            this.OptimizePathTextEdit.Size = new System.Drawing.Size(50, 20);
            this.OptimizePathTextEdit.StyleController = this.dataLayoutControl1;
            this.OptimizePathTextEdit.TabIndex = 5;
            // 
            // UserNamePathTextEdit
            // 
            this.UserNamePathTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_AbnormalParts, "UserNamePath", true));
            this.UserNamePathTextEdit.Location = new System.Drawing.Point(163, 60);
            this.UserNamePathTextEdit.Name = "UserNamePathTextEdit";
            this.UserNamePathTextEdit.Size = new System.Drawing.Size(50, 20);
            this.UserNamePathTextEdit.StyleController = this.dataLayoutControl1;
            this.UserNamePathTextEdit.TabIndex = 6;
            // 
            // OptimizeImportParameterTextEdit
            // 
            this.OptimizeImportParameterTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_AbnormalParts, "OptimizeImportParameter", true));
            this.OptimizeImportParameterTextEdit.Location = new System.Drawing.Point(163, 84);
            this.OptimizeImportParameterTextEdit.Name = "OptimizeImportParameterTextEdit";
            this.OptimizeImportParameterTextEdit.Size = new System.Drawing.Size(50, 20);
            this.OptimizeImportParameterTextEdit.StyleController = this.dataLayoutControl1;
            this.OptimizeImportParameterTextEdit.TabIndex = 7;
            // 
            // DescriptionTextEdit
            // 
            this.DescriptionTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_AbnormalParts, "Description", true));
            this.DescriptionTextEdit.Location = new System.Drawing.Point(22, 74);
            this.DescriptionTextEdit.Name = "DescriptionTextEdit";
            this.DescriptionTextEdit.Size = new System.Drawing.Size(267, 20);
            this.DescriptionTextEdit.StyleController = this.dataLayoutControl1;
            this.DescriptionTextEdit.TabIndex = 9;
            // 
            // IsGenerateCheckEdit
            // 
            this.IsGenerateCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_AbnormalParts, "IsGenerate", true));
            this.IsGenerateCheckEdit.Location = new System.Drawing.Point(303, 31);
            this.IsGenerateCheckEdit.Name = "IsGenerateCheckEdit";
            this.IsGenerateCheckEdit.Properties.Caption = "";
            this.IsGenerateCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.IsGenerateCheckEdit.Size = new System.Drawing.Size(259, 18);
            this.IsGenerateCheckEdit.StyleController = this.dataLayoutControl1;
            this.IsGenerateCheckEdit.TabIndex = 10;
            // 
            // SupplementNoTextEdit
            // 
            this.SupplementNoTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_AbnormalParts, "SupplementNo", true));
            this.SupplementNoTextEdit.Location = new System.Drawing.Point(22, 31);
            this.SupplementNoTextEdit.Name = "SupplementNoTextEdit";
            this.SupplementNoTextEdit.Size = new System.Drawing.Size(267, 20);
            this.SupplementNoTextEdit.StyleController = this.dataLayoutControl1;
            this.SupplementNoTextEdit.TabIndex = 11;
            // 
            // FCodeLookUpEdit
            // 
            this.FCodeLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_AbnormalParts, "FCode", true));
            this.FCodeLookUpEdit.Location = new System.Drawing.Point(303, 72);
            this.FCodeLookUpEdit.Name = "FCodeLookUpEdit";
            this.FCodeLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.FCodeLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("FCode", "FCode"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("FName", "FName")});
            this.FCodeLookUpEdit.Properties.NullText = "";
            this.FCodeLookUpEdit.Size = new System.Drawing.Size(259, 20);
            this.FCodeLookUpEdit.StyleController = this.dataLayoutControl1;
            this.FCodeLookUpEdit.TabIndex = 12;
            // 
            // ItemForIpAddress
            // 
            this.ItemForIpAddress.Control = this.IpAddressTextEdit;
            this.ItemForIpAddress.Location = new System.Drawing.Point(0, 0);
            this.ItemForIpAddress.Name = "ItemForIpAddress";
            this.ItemForIpAddress.Size = new System.Drawing.Size(205, 24);
            this.ItemForIpAddress.Text = "Ip Address";
            this.ItemForIpAddress.TextSize = new System.Drawing.Size(50, 20);
            // 
            // ItemForOptimizePath
            // 
            this.ItemForOptimizePath.Control = this.OptimizePathTextEdit;
            this.ItemForOptimizePath.Location = new System.Drawing.Point(0, 0);
            this.ItemForOptimizePath.Name = "ItemForOptimizePath";
            this.ItemForOptimizePath.Size = new System.Drawing.Size(205, 48);
            this.ItemForOptimizePath.Text = "Optimize Path";
            this.ItemForOptimizePath.TextSize = new System.Drawing.Size(50, 20);
            // 
            // ItemForUserNamePath
            // 
            this.ItemForUserNamePath.Control = this.UserNamePathTextEdit;
            this.ItemForUserNamePath.Location = new System.Drawing.Point(0, 0);
            this.ItemForUserNamePath.Name = "ItemForUserNamePath";
            this.ItemForUserNamePath.Size = new System.Drawing.Size(205, 72);
            this.ItemForUserNamePath.Text = "User Name Path";
            this.ItemForUserNamePath.TextSize = new System.Drawing.Size(50, 20);
            // 
            // ItemForOptimizeImportParameter
            // 
            this.ItemForOptimizeImportParameter.Control = this.OptimizeImportParameterTextEdit;
            this.ItemForOptimizeImportParameter.Location = new System.Drawing.Point(0, 0);
            this.ItemForOptimizeImportParameter.Name = "ItemForOptimizeImportParameter";
            this.ItemForOptimizeImportParameter.Size = new System.Drawing.Size(205, 96);
            this.ItemForOptimizeImportParameter.Text = "Optimize Import Parameter";
            this.ItemForOptimizeImportParameter.TextSize = new System.Drawing.Size(50, 20);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(584, 113);
            this.Root.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AllowDrawBackground = false;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForSupplementNo,
            this.ItemForDescription,
            this.ItemForIsGenerate,
            this.ItemForFCode,
            this.emptySpaceItem1,
            this.emptySpaceItem2,
            this.emptySpaceItem3});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "autoGeneratedGroup0";
            this.layoutControlGroup1.Size = new System.Drawing.Size(564, 93);
            // 
            // ItemForSupplementNo
            // 
            this.ItemForSupplementNo.Control = this.SupplementNoTextEdit;
            this.ItemForSupplementNo.Location = new System.Drawing.Point(10, 0);
            this.ItemForSupplementNo.Name = "ItemForSupplementNo";
            this.ItemForSupplementNo.Size = new System.Drawing.Size(271, 43);
            this.ItemForSupplementNo.Text = "Supplement No";
            this.ItemForSupplementNo.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForSupplementNo.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForSupplementNo.TextSize = new System.Drawing.Size(85, 14);
            this.ItemForSupplementNo.TextToControlDistance = 5;
            // 
            // ItemForDescription
            // 
            this.ItemForDescription.Control = this.DescriptionTextEdit;
            this.ItemForDescription.Location = new System.Drawing.Point(10, 43);
            this.ItemForDescription.Name = "ItemForDescription";
            this.ItemForDescription.Size = new System.Drawing.Size(271, 50);
            this.ItemForDescription.Text = "Description";
            this.ItemForDescription.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForDescription.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForDescription.TextSize = new System.Drawing.Size(60, 14);
            this.ItemForDescription.TextToControlDistance = 5;
            // 
            // ItemForIsGenerate
            // 
            this.ItemForIsGenerate.Control = this.IsGenerateCheckEdit;
            this.ItemForIsGenerate.Location = new System.Drawing.Point(291, 0);
            this.ItemForIsGenerate.Name = "ItemForIsGenerate";
            this.ItemForIsGenerate.Size = new System.Drawing.Size(263, 41);
            this.ItemForIsGenerate.Text = "Is Generate";
            this.ItemForIsGenerate.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForIsGenerate.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForIsGenerate.TextSize = new System.Drawing.Size(64, 14);
            this.ItemForIsGenerate.TextToControlDistance = 5;
            // 
            // ItemForFCode
            // 
            this.ItemForFCode.Control = this.FCodeLookUpEdit;
            this.ItemForFCode.Location = new System.Drawing.Point(291, 41);
            this.ItemForFCode.Name = "ItemForFCode";
            this.ItemForFCode.Size = new System.Drawing.Size(263, 52);
            this.ItemForFCode.Text = "FCode";
            this.ItemForFCode.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForFCode.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForFCode.TextSize = new System.Drawing.Size(34, 14);
            this.ItemForFCode.TextToControlDistance = 5;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(281, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(10, 93);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(10, 93);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(554, 0);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(10, 93);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // bindingSource_AbnormalParts
            // 
            this.bindingSource_AbnormalParts.DataSource = typeof(AbnormalPartsViewModel);
            // 
            // AbnormalPartsDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 164);
            this.Controls.Add(this.dataLayoutControl1);
            this.Controls.Add(this.simpleButton2);
            this.Controls.Add(this.Save);
            this.Name = "AbnormalPartsDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.IpAddressTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OptimizePathTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UserNamePathTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OptimizeImportParameterTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DescriptionTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsGenerateCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SupplementNoTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FCodeLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIpAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOptimizePath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForUserNamePath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOptimizeImportParameter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSupplementNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsGenerate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_AbnormalParts)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
