/*
 * Shows a dialog for editing CSV optimization settings. The constructor builds the DevExpress
 * editors, starts an asynchronous load that fetches the settings from the app service, maps them
 * to a view model and places it in bindingSource1, then adds bottom-line drawing to the check-box
 * rows. Each editor binds one view-model property through bindingSource1, so edits go straight
 * into that model. Save does not persist anything: it only returns OK once validation passes, and
 * the edited model stays reachable through the public bindingSource1.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Optimization.CsvOptimize.ViewModel;
using Fentavan.iShare.Client.Forms.Shared;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.Optimization.Settings;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.Optimization.CsvOptimize
{
    public class CSVOptimizeSettingDialog : DevExpress.XtraEditors.XtraForm, ITransientDependency
    {
        /// <summary>
        /// Localization lookup indexed by "resource::key" strings, used for button captions and
        /// form styling.
        /// </summary>
        private readonly ILocalizationConfiguration L;
        private IOptimizationSettingsAppService _optimizationSettingsAppService;
        private readonly IObjectMapper _objectMapper;

        private IContainer components;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private LayoutControlGroup Root;
        private DevExpress.XtraEditors.TextEdit CuttingRuleTextEdit;
        private DevExpress.XtraEditors.CheckEdit IsDeleteMdbFileCheckEdit;
        private DevExpress.XtraEditors.CheckEdit IsDockMaterialCheckEdit;
        private DevExpress.XtraEditors.CheckEdit ExportXlsxCheckEdit;
        private DevExpress.XtraEditors.CheckEdit ExportXlsCheckEdit;
        private DevExpress.XtraEditors.CheckEdit ExportMdbCheckEdit;
        private DevExpress.XtraEditors.TextEdit SawPathTextEdit;
        private DevExpress.XtraEditors.TextEdit OptimizeImportParameterTextEdit;
        private DevExpress.XtraEditors.TextEdit UserNamePathTextEdit;
        private DevExpress.XtraEditors.TextEdit OptimizePathTextEdit;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem ItemForIsDeleteMdbFile;
        private LayoutControlItem ItemForExportXlsx;
        private LayoutControlItem ItemForExportMdb;
        private LayoutControlItem ItemForOptimizePath;
        private LayoutControlItem ItemForUserNamePath;
        private LayoutControlItem ItemForSawPath;
        private LayoutControlItem ItemForOptimizeImportParameter;
        private LayoutControlItem ItemForSawType;
        private LayoutControlItem ItemForCuttingRule;
        private LayoutControlItem ItemForIsDockMaterial;
        private LayoutControlItem ItemForExportXls;
        private EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.SimpleButton Close;
        private DevExpress.XtraEditors.SimpleButton Save;
        private EmptySpaceItem emptySpaceItem2;
        /// <summary>
        /// Public, so code that opens the dialog can read the edited view model after it returns
        /// OK.
        /// </summary>
        public BindingSource bindingSource1;
        /// <summary>
        /// A combo box despite its name, offering the two fixed entries set in InitializeComponent.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit SawTypeTextEdit;

        public CSVOptimizeSettingDialog(
            ILocalizationConfiguration l,
            IOptimizationSettingsAppService optimizationSettingsAppService,
            IObjectMapper objectMapper)
        {
            L = l;
            _optimizationSettingsAppService = optimizationSettingsAppService;
            _objectMapper = objectMapper;
            // Must run first, because InitBindAsync and CustomDrawBottomLine both use controls
            // created here.
            InitializeComponent();
            // Not awaited, so the constructor returns before the data arrives and the editors stay
            // empty until the service call completes.
            InitBindAsync();
            CustomDrawBottomLine();
        }

        private async void InitBindAsync()
        {
            Save.Text = L["AbpUi::Save"];
            Close.Text = L["AbpUi::Close"];

            this.SetFormControlsStyle(string.Empty, L, "ProductionScheduling", "OptimizeSetting", true, false, false, true);

            var model = await _optimizationSettingsAppService.GetCSVOptimizationSettingAsync();
            var viewModel = _objectMapper.Map<CSVOptimizeSettingDto, CSVOptimizeSettingViewModel>(model);
            // The designer set DataSource to the view-model type so the bindings could be built
            // before any data existed; assigning the instance here fills every bound editor.
            bindingSource1.DataSource = viewModel;
        }

        private void Save_Click(object sender, EventArgs e)
        {
            // If validation fails, DialogResult is left unchanged and the dialog stays open.
            if (DataLayoutControlHelper.ValidationConrol(dataLayoutControl1))
            {
                DialogResult = DialogResult.OK;
            }
        }

        private void Close_Click(object sender, EventArgs e)
        {
            // base is needed because the button field named Close hides the form's Close method.
            base.Close();
        }

        public void CustomDrawBottomLine()
        {

            // The group holds the five CheckEdit rows, the six text and combo rows and two empty
            // spacers; only the CheckEdit rows get the handler.
            foreach (LayoutControlItem item in layoutControlGroup1.Items)
            {
                if (item.Control is DevExpress.XtraEditors.CheckEdit)
                {
                    item.CustomDraw += LayoutControlExtension.CustomDrawBottomLine;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components owns bindingSource1, so disposing it also releases the binding source.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            CuttingRuleTextEdit = new DevExpress.XtraEditors.TextEdit();
            IsDeleteMdbFileCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            IsDockMaterialCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            ExportXlsxCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            ExportXlsCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            ExportMdbCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            SawPathTextEdit = new DevExpress.XtraEditors.TextEdit();
            OptimizeImportParameterTextEdit = new DevExpress.XtraEditors.TextEdit();
            UserNamePathTextEdit = new DevExpress.XtraEditors.TextEdit();
            OptimizePathTextEdit = new DevExpress.XtraEditors.TextEdit();
            Root = new LayoutControlGroup();
            layoutControlGroup1 = new LayoutControlGroup();
            ItemForIsDeleteMdbFile = new LayoutControlItem();
            ItemForExportXlsx = new LayoutControlItem();
            ItemForExportMdb = new LayoutControlItem();
            ItemForOptimizePath = new LayoutControlItem();
            ItemForUserNamePath = new LayoutControlItem();
            ItemForSawPath = new LayoutControlItem();
            ItemForOptimizeImportParameter = new LayoutControlItem();
            ItemForSawType = new LayoutControlItem();
            ItemForCuttingRule = new LayoutControlItem();
            ItemForIsDockMaterial = new LayoutControlItem();
            ItemForExportXls = new LayoutControlItem();
            emptySpaceItem1 = new EmptySpaceItem();
            emptySpaceItem2 = new EmptySpaceItem();
            Close = new DevExpress.XtraEditors.SimpleButton();
            Save = new DevExpress.XtraEditors.SimpleButton();
            bindingSource1 = new BindingSource(components);
            SawTypeTextEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            ((ISupportInitialize)dataLayoutControl1).BeginInit();
            dataLayoutControl1.SuspendLayout();
            ((ISupportInitialize)CuttingRuleTextEdit.Properties).BeginInit();
            ((ISupportInitialize)IsDeleteMdbFileCheckEdit.Properties).BeginInit();
            ((ISupportInitialize)IsDockMaterialCheckEdit.Properties).BeginInit();
            ((ISupportInitialize)ExportXlsxCheckEdit.Properties).BeginInit();
            ((ISupportInitialize)ExportXlsCheckEdit.Properties).BeginInit();
            ((ISupportInitialize)ExportMdbCheckEdit.Properties).BeginInit();
            ((ISupportInitialize)SawPathTextEdit.Properties).BeginInit();
            ((ISupportInitialize)OptimizeImportParameterTextEdit.Properties).BeginInit();
            ((ISupportInitialize)UserNamePathTextEdit.Properties).BeginInit();
            ((ISupportInitialize)OptimizePathTextEdit.Properties).BeginInit();
            ((ISupportInitialize)Root).BeginInit();
            ((ISupportInitialize)layoutControlGroup1).BeginInit();
            ((ISupportInitialize)ItemForIsDeleteMdbFile).BeginInit();
            ((ISupportInitialize)ItemForExportXlsx).BeginInit();
            ((ISupportInitialize)ItemForExportMdb).BeginInit();
            ((ISupportInitialize)ItemForOptimizePath).BeginInit();
            ((ISupportInitialize)ItemForUserNamePath).BeginInit();
            ((ISupportInitialize)ItemForSawPath).BeginInit();
            ((ISupportInitialize)ItemForOptimizeImportParameter).BeginInit();
            ((ISupportInitialize)ItemForSawType).BeginInit();
            ((ISupportInitialize)ItemForCuttingRule).BeginInit();
            ((ISupportInitialize)ItemForIsDockMaterial).BeginInit();
            ((ISupportInitialize)ItemForExportXls).BeginInit();
            ((ISupportInitialize)emptySpaceItem1).BeginInit();
            ((ISupportInitialize)emptySpaceItem2).BeginInit();
            ((ISupportInitialize)bindingSource1).BeginInit();
            ((ISupportInitialize)SawTypeTextEdit.Properties).BeginInit();
            SuspendLayout();
            // 
            // dataLayoutControl1
            // 
            dataLayoutControl1.Controls.Add(CuttingRuleTextEdit);
            dataLayoutControl1.Controls.Add(IsDeleteMdbFileCheckEdit);
            dataLayoutControl1.Controls.Add(IsDockMaterialCheckEdit);
            dataLayoutControl1.Controls.Add(ExportXlsxCheckEdit);
            dataLayoutControl1.Controls.Add(ExportXlsCheckEdit);
            dataLayoutControl1.Controls.Add(ExportMdbCheckEdit);
            dataLayoutControl1.Controls.Add(SawPathTextEdit);
            dataLayoutControl1.Controls.Add(OptimizeImportParameterTextEdit);
            dataLayoutControl1.Controls.Add(UserNamePathTextEdit);
            dataLayoutControl1.Controls.Add(OptimizePathTextEdit);
            dataLayoutControl1.Controls.Add(SawTypeTextEdit);
            dataLayoutControl1.DataSource = bindingSource1;
            dataLayoutControl1.Location = new Point(12, 2);
            dataLayoutControl1.Name = "dataLayoutControl1";
            dataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(616, 0, 650, 400);
            dataLayoutControl1.Padding = new Padding(10);
            dataLayoutControl1.Root = Root;
            dataLayoutControl1.Size = new Size(555, 228);
            dataLayoutControl1.TabIndex = 0;
            dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // CuttingRuleTextEdit
            // 
            CuttingRuleTextEdit.DataBindings.Add(new Binding("EditValue", bindingSource1, "CuttingRule", true));
            CuttingRuleTextEdit.Location = new Point(288, 106);
            CuttingRuleTextEdit.Name = "CuttingRuleTextEdit";
            CuttingRuleTextEdit.Size = new Size(260, 20);
            CuttingRuleTextEdit.StyleController = dataLayoutControl1;
            CuttingRuleTextEdit.TabIndex = 5;
            // 
            // IsDeleteMdbFileCheckEdit
            // 
            IsDeleteMdbFileCheckEdit.DataBindings.Add(new Binding("EditValue", bindingSource1, "IsDeleteMdbFile", true));
            IsDeleteMdbFileCheckEdit.Location = new Point(158, 130);
            IsDeleteMdbFileCheckEdit.Name = "IsDeleteMdbFileCheckEdit";
            IsDeleteMdbFileCheckEdit.Properties.Caption = "";
            IsDeleteMdbFileCheckEdit.Properties.GlyphAlignment = HorzAlignment.Default;
            IsDeleteMdbFileCheckEdit.Size = new Size(116, 18);
            IsDeleteMdbFileCheckEdit.StyleController = dataLayoutControl1;
            IsDeleteMdbFileCheckEdit.TabIndex = 7;
            // 
            // IsDockMaterialCheckEdit
            // 
            IsDockMaterialCheckEdit.DataBindings.Add(new Binding("EditValue", bindingSource1, "IsDockMaterial", true));
            IsDockMaterialCheckEdit.Location = new Point(439, 130);
            IsDockMaterialCheckEdit.Name = "IsDockMaterialCheckEdit";
            IsDockMaterialCheckEdit.Properties.Caption = "";
            IsDockMaterialCheckEdit.Properties.GlyphAlignment = HorzAlignment.Default;
            IsDockMaterialCheckEdit.Size = new Size(109, 18);
            IsDockMaterialCheckEdit.StyleController = dataLayoutControl1;
            IsDockMaterialCheckEdit.TabIndex = 8;
            // 
            // ExportXlsxCheckEdit
            // 
            ExportXlsxCheckEdit.DataBindings.Add(new Binding("EditValue", bindingSource1, "ExportXlsx", true));
            ExportXlsxCheckEdit.Location = new Point(158, 152);
            ExportXlsxCheckEdit.Name = "ExportXlsxCheckEdit";
            ExportXlsxCheckEdit.Properties.Caption = "";
            ExportXlsxCheckEdit.Properties.GlyphAlignment = HorzAlignment.Default;
            ExportXlsxCheckEdit.Size = new Size(116, 18);
            ExportXlsxCheckEdit.StyleController = dataLayoutControl1;
            ExportXlsxCheckEdit.TabIndex = 9;
            // 
            // ExportXlsCheckEdit
            // 
            ExportXlsCheckEdit.DataBindings.Add(new Binding("EditValue", bindingSource1, "ExportXls", true));
            ExportXlsCheckEdit.Location = new Point(439, 152);
            ExportXlsCheckEdit.Name = "ExportXlsCheckEdit";
            ExportXlsCheckEdit.Properties.Caption = "";
            ExportXlsCheckEdit.Properties.GlyphAlignment = HorzAlignment.Default;
            ExportXlsCheckEdit.Size = new Size(109, 18);
            ExportXlsCheckEdit.StyleController = dataLayoutControl1;
            ExportXlsCheckEdit.TabIndex = 10;
            // 
            // ExportMdbCheckEdit
            // 
            ExportMdbCheckEdit.DataBindings.Add(new Binding("EditValue", bindingSource1, "ExportMdb", true));
            ExportMdbCheckEdit.Location = new Point(158, 174);
            ExportMdbCheckEdit.Name = "ExportMdbCheckEdit";
            ExportMdbCheckEdit.Properties.Caption = "";
            ExportMdbCheckEdit.Properties.GlyphAlignment = HorzAlignment.Default;
            ExportMdbCheckEdit.Size = new Size(390, 18);
            ExportMdbCheckEdit.StyleController = dataLayoutControl1;
            ExportMdbCheckEdit.TabIndex = 11;
            // 
            // SawPathTextEdit
            // 
            SawPathTextEdit.DataBindings.Add(new Binding("EditValue", bindingSource1, "SawPath", true));
            SawPathTextEdit.Location = new Point(7, 65);
            SawPathTextEdit.Name = "SawPathTextEdit";
            SawPathTextEdit.Size = new Size(267, 20);
            SawPathTextEdit.StyleController = dataLayoutControl1;
            SawPathTextEdit.TabIndex = 12;
            // 
            // OptimizeImportParameterTextEdit
            // 
            OptimizeImportParameterTextEdit.DataBindings.Add(new Binding("EditValue", bindingSource1, "OptimizeImportParameter", true));
            OptimizeImportParameterTextEdit.Location = new Point(288, 65);
            OptimizeImportParameterTextEdit.Name = "OptimizeImportParameterTextEdit";
            OptimizeImportParameterTextEdit.Size = new Size(260, 20);
            OptimizeImportParameterTextEdit.StyleController = dataLayoutControl1;
            OptimizeImportParameterTextEdit.TabIndex = 13;
            // 
            // UserNamePathTextEdit
            // 
            UserNamePathTextEdit.DataBindings.Add(new Binding("EditValue", bindingSource1, "UserNamePath", true));
            UserNamePathTextEdit.Location = new Point(288, 24);
            UserNamePathTextEdit.Name = "UserNamePathTextEdit";
            UserNamePathTextEdit.Size = new Size(260, 20);
            UserNamePathTextEdit.StyleController = dataLayoutControl1;
            UserNamePathTextEdit.TabIndex = 14;
            // 
            // OptimizePathTextEdit
            // 
            OptimizePathTextEdit.DataBindings.Add(new Binding("EditValue", bindingSource1, "OptimizePath", true));
            OptimizePathTextEdit.Location = new Point(7, 24);
            OptimizePathTextEdit.Name = "OptimizePathTextEdit";
            OptimizePathTextEdit.Size = new Size(267, 20);
            OptimizePathTextEdit.StyleController = dataLayoutControl1;
            OptimizePathTextEdit.TabIndex = 15;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new BaseLayoutItem[] { layoutControlGroup1 });
            Root.Name = "Root";
            Root.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            Root.Size = new Size(555, 228);
            Root.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.AllowDrawBackground = false;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] {
                ItemForIsDeleteMdbFile,
                ItemForExportXlsx,
                ItemForExportMdb,
                ItemForOptimizePath,
                ItemForUserNamePath,
                ItemForSawPath,
                ItemForOptimizeImportParameter,
                ItemForSawType,
                ItemForCuttingRule,
                ItemForIsDockMaterial,
                ItemForExportXls,
                emptySpaceItem1,
                emptySpaceItem2 });
            layoutControlGroup1.Location = new Point(0, 0);
            layoutControlGroup1.Name = "autoGeneratedGroup0";
            layoutControlGroup1.Size = new Size(545, 218);
            // 
            // ItemForIsDeleteMdbFile
            // 
            ItemForIsDeleteMdbFile.Control = IsDeleteMdbFileCheckEdit;
            ItemForIsDeleteMdbFile.Location = new Point(0, 123);
            ItemForIsDeleteMdbFile.Name = "ItemForIsDeleteMdbFile";
            ItemForIsDeleteMdbFile.Size = new Size(271, 22);
            ItemForIsDeleteMdbFile.Text = "Is Delete Mdb File";
            ItemForIsDeleteMdbFile.TextSize = new Size(148, 14);
            // 
            // ItemForExportXlsx
            // 
            ItemForExportXlsx.Control = ExportXlsxCheckEdit;
            ItemForExportXlsx.Location = new Point(0, 145);
            ItemForExportXlsx.Name = "ItemForExportXlsx";
            ItemForExportXlsx.Size = new Size(271, 22);
            ItemForExportXlsx.Text = "Export Xlsx";
            ItemForExportXlsx.TextSize = new Size(148, 14);
            // 
            // ItemForExportMdb
            // 
            ItemForExportMdb.Control = ExportMdbCheckEdit;
            ItemForExportMdb.Location = new Point(0, 167);
            ItemForExportMdb.Name = "ItemForExportMdb";
            ItemForExportMdb.Size = new Size(545, 22);
            ItemForExportMdb.Text = "Export Mdb";
            ItemForExportMdb.TextSize = new Size(148, 14);
            // 
            // ItemForOptimizePath
            // 
            ItemForOptimizePath.Control = OptimizePathTextEdit;
            ItemForOptimizePath.Location = new Point(0, 0);
            ItemForOptimizePath.Name = "ItemForOptimizePath";
            ItemForOptimizePath.Size = new Size(271, 41);
            ItemForOptimizePath.Text = "Optimize Path";
            ItemForOptimizePath.TextLocation = Locations.Top;
            ItemForOptimizePath.TextSize = new Size(148, 14);
            // 
            // ItemForUserNamePath
            // 
            ItemForUserNamePath.Control = UserNamePathTextEdit;
            ItemForUserNamePath.Location = new Point(281, 0);
            ItemForUserNamePath.Name = "ItemForUserNamePath";
            ItemForUserNamePath.Size = new Size(264, 41);
            ItemForUserNamePath.Text = "User Name Path";
            ItemForUserNamePath.TextLocation = Locations.Top;
            ItemForUserNamePath.TextSize = new Size(148, 14);
            // 
            // ItemForSawPath
            // 
            ItemForSawPath.Control = SawPathTextEdit;
            ItemForSawPath.Location = new Point(0, 41);
            ItemForSawPath.Name = "ItemForSawPath";
            ItemForSawPath.Size = new Size(271, 41);
            ItemForSawPath.Text = "Saw Path";
            ItemForSawPath.TextLocation = Locations.Top;
            ItemForSawPath.TextSize = new Size(148, 14);
            // 
            // ItemForOptimizeImportParameter
            // 
            ItemForOptimizeImportParameter.Control = OptimizeImportParameterTextEdit;
            ItemForOptimizeImportParameter.Location = new Point(281, 41);
            ItemForOptimizeImportParameter.Name = "ItemForOptimizeImportParameter";
            ItemForOptimizeImportParameter.Size = new Size(264, 41);
            ItemForOptimizeImportParameter.Text = "Optimize Import Parameter";
            ItemForOptimizeImportParameter.TextLocation = Locations.Top;
            ItemForOptimizeImportParameter.TextSize = new Size(148, 14);
            // 
            // ItemForSawType
            // 
            ItemForSawType.Control = SawTypeTextEdit;
            ItemForSawType.Location = new Point(0, 82);
            ItemForSawType.Name = "ItemForSawType";
            ItemForSawType.Size = new Size(271, 41);
            ItemForSawType.Text = "Saw Type";
            ItemForSawType.TextLocation = Locations.Top;
            ItemForSawType.TextSize = new Size(148, 14);
            // 
            // ItemForCuttingRule
            // 
            ItemForCuttingRule.Control = CuttingRuleTextEdit;
            ItemForCuttingRule.Location = new Point(281, 82);
            ItemForCuttingRule.Name = "ItemForCuttingRule";
            ItemForCuttingRule.Size = new Size(264, 41);
            ItemForCuttingRule.Text = "Cutting Rule";
            ItemForCuttingRule.TextLocation = Locations.Top;
            ItemForCuttingRule.TextSize = new Size(148, 14);
            // 
            // ItemForIsDockMaterial
            // 
            ItemForIsDockMaterial.Control = IsDockMaterialCheckEdit;
            ItemForIsDockMaterial.Location = new Point(281, 123);
            ItemForIsDockMaterial.Name = "ItemForIsDockMaterial";
            ItemForIsDockMaterial.Size = new Size(264, 22);
            ItemForIsDockMaterial.Text = "Is Dock Material";
            ItemForIsDockMaterial.TextSize = new Size(148, 14);
            // 
            // ItemForExportXls
            // 
            ItemForExportXls.Control = ExportXlsCheckEdit;
            ItemForExportXls.Location = new Point(281, 145);
            ItemForExportXls.Name = "ItemForExportXls";
            ItemForExportXls.Size = new Size(264, 22);
            ItemForExportXls.Text = "Export Xls";
            ItemForExportXls.TextSize = new Size(148, 14);
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.Location = new Point(271, 0);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new Size(10, 167);
            emptySpaceItem1.TextSize = new Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.AllowHotTrack = false;
            emptySpaceItem2.Location = new Point(0, 189);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new Size(545, 29);
            emptySpaceItem2.TextSize = new Size(0, 0);
            // 
            // Close
            // 
            Close.Location = new Point(451, 236);
            Close.Name = "Close";
            Close.Size = new Size(103, 22);
            Close.TabIndex = 10;
            Close.Text = "Close";
            Close.Click += Close_Click;
            // 
            // Save
            // 
            Save.Location = new Point(331, 236);
            Save.Name = "Save";
            Save.Size = new Size(104, 22);
            Save.TabIndex = 9;
            Save.Text = "Save";
            Save.Click += Save_Click;
            // 
            // bindingSource1
            // 
            bindingSource1.DataSource = typeof(CSVOptimizeSettingViewModel);
            // 
            // SawTypeTextEdit
            // 
            SawTypeTextEdit.DataBindings.Add(new Binding("EditValue", bindingSource1, "SawType", true));
            SawTypeTextEdit.Location = new Point(7, 106);
            SawTypeTextEdit.Name = "SawTypeTextEdit";
            SawTypeTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            SawTypeTextEdit.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            SawTypeTextEdit.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo) });
            SawTypeTextEdit.Properties.Items.AddRange(new object[] {
                "CAD4",
                "CAD5" });
            SawTypeTextEdit.Properties.PopupSizeable = true;
            SawTypeTextEdit.Size = new Size(267, 20);
            SawTypeTextEdit.StyleController = dataLayoutControl1;
            SawTypeTextEdit.TabIndex = 6;
            // 
            // CSVOptimizeSettingDialog
            // 
            AutoScaleDimensions = new SizeF(7F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(582, 274);
            Controls.Add(Close);
            Controls.Add(Save);
            Controls.Add(dataLayoutControl1);
            Name = "CSVOptimizeSettingDialog";
            Padding = new Padding(10);
            Text = "CSVOptimizeSettingDialog";
            ((ISupportInitialize)dataLayoutControl1).EndInit();
            dataLayoutControl1.ResumeLayout(false);
            ((ISupportInitialize)CuttingRuleTextEdit.Properties).EndInit();
            ((ISupportInitialize)IsDeleteMdbFileCheckEdit.Properties).EndInit();
            ((ISupportInitialize)IsDockMaterialCheckEdit.Properties).EndInit();
            ((ISupportInitialize)ExportXlsxCheckEdit.Properties).EndInit();
            ((ISupportInitialize)ExportXlsCheckEdit.Properties).EndInit();
            ((ISupportInitialize)ExportMdbCheckEdit.Properties).EndInit();
            ((ISupportInitialize)SawPathTextEdit.Properties).EndInit();
            ((ISupportInitialize)OptimizeImportParameterTextEdit.Properties).EndInit();
            ((ISupportInitialize)UserNamePathTextEdit.Properties).EndInit();
            ((ISupportInitialize)OptimizePathTextEdit.Properties).EndInit();
            ((ISupportInitialize)Root).EndInit();
            ((ISupportInitialize)layoutControlGroup1).EndInit();
            ((ISupportInitialize)ItemForIsDeleteMdbFile).EndInit();
            ((ISupportInitialize)ItemForExportXlsx).EndInit();
            ((ISupportInitialize)ItemForExportMdb).EndInit();
            ((ISupportInitialize)ItemForOptimizePath).EndInit();
            ((ISupportInitialize)ItemForUserNamePath).EndInit();
            ((ISupportInitialize)ItemForSawPath).EndInit();
            ((ISupportInitialize)ItemForOptimizeImportParameter).EndInit();
            ((ISupportInitialize)ItemForSawType).EndInit();
            ((ISupportInitialize)ItemForCuttingRule).EndInit();
            ((ISupportInitialize)ItemForIsDockMaterial).EndInit();
            ((ISupportInitialize)ItemForExportXls).EndInit();
            ((ISupportInitialize)emptySpaceItem1).EndInit();
            ((ISupportInitialize)emptySpaceItem2).EndInit();
            ((ISupportInitialize)bindingSource1).EndInit();
            ((ISupportInitialize)SawTypeTextEdit.Properties).EndInit();
            ResumeLayout(false);
        }
    }
}
