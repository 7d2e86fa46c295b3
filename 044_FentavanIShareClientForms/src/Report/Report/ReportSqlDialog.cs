/*
 * A DevExpress dialog for editing one report SQL record. Its editors are bound through
 * bindingSource1 to a ReportSqlModel, so edits are written into whatever object the caller puts in
 * bindingSource1.DataSource. Save only sets DialogResult to OK, and the caller reads the edited
 * model from there. Close closes the form without setting a result. The creation-time editor is
 * bound but sits in the hidden layout items.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Report.Report.ViewModel;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;


namespace Fentavan.iShare.Client.Forms.Report.Report
{
    public class ReportSqlDialog : XtraForm, ITransientDependency
    {
        /// <summary>
        /// Localization source, used for the style call and for the button captions.
        /// </summary>
        private readonly ILocalizationConfiguration L;

        private IContainer components;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        /// <summary>
        /// Public so a caller can swap the placeholder model for the record being edited before
        /// showing the dialog.
        /// </summary>
        public BindingSource bindingSource1;
        private SimpleButton Close;
        private SimpleButton Save;
        private TextEdit NameTextEdit;
        private CheckEdit FirstNoDisplayCheckEdit;
        private CheckEdit IsSupportFunctionCheckEdit;
        private CheckEdit IsEnabledCheckEdit;
        private DateEdit CreationTimeDateEdit;
        private TextEdit FieldKeyTextEdit;
        private TextEdit SequenceNoTextEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem ItemForName;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCreationTime;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPrintReportSql;
        private DevExpress.XtraLayout.LayoutControlItem ItemForFieldKey;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPrinter;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSequenceNo;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsEnabled;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsSupportFunction;
        private DevExpress.XtraLayout.LayoutControlItem ItemForFirstNoDisplay;
        private MemoEdit PrintReportSqlTextEdit;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator2;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator3;
        private MemoEdit ReportSqlMemoEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForReportSql;
        /// <summary>
        /// Public so a caller can fill the printer lookup's items; the editor's value is bound to
        /// Printer.
        /// </summary>
        public LookUpEdit PrinterTextEdit;
        private CheckEdit CheckMultipleParameterCheckEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCheckMultipleParameter;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator4;


        public ReportSqlDialog(ILocalizationConfiguration l)
        {
            L = l;
            // Must run first, because every control field stays null until it does.
            InitializeComponent();
            this.SetFormControlsStyle("", L, "Report", "ReportSql", true, false, false, true);

            // Overrides the designer placeholder captions "simpleButton1" and "simpleButton2".
            Save.Text = L["AbpUi::Save"];
            Close.Text = L["AbpUi::Close"];
        }

        private void Close_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form closes it; no validation happens here.
            DialogResult = DialogResult.OK;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Seeds bindingSource1 with an empty ReportSqlModel with zero Guids. Until a caller
        /// replaces it, edits land in that placeholder. SequenceNo takes only whole numbers through
        /// its N0 numeric mask.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ReportSqlModel reportSqlModel = new ReportSqlModel();
            dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            NameTextEdit = new TextEdit();
            FirstNoDisplayCheckEdit = new CheckEdit();
            IsSupportFunctionCheckEdit = new CheckEdit();
            IsEnabledCheckEdit = new CheckEdit();
            CreationTimeDateEdit = new DateEdit();
            FieldKeyTextEdit = new TextEdit();
            SequenceNoTextEdit = new TextEdit();
            PrintReportSqlTextEdit = new MemoEdit();
            ReportSqlMemoEdit = new MemoEdit();
            PrinterTextEdit = new LookUpEdit();
            CheckMultipleParameterCheckEdit = new CheckEdit();
            ItemForCreationTime = new DevExpress.XtraLayout.LayoutControlItem();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            ItemForName = new DevExpress.XtraLayout.LayoutControlItem();
            ItemForPrinter = new DevExpress.XtraLayout.LayoutControlItem();
            ItemForIsEnabled = new DevExpress.XtraLayout.LayoutControlItem();
            ItemForFirstNoDisplay = new DevExpress.XtraLayout.LayoutControlItem();
            ItemForFieldKey = new DevExpress.XtraLayout.LayoutControlItem();
            ItemForSequenceNo = new DevExpress.XtraLayout.LayoutControlItem();
            ItemForPrintReportSql = new DevExpress.XtraLayout.LayoutControlItem();
            ItemForIsSupportFunction = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            simpleSeparator2 = new DevExpress.XtraLayout.SimpleSeparator();
            simpleSeparator3 = new DevExpress.XtraLayout.SimpleSeparator();
            ItemForReportSql = new DevExpress.XtraLayout.LayoutControlItem();
            ItemForCheckMultipleParameter = new DevExpress.XtraLayout.LayoutControlItem();
            Close = new SimpleButton();
            Save = new SimpleButton();
            bindingSource1 = new BindingSource(components);
            simpleSeparator4 = new DevExpress.XtraLayout.SimpleSeparator();
            ((ISupportInitialize)dataLayoutControl1).BeginInit();
            dataLayoutControl1.SuspendLayout();
            ((ISupportInitialize)NameTextEdit.Properties).BeginInit();
            ((ISupportInitialize)FirstNoDisplayCheckEdit.Properties).BeginInit();
            ((ISupportInitialize)IsSupportFunctionCheckEdit.Properties).BeginInit();
            ((ISupportInitialize)IsEnabledCheckEdit.Properties).BeginInit();
            ((ISupportInitialize)CreationTimeDateEdit.Properties.CalendarTimeProperties).BeginInit();
            ((ISupportInitialize)CreationTimeDateEdit.Properties).BeginInit();
            ((ISupportInitialize)FieldKeyTextEdit.Properties).BeginInit();
            ((ISupportInitialize)SequenceNoTextEdit.Properties).BeginInit();
            ((ISupportInitialize)PrintReportSqlTextEdit.Properties).BeginInit();
            ((ISupportInitialize)ReportSqlMemoEdit.Properties).BeginInit();
            ((ISupportInitialize)PrinterTextEdit.Properties).BeginInit();
            ((ISupportInitialize)CheckMultipleParameterCheckEdit.Properties).BeginInit();
            ((ISupportInitialize)ItemForCreationTime).BeginInit();
            ((ISupportInitialize)Root).BeginInit();
            ((ISupportInitialize)layoutControlGroup1).BeginInit();
            ((ISupportInitialize)ItemForName).BeginInit();
            ((ISupportInitialize)ItemForPrinter).BeginInit();
            ((ISupportInitialize)ItemForIsEnabled).BeginInit();
            ((ISupportInitialize)ItemForFirstNoDisplay).BeginInit();
            ((ISupportInitialize)ItemForFieldKey).BeginInit();
            ((ISupportInitialize)ItemForSequenceNo).BeginInit();
            ((ISupportInitialize)ItemForPrintReportSql).BeginInit();
            ((ISupportInitialize)ItemForIsSupportFunction).BeginInit();
            ((ISupportInitialize)emptySpaceItem2).BeginInit();
            ((ISupportInitialize)emptySpaceItem3).BeginInit();
            ((ISupportInitialize)simpleSeparator1).BeginInit();
            ((ISupportInitialize)simpleSeparator2).BeginInit();
            ((ISupportInitialize)simpleSeparator3).BeginInit();
            ((ISupportInitialize)ItemForReportSql).BeginInit();
            ((ISupportInitialize)ItemForCheckMultipleParameter).BeginInit();
            ((ISupportInitialize)bindingSource1).BeginInit();
            ((ISupportInitialize)simpleSeparator4).BeginInit();
            SuspendLayout();
            // 
            // dataLayoutControl1
            // 
            dataLayoutControl1.Controls.Add(NameTextEdit);
            dataLayoutControl1.Controls.Add(FirstNoDisplayCheckEdit);
            dataLayoutControl1.Controls.Add(IsSupportFunctionCheckEdit);
            dataLayoutControl1.Controls.Add(IsEnabledCheckEdit);
            dataLayoutControl1.Controls.Add(CreationTimeDateEdit);
            dataLayoutControl1.Controls.Add(FieldKeyTextEdit);
            dataLayoutControl1.Controls.Add(SequenceNoTextEdit);
            dataLayoutControl1.Controls.Add(PrintReportSqlTextEdit);
            dataLayoutControl1.Controls.Add(ReportSqlMemoEdit);
            dataLayoutControl1.Controls.Add(PrinterTextEdit);
            dataLayoutControl1.Controls.Add(CheckMultipleParameterCheckEdit);
            dataLayoutControl1.DataSource = bindingSource1;
            dataLayoutControl1.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { ItemForCreationTime });
            dataLayoutControl1.Location = new System.Drawing.Point(13, 12);
            dataLayoutControl1.Name = "dataLayoutControl1";
            dataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(785, 232, 650, 400);
            dataLayoutControl1.Root = Root;
            dataLayoutControl1.Size = new System.Drawing.Size(723, 479);
            dataLayoutControl1.TabIndex = 0;
            dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // NameTextEdit
            // 
            NameTextEdit.DataBindings.Add(new Binding("EditValue", bindingSource1, "Name", true));
            NameTextEdit.Location = new System.Drawing.Point(12, 29);
            NameTextEdit.Name = "NameTextEdit";
            NameTextEdit.Size = new System.Drawing.Size(347, 20);
            NameTextEdit.StyleController = dataLayoutControl1;
            NameTextEdit.TabIndex = 4;
            // 
            // FirstNoDisplayCheckEdit
            // 
            FirstNoDisplayCheckEdit.DataBindings.Add(new Binding("EditValue", bindingSource1, "FirstNoDisplay", true));
            FirstNoDisplayCheckEdit.Location = new System.Drawing.Point(145, 425);
            FirstNoDisplayCheckEdit.Name = "FirstNoDisplayCheckEdit";
            FirstNoDisplayCheckEdit.Properties.Caption = "";
            FirstNoDisplayCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            FirstNoDisplayCheckEdit.Size = new System.Drawing.Size(213, 18);
            FirstNoDisplayCheckEdit.StyleController = dataLayoutControl1;
            FirstNoDisplayCheckEdit.TabIndex = 5;
            // 
            // IsSupportFunctionCheckEdit
            // 
            IsSupportFunctionCheckEdit.DataBindings.Add(new Binding("EditValue", bindingSource1, "IsSupportFunction", true));
            IsSupportFunctionCheckEdit.Location = new System.Drawing.Point(512, 425);
            IsSupportFunctionCheckEdit.Name = "IsSupportFunctionCheckEdit";
            IsSupportFunctionCheckEdit.Properties.Caption = "";
            IsSupportFunctionCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            IsSupportFunctionCheckEdit.Size = new System.Drawing.Size(199, 18);
            IsSupportFunctionCheckEdit.StyleController = dataLayoutControl1;
            IsSupportFunctionCheckEdit.TabIndex = 6;
            // 
            // IsEnabledCheckEdit
            // 
            IsEnabledCheckEdit.DataBindings.Add(new Binding("EditValue", bindingSource1, "IsEnabled", true));
            IsEnabledCheckEdit.Location = new System.Drawing.Point(145, 448);
            IsEnabledCheckEdit.Name = "IsEnabledCheckEdit";
            IsEnabledCheckEdit.Properties.Caption = "";
            IsEnabledCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            IsEnabledCheckEdit.Size = new System.Drawing.Size(213, 18);
            IsEnabledCheckEdit.StyleController = dataLayoutControl1;
            IsEnabledCheckEdit.TabIndex = 7;
            // 
            // CreationTimeDateEdit
            // 
            CreationTimeDateEdit.DataBindings.Add(new Binding("EditValue", bindingSource1, "CreationTime", true));
            CreationTimeDateEdit.EditValue = null;
            CreationTimeDateEdit.Location = new System.Drawing.Point(12, 70);
            CreationTimeDateEdit.Name = "CreationTimeDateEdit";
            CreationTimeDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            CreationTimeDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            CreationTimeDateEdit.Size = new System.Drawing.Size(406, 20);
            CreationTimeDateEdit.StyleController = dataLayoutControl1;
            CreationTimeDateEdit.TabIndex = 8;
            // 
            // FieldKeyTextEdit
            // 
            FieldKeyTextEdit.DataBindings.Add(new Binding("EditValue", bindingSource1, "FieldKey", true));
            FieldKeyTextEdit.Location = new System.Drawing.Point(380, 29);
            FieldKeyTextEdit.Name = "FieldKeyTextEdit";
            FieldKeyTextEdit.Size = new System.Drawing.Size(331, 20);
            FieldKeyTextEdit.StyleController = dataLayoutControl1;
            FieldKeyTextEdit.TabIndex = 10;
            // 
            // SequenceNoTextEdit
            // 
            SequenceNoTextEdit.DataBindings.Add(new Binding("EditValue", bindingSource1, "SequenceNo", true));
            SequenceNoTextEdit.Location = new System.Drawing.Point(380, 70);
            SequenceNoTextEdit.Name = "SequenceNoTextEdit";
            SequenceNoTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            SequenceNoTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            SequenceNoTextEdit.Properties.Mask.EditMask = "N0";
            SequenceNoTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            SequenceNoTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            SequenceNoTextEdit.Size = new System.Drawing.Size(331, 20);
            SequenceNoTextEdit.StyleController = dataLayoutControl1;
            SequenceNoTextEdit.TabIndex = 12;
            // 
            // PrintReportSqlTextEdit
            // 
            PrintReportSqlTextEdit.DataBindings.Add(new Binding("EditValue", bindingSource1, "PrintReportSql", true));
            PrintReportSqlTextEdit.Location = new System.Drawing.Point(12, 245);
            PrintReportSqlTextEdit.Name = "PrintReportSqlTextEdit";
            PrintReportSqlTextEdit.Size = new System.Drawing.Size(699, 176);
            PrintReportSqlTextEdit.StyleController = dataLayoutControl1;
            PrintReportSqlTextEdit.TabIndex = 9;
            // 
            // ReportSqlMemoEdit
            // 
            ReportSqlMemoEdit.DataBindings.Add(new Binding("EditValue", bindingSource1, "ReportSql", true));
            ReportSqlMemoEdit.Location = new System.Drawing.Point(12, 111);
            ReportSqlMemoEdit.Name = "ReportSqlMemoEdit";
            ReportSqlMemoEdit.Size = new System.Drawing.Size(699, 113);
            ReportSqlMemoEdit.StyleController = dataLayoutControl1;
            ReportSqlMemoEdit.TabIndex = 13;
            // 
            // PrinterTextEdit
            // 
            PrinterTextEdit.DataBindings.Add(new Binding("EditValue", bindingSource1, "Printer", true));
            PrinterTextEdit.Location = new System.Drawing.Point(12, 70);
            PrinterTextEdit.Name = "PrinterTextEdit";
            PrinterTextEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            PrinterTextEdit.Properties.NullText = "";
            PrinterTextEdit.Size = new System.Drawing.Size(347, 20);
            PrinterTextEdit.StyleController = dataLayoutControl1;
            PrinterTextEdit.TabIndex = 11;
            // 
            // CheckMultipleParameterCheckEdit
            // 
            CheckMultipleParameterCheckEdit.DataBindings.Add(new Binding("EditValue", bindingSource1, "CheckMultipleParameter", true));
            CheckMultipleParameterCheckEdit.Location = new System.Drawing.Point(512, 448);
            CheckMultipleParameterCheckEdit.Name = "CheckMultipleParameterCheckEdit";
            CheckMultipleParameterCheckEdit.Properties.Caption = "";
            CheckMultipleParameterCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            CheckMultipleParameterCheckEdit.Size = new System.Drawing.Size(199, 18);
            CheckMultipleParameterCheckEdit.StyleController = dataLayoutControl1;
            CheckMultipleParameterCheckEdit.TabIndex = 6;
            // 
            // ItemForCreationTime
            // 
            ItemForCreationTime.Control = CreationTimeDateEdit;
            ItemForCreationTime.Location = new System.Drawing.Point(0, 41);
            ItemForCreationTime.Name = "ItemForCreationTime";
            ItemForCreationTime.Size = new System.Drawing.Size(410, 41);
            ItemForCreationTime.Text = "Creation Time";
            ItemForCreationTime.TextLocation = DevExpress.Utils.Locations.Top;
            ItemForCreationTime.TextSize = new System.Drawing.Size(108, 14);
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlGroup1 });
            Root.Name = "Root";
            Root.Size = new System.Drawing.Size(723, 479);
            Root.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.AllowDrawBackground = false;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                ItemForName,
                ItemForPrinter,
                ItemForIsEnabled,
                ItemForFirstNoDisplay,
                ItemForFieldKey,
                ItemForSequenceNo,
                ItemForPrintReportSql,
                ItemForIsSupportFunction,
                emptySpaceItem2,
                emptySpaceItem3,
                simpleSeparator1,
                simpleSeparator2,
                simpleSeparator3,
                ItemForReportSql,
                ItemForCheckMultipleParameter,
                simpleSeparator4});
            layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup1.Name = "autoGeneratedGroup0";
            layoutControlGroup1.Size = new System.Drawing.Size(703, 459);
            // 
            // ItemForName
            // 
            ItemForName.Control = NameTextEdit;
            ItemForName.Location = new System.Drawing.Point(0, 0);
            ItemForName.Name = "ItemForName";
            ItemForName.Size = new System.Drawing.Size(351, 41);
            ItemForName.Text = "Name";
            ItemForName.TextLocation = DevExpress.Utils.Locations.Top;
            ItemForName.TextSize = new System.Drawing.Size(130, 14);
            // 
            // ItemForPrinter
            // 
            ItemForPrinter.Control = PrinterTextEdit;
            ItemForPrinter.Location = new System.Drawing.Point(0, 41);
            ItemForPrinter.Name = "ItemForPrinter";
            ItemForPrinter.Size = new System.Drawing.Size(351, 41);
            ItemForPrinter.Text = "Printer";
            ItemForPrinter.TextLocation = DevExpress.Utils.Locations.Top;
            ItemForPrinter.TextSize = new System.Drawing.Size(130, 14);
            // 
            // ItemForIsEnabled
            // 
            ItemForIsEnabled.Control = IsEnabledCheckEdit;
            ItemForIsEnabled.Location = new System.Drawing.Point(0, 436);
            ItemForIsEnabled.Name = "ItemForIsEnabled";
            ItemForIsEnabled.Size = new System.Drawing.Size(350, 22);
            ItemForIsEnabled.Text = "Is Enabled";
            ItemForIsEnabled.TextSize = new System.Drawing.Size(130, 14);
            // 
            // ItemForFirstNoDisplay
            // 
            ItemForFirstNoDisplay.Control = FirstNoDisplayCheckEdit;
            ItemForFirstNoDisplay.Location = new System.Drawing.Point(0, 413);
            ItemForFirstNoDisplay.Name = "ItemForFirstNoDisplay";
            ItemForFirstNoDisplay.Size = new System.Drawing.Size(350, 22);
            ItemForFirstNoDisplay.Text = "First No Display";
            ItemForFirstNoDisplay.TextSize = new System.Drawing.Size(130, 14);
            // 
            // ItemForFieldKey
            // 
            ItemForFieldKey.Control = FieldKeyTextEdit;
            ItemForFieldKey.Location = new System.Drawing.Point(368, 0);
            ItemForFieldKey.Name = "ItemForFieldKey";
            ItemForFieldKey.Size = new System.Drawing.Size(335, 41);
            ItemForFieldKey.Text = "Field Key";
            ItemForFieldKey.TextLocation = DevExpress.Utils.Locations.Top;
            ItemForFieldKey.TextSize = new System.Drawing.Size(130, 14);
            // 
            // ItemForSequenceNo
            // 
            ItemForSequenceNo.Control = SequenceNoTextEdit;
            ItemForSequenceNo.Location = new System.Drawing.Point(368, 41);
            ItemForSequenceNo.Name = "ItemForSequenceNo";
            ItemForSequenceNo.Size = new System.Drawing.Size(335, 41);
            ItemForSequenceNo.Text = "Sequence No";
            ItemForSequenceNo.TextLocation = DevExpress.Utils.Locations.Top;
            ItemForSequenceNo.TextSize = new System.Drawing.Size(130, 14);
            // 
            // ItemForPrintReportSql
            // 
            ItemForPrintReportSql.Control = PrintReportSqlTextEdit;
            ItemForPrintReportSql.Location = new System.Drawing.Point(0, 216);
            ItemForPrintReportSql.Name = "ItemForPrintReportSql";
            ItemForPrintReportSql.Size = new System.Drawing.Size(703, 197);
            ItemForPrintReportSql.Text = "Print Report Sql";
            ItemForPrintReportSql.TextLocation = DevExpress.Utils.Locations.Top;
            ItemForPrintReportSql.TextSize = new System.Drawing.Size(130, 14);
            // 
            // ItemForIsSupportFunction
            // 
            ItemForIsSupportFunction.Control = IsSupportFunctionCheckEdit;
            ItemForIsSupportFunction.Location = new System.Drawing.Point(367, 413);
            ItemForIsSupportFunction.Name = "ItemForIsSupportFunction";
            ItemForIsSupportFunction.Size = new System.Drawing.Size(336, 22);
            ItemForIsSupportFunction.Text = "Is Support Function";
            ItemForIsSupportFunction.TextSize = new System.Drawing.Size(130, 14);
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.AllowHotTrack = false;
            emptySpaceItem2.Location = new System.Drawing.Point(351, 0);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new System.Drawing.Size(17, 82);
            emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            emptySpaceItem3.AllowHotTrack = false;
            emptySpaceItem3.Location = new System.Drawing.Point(350, 413);
            emptySpaceItem3.Name = "emptySpaceItem3";
            emptySpaceItem3.Size = new System.Drawing.Size(17, 45);
            emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // simpleSeparator1
            // 
            simpleSeparator1.AllowHotTrack = false;
            simpleSeparator1.Location = new System.Drawing.Point(0, 435);
            simpleSeparator1.Name = "simpleSeparator1";
            simpleSeparator1.Size = new System.Drawing.Size(350, 1);
            // 
            // simpleSeparator2
            // 
            simpleSeparator2.AllowHotTrack = false;
            simpleSeparator2.Location = new System.Drawing.Point(367, 435);
            simpleSeparator2.Name = "simpleSeparator2";
            simpleSeparator2.Size = new System.Drawing.Size(336, 1);
            // 
            // simpleSeparator3
            // 
            simpleSeparator3.AllowHotTrack = false;
            simpleSeparator3.Location = new System.Drawing.Point(0, 458);
            simpleSeparator3.Name = "simpleSeparator3";
            simpleSeparator3.Size = new System.Drawing.Size(367, 1);
            // 
            // ItemForReportSql
            // 
            ItemForReportSql.Control = ReportSqlMemoEdit;
            ItemForReportSql.Location = new System.Drawing.Point(0, 82);
            ItemForReportSql.Name = "ItemForReportSql";
            ItemForReportSql.Size = new System.Drawing.Size(703, 134);
            ItemForReportSql.StartNewLine = true;
            ItemForReportSql.Text = "Report Sql";
            ItemForReportSql.TextLocation = DevExpress.Utils.Locations.Top;
            ItemForReportSql.TextSize = new System.Drawing.Size(130, 14);
            // 
            // ItemForCheckMultipleParameter
            // 
            ItemForCheckMultipleParameter.Control = CheckMultipleParameterCheckEdit;
            ItemForCheckMultipleParameter.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            ItemForCheckMultipleParameter.CustomizationFormText = "CheckMultipleParameter";
            ItemForCheckMultipleParameter.Location = new System.Drawing.Point(367, 436);
            ItemForCheckMultipleParameter.Name = "ItemForCheckMultipleParameter";
            ItemForCheckMultipleParameter.Size = new System.Drawing.Size(336, 22);
            ItemForCheckMultipleParameter.Text = "CheckMultipleParameter";
            ItemForCheckMultipleParameter.TextSize = new System.Drawing.Size(130, 14);
            // 
            // Close
            // 
            Close.Location = new System.Drawing.Point(650, 486);
            Close.Name = "Close";
            Close.Size = new System.Drawing.Size(75, 23);
            Close.TabIndex = 4;
            Close.Text = "simpleButton2";
            Close.Click += new EventHandler(Close_Click);
            // 
            // Save
            // 
            Save.Location = new System.Drawing.Point(564, 486);
            Save.Name = "Save";
            Save.Size = new System.Drawing.Size(75, 23);
            Save.TabIndex = 3;
            Save.Text = "simpleButton1";
            Save.Click += new EventHandler(Save_Click);
            // 
            // bindingSource1
            // 
            reportSqlModel.CheckMultipleParameter = false;
            reportSqlModel.CreationTime = new DateTime(0L);
            reportSqlModel.FieldKey = null;
            reportSqlModel.FirstNoDisplay = false;
            reportSqlModel.Id = new Guid("00000000-0000-0000-0000-000000000000");
            reportSqlModel.IsEnabled = false;
            reportSqlModel.IsSupportFunction = false;
            reportSqlModel.Name = null;
            reportSqlModel.Printer = null;
            reportSqlModel.PrintReportSql = null;
            reportSqlModel.ReportId = new Guid("00000000-0000-0000-0000-000000000000");
            reportSqlModel.ReportSql = null;
            reportSqlModel.SequenceNo = 0;
            bindingSource1.DataSource = reportSqlModel;
            bindingSource1.Position = 0;
            // 
            // simpleSeparator4
            // 
            simpleSeparator4.AllowHotTrack = false;
            simpleSeparator4.Location = new System.Drawing.Point(367, 458);
            simpleSeparator4.Name = "simpleSeparator4";
            simpleSeparator4.Size = new System.Drawing.Size(336, 1);
            // 
            // ReportSqlDialog
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(748, 530);
            Controls.Add(Close);
            Controls.Add(Save);
            Controls.Add(dataLayoutControl1);
            Name = "ReportSqlDialog";
            Text = "ReportSqlDialog";
            ((ISupportInitialize)dataLayoutControl1).EndInit();
            dataLayoutControl1.ResumeLayout(false);
            ((ISupportInitialize)NameTextEdit.Properties).EndInit();
            ((ISupportInitialize)FirstNoDisplayCheckEdit.Properties).EndInit();
            ((ISupportInitialize)IsSupportFunctionCheckEdit.Properties).EndInit();
            ((ISupportInitialize)IsEnabledCheckEdit.Properties).EndInit();
            ((ISupportInitialize)CreationTimeDateEdit.Properties.CalendarTimeProperties).EndInit();
            ((ISupportInitialize)CreationTimeDateEdit.Properties).EndInit();
            ((ISupportInitialize)FieldKeyTextEdit.Properties).EndInit();
            ((ISupportInitialize)SequenceNoTextEdit.Properties).EndInit();
            ((ISupportInitialize)PrintReportSqlTextEdit.Properties).EndInit();
            ((ISupportInitialize)ReportSqlMemoEdit.Properties).EndInit();
            ((ISupportInitialize)PrinterTextEdit.Properties).EndInit();
            ((ISupportInitialize)CheckMultipleParameterCheckEdit.Properties).EndInit();
            ((ISupportInitialize)ItemForCreationTime).EndInit();
            ((ISupportInitialize)Root).EndInit();
            ((ISupportInitialize)layoutControlGroup1).EndInit();
            ((ISupportInitialize)ItemForName).EndInit();
            ((ISupportInitialize)ItemForPrinter).EndInit();
            ((ISupportInitialize)ItemForIsEnabled).EndInit();
            ((ISupportInitialize)ItemForFirstNoDisplay).EndInit();
            ((ISupportInitialize)ItemForFieldKey).EndInit();
            ((ISupportInitialize)ItemForSequenceNo).EndInit();
            ((ISupportInitialize)ItemForPrintReportSql).EndInit();
            ((ISupportInitialize)ItemForIsSupportFunction).EndInit();
            ((ISupportInitialize)emptySpaceItem2).EndInit();
            ((ISupportInitialize)emptySpaceItem3).EndInit();
            ((ISupportInitialize)simpleSeparator1).EndInit();
            ((ISupportInitialize)simpleSeparator2).EndInit();
            ((ISupportInitialize)simpleSeparator3).EndInit();
            ((ISupportInitialize)ItemForReportSql).EndInit();
            ((ISupportInitialize)ItemForCheckMultipleParameter).EndInit();
            ((ISupportInitialize)bindingSource1).EndInit();
            ((ISupportInitialize)simpleSeparator4).EndInit();
            ResumeLayout(false);
        }
    }
}
