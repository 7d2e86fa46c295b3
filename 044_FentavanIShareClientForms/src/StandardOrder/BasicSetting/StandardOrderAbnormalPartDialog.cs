/*
 * A DevExpress dialog for editing one abnormal-part record, with editors for Code,
 * AbnormalPartName, Handler and StandardOrderOperationId bound to bindingSource1, whose item type
 * is StandardOrderAbnormalPartViewModel. The constructor stores the injected services, builds the
 * controls, then styles the form and localizes both buttons. It then starts InitBindAsync, which
 * fetches the operations in the current culture's language and fills the operation lookup. Save
 * only sets DialogResult to OK, and Close closes the form.
 */
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.StandardOrder.BasicSetting.ViewModels;
using Fentavan.StandardOrder.StandardOrderOperations;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.StandardOrder.BasicSetting
{
    public class StandardOrderAbnormalPartDialog : DevExpress.XtraEditors.XtraForm, ITransientDependency
    {
        /// <summary>
        /// Localization lookup, indexed with "Resource::Key" strings for button captions and lookup
        /// column headers.
        /// </summary>
        private readonly ILocalizationConfiguration L;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        private readonly IStandardOrderOperationsAppService _standardOrderOperationsAppService;
        private readonly IObjectMapper _objectMapper;
        public StandardOrderAbnormalPartDialog(
        ILocalizationConfiguration l,
        IApplicationConfigurationProvider applicationConfigurationProvider,
        IStandardOrderOperationsAppService standardOrderOperationsAppService,
        IObjectMapper objectMapper)
        {
            L = l;
            _applicationConfigurationProvider = applicationConfigurationProvider;
            _standardOrderOperationsAppService = standardOrderOperationsAppService;
            _objectMapper = objectMapper;
            InitializeComponent();
            this.SetFormControlsStyle("", L, "StandardOrder", "StandardOrderAbnormalPart", true, false, false, true);
            Save.Text = L["AbpUi::Save"];
            Close.Text = L["AbpUi::Close"];
            // Runs after InitializeComponent because it writes to
            // StandardOrderOperationIdLookUpEdit.Properties, which must already exist.
            InitBindAsync();
        }

        public async void InitBindAsync()
        {
            var list = await _applicationConfigurationProvider.GetApplicationLocalizationConfigurationDtoAsync();
            // Falls back to "zh-Hans" when no localization configuration comes back; otherwise
            // uses the current culture's name, such as "en".
            var StandardOrderOperationLanguageCode = list == null ? "zh-Hans" : list.CurrentCulture.CultureName;
            // The language code asks the service for operation names in that language; Items is
            // copied into a list for the loop below.
            var StandardOrderOperations = (await _standardOrderOperationsAppService.GetListAsync(new GetStandardOrderOperationsInput()
            {
                LanguageCode = StandardOrderOperationLanguageCode
            })).Items.ToList();
            List<StandardOrderOperationViewModel> standardOrderOperationViewModels = new List<StandardOrderOperationViewModel>();
            foreach (var item in StandardOrderOperations)
            {
                // An item without StandardOrderOperation still adds this empty view model, so the
                // lookup gets one row per returned item.
                StandardOrderOperationViewModel standardOrderOperationViewModel = new StandardOrderOperationViewModel();
                if (item.StandardOrderOperation != null)
                {
                    standardOrderOperationViewModel = _objectMapper.Map<StandardOrderOperationDto, StandardOrderOperationViewModel>(item.StandardOrderOperation);
                    // The localized name, when present, replaces the OPName copied by the mapper;
                    // otherwise the mapped OPName stays.
                    if (item.SettingMultilingual != null)
                    {
                        standardOrderOperationViewModel.OPName = item.SettingMultilingual.Name;
                    }
                }
                standardOrderOperationViewModels.Add(standardOrderOperationViewModel);
            }
            // Rows show OPName in the editor, while the selected row's Id becomes EditValue and,
            // through the binding, StandardOrderOperationId.
            StandardOrderOperationIdLookUpEdit.Properties.DataSource = standardOrderOperationViewModels;
            StandardOrderOperationIdLookUpEdit.Properties.DisplayMember = "OPName";
            StandardOrderOperationIdLookUpEdit.Properties.ValueMember = "Id";
            // Clearing first leaves exactly the two columns added below in the drop-down.
            StandardOrderOperationIdLookUpEdit.Properties.Columns.Clear();
            StandardOrderOperationIdLookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("OPCode", L["StandardOrder::StandardOrderOperation:OPCode"]));
            StandardOrderOperationIdLookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("OPName", L["StandardOrder::StandardOrderMachine:StandardOrderOperationId"]));
        }

        private void Close_Click(object sender, EventArgs e)
        {
            // Closing a modal dialog without setting DialogResult makes ShowDialog return Cancel.
            this.Close();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            // On a form shown with ShowDialog, setting DialogResult closes it and ShowDialog
            // returns OK.
            DialogResult = DialogResult.OK;
        }

        private IContainer components;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        /// <summary>
        /// Public, so code outside the form can set the edited record and read it back.
        /// </summary>
        public BindingSource bindingSource1;
        private TextEdit HandlerTextEdit;
        private TextEdit CodeTextEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem ItemForHandler;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCode;
        private SimpleButton Close;
        private SimpleButton Save;
        private TextEdit AbnormalPartNameTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAbnormalPartName;
        private LookUpEdit StandardOrderOperationIdLookUpEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;

        /// <summary>
        /// components owns bindingSource1, so disposing it here also releases the binding source.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places all controls; the BeginInit and SuspendLayout calls are matched by
        /// EndInit and ResumeLayout at the end, so the property settings take effect together.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.HandlerTextEdit = new TextEdit();
            this.bindingSource1 = new BindingSource(this.components);
            this.CodeTextEdit = new TextEdit();
            this.AbnormalPartNameTextEdit = new TextEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForHandler = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForAbnormalPartName = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.Close = new SimpleButton();
            this.Save = new SimpleButton();
            this.StandardOrderOperationIdLookUpEdit = new LookUpEdit();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((ISupportInitialize)(this.HandlerTextEdit.Properties)).BeginInit();
            ((ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((ISupportInitialize)(this.CodeTextEdit.Properties)).BeginInit();
            ((ISupportInitialize)(this.AbnormalPartNameTextEdit.Properties)).BeginInit();
            ((ISupportInitialize)(this.Root)).BeginInit();
            ((ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((ISupportInitialize)(this.ItemForHandler)).BeginInit();
            ((ISupportInitialize)(this.ItemForAbnormalPartName)).BeginInit();
            ((ISupportInitialize)(this.ItemForCode)).BeginInit();
            ((ISupportInitialize)(this.StandardOrderOperationIdLookUpEdit.Properties)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.HandlerTextEdit);
            this.dataLayoutControl1.Controls.Add(this.CodeTextEdit);
            this.dataLayoutControl1.Controls.Add(this.AbnormalPartNameTextEdit);
            this.dataLayoutControl1.Controls.Add(this.StandardOrderOperationIdLookUpEdit);
            this.dataLayoutControl1.DataSource = this.bindingSource1;
            this.dataLayoutControl1.Location = new System.Drawing.Point(12, 12);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.Root = this.Root;
            this.dataLayoutControl1.Size = new System.Drawing.Size(382, 215);
            this.dataLayoutControl1.TabIndex = 0;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // HandlerTextEdit
            // 
            this.HandlerTextEdit.DataBindings.Add(new Binding("EditValue", this.bindingSource1, "Handler", true));
            this.HandlerTextEdit.Location = new System.Drawing.Point(12, 111);
            this.HandlerTextEdit.Name = "HandlerTextEdit";
            this.HandlerTextEdit.Size = new System.Drawing.Size(358, 20);
            this.HandlerTextEdit.StyleController = this.dataLayoutControl1;
            this.HandlerTextEdit.TabIndex = 4;
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(StandardOrderAbnormalPartViewModel);
            // 
            // CodeTextEdit
            // 
            this.CodeTextEdit.DataBindings.Add(new Binding("EditValue", this.bindingSource1, "Code", true));
            this.CodeTextEdit.Location = new System.Drawing.Point(12, 29);
            this.CodeTextEdit.Name = "CodeTextEdit";
            this.CodeTextEdit.Size = new System.Drawing.Size(358, 20);
            this.CodeTextEdit.StyleController = this.dataLayoutControl1;
            this.CodeTextEdit.TabIndex = 5;
            // 
            // AbnormalPartNameTextEdit
            // 
            this.AbnormalPartNameTextEdit.DataBindings.Add(new Binding("EditValue", this.bindingSource1, "AbnormalPartName", true));
            this.AbnormalPartNameTextEdit.Location = new System.Drawing.Point(12, 70);
            this.AbnormalPartNameTextEdit.Name = "AbnormalPartNameTextEdit";
            this.AbnormalPartNameTextEdit.Size = new System.Drawing.Size(358, 20);
            this.AbnormalPartNameTextEdit.StyleController = this.dataLayoutControl1;
            this.AbnormalPartNameTextEdit.TabIndex = 7;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(382, 215);
            this.Root.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AllowDrawBackground = false;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForHandler,
            this.ItemForAbnormalPartName,
            this.ItemForCode,
            this.layoutControlItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "autoGeneratedGroup0";
            this.layoutControlGroup1.Size = new System.Drawing.Size(362, 195);
            // 
            // ItemForHandler
            // 
            this.ItemForHandler.Control = this.HandlerTextEdit;
            this.ItemForHandler.Location = new System.Drawing.Point(0, 82);
            this.ItemForHandler.Name = "ItemForHandler";
            this.ItemForHandler.Size = new System.Drawing.Size(362, 41);
            this.ItemForHandler.Text = "Handler";
            this.ItemForHandler.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForHandler.TextSize = new System.Drawing.Size(157, 14);
            // 
            // ItemForAbnormalPartName
            // 
            this.ItemForAbnormalPartName.Control = this.AbnormalPartNameTextEdit;
            this.ItemForAbnormalPartName.Location = new System.Drawing.Point(0, 41);
            this.ItemForAbnormalPartName.Name = "ItemForAbnormalPartName";
            this.ItemForAbnormalPartName.Size = new System.Drawing.Size(362, 41);
            this.ItemForAbnormalPartName.Text = "Abnormal Part Name";
            this.ItemForAbnormalPartName.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForAbnormalPartName.TextSize = new System.Drawing.Size(157, 14);
            // 
            // ItemForCode
            // 
            this.ItemForCode.Control = this.CodeTextEdit;
            this.ItemForCode.Location = new System.Drawing.Point(0, 0);
            this.ItemForCode.Name = "ItemForCode";
            this.ItemForCode.Size = new System.Drawing.Size(362, 41);
            this.ItemForCode.Text = "Code";
            this.ItemForCode.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForCode.TextSize = new System.Drawing.Size(157, 14);
            // 
            // Close
            // 
            this.Close.Location = new System.Drawing.Point(306, 276);
            this.Close.Name = "Close";
            this.Close.Size = new System.Drawing.Size(75, 23);
            this.Close.TabIndex = 16;
            this.Close.Text = "simpleButton2";
            this.Close.Click += new EventHandler(this.Close_Click);
            // 
            // Save
            // 
            this.Save.Location = new System.Drawing.Point(220, 276);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(75, 23);
            this.Save.TabIndex = 15;
            this.Save.Text = "simpleButton1";
            this.Save.Click += new EventHandler(this.Save_Click);
            // 
            // StandardOrderOperationIdLookUpEdit
            // 
            this.StandardOrderOperationIdLookUpEdit.DataBindings.Add(new Binding("EditValue", this.bindingSource1, "StandardOrderOperationId", true));
            this.StandardOrderOperationIdLookUpEdit.Location = new System.Drawing.Point(12, 152);
            this.StandardOrderOperationIdLookUpEdit.Name = "StandardOrderOperationIdLookUpEdit";
            this.StandardOrderOperationIdLookUpEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.StandardOrderOperationIdLookUpEdit.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.StandardOrderOperationIdLookUpEdit.Properties.NullText = "";
            this.StandardOrderOperationIdLookUpEdit.Size = new System.Drawing.Size(358, 20);
            this.StandardOrderOperationIdLookUpEdit.StyleController = this.dataLayoutControl1;
            this.StandardOrderOperationIdLookUpEdit.TabIndex = 9;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.StandardOrderOperationIdLookUpEdit;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 123);
            this.layoutControlItem1.Name = "ItemForStandardOrderOperationId";
            this.layoutControlItem1.Size = new System.Drawing.Size(362, 72);
            this.layoutControlItem1.Text = "Standard Order Operation Id";
            this.layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(157, 14);
            // 
            // StandardOrderAbnormalPartDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(408, 315);
            this.Controls.Add(this.Close);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.dataLayoutControl1);
            this.Name = "StandardOrderAbnormalPartDialog";
            this.Text = "StandardOrderAbnormalPartDialog";
            ((ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.HandlerTextEdit.Properties)).EndInit();
            ((ISupportInitialize)(this.bindingSource1)).EndInit();
            ((ISupportInitialize)(this.CodeTextEdit.Properties)).EndInit();
            ((ISupportInitialize)(this.AbnormalPartNameTextEdit.Properties)).EndInit();
            ((ISupportInitialize)(this.Root)).EndInit();
            ((ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((ISupportInitialize)(this.ItemForHandler)).EndInit();
            ((ISupportInitialize)(this.ItemForAbnormalPartName)).EndInit();
            ((ISupportInitialize)(this.ItemForCode)).EndInit();
            ((ISupportInitialize)(this.StandardOrderOperationIdLookUpEdit.Properties)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
