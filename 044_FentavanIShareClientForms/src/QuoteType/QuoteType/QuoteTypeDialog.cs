/*
 * A DevExpress dialog for editing one quote-type record. Each editor is bound through
 * bindingSource1 to a property of QuoteTypeViewModel. The constructor stores the injected services
 * and builds the controls. Init then replaces the designer captions with localized text and fills
 * the two lookup lists. Save_Click calls no service and only sets DialogResult after validation.
 * Because bindingSource1 is public, code that opens the dialog can set and read the bound object
 * around ShowDialog.
 */
using QuoteTypeDataSourceDto = Fentavan.SplitOrder.QuoteTypeDataSources.QuoteTypeDataSourceDto;
using OrderSourceType = Fentavan.SplitOrder.Orders.OrderSourceType;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Fentavan.SplitOrder.QuoteTypes;
using Volo.Abp.Application.Dtos;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
using Fentavan.SplitOrder.QuoteTypeDataSources;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared;
using System.Collections.Generic;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.QuoteType.QuoteType.ViewModels;
using Fentavan.iShare.Client.Forms.QuoteType.QuoteTypeDataSource.ViewModels;

namespace Fentavan.iShare.Client.Forms.QuoteType.QuoteType
{
    /// <summary>
    /// Marked ITransientDependency, so ABP's container creates a new dialog on each resolve instead
    /// of sharing one form instance.
    /// </summary>
    public class QuoteTypeDialog : XtraForm, ITransientDependency
    {
        /// <summary>
        /// Localization lookup indexed with "Resource::Key" strings, such as "AbpUi::Save" or
        /// "SplitOrder::Quote:Remark".
        /// </summary>
        private ILocalizationConfiguration L;
        private IQuoteTypesAppService _quoteTypesAppService;
        private IQuoteTypeDataSourcesAppService _quoteTypeDataSourcesAppService;
        private IObjectMapper _objectMapper;
        private bool edit_flag = false;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.TextEdit QuoteTypeNameTextEdit;
        private DevExpress.XtraEditors.TextEdit RemarkTextEdit;
        private DevExpress.XtraEditors.TextEdit GroupFieldTextEdit;
        private DevExpress.XtraEditors.TextEdit QuoteTypeExpressionTextEdit;
        private DevExpress.XtraEditors.ImageComboBoxEdit QuoteComputeTypeImageComboBoxEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem ItemForQuoteTypeCode;
        private DevExpress.XtraLayout.LayoutControlItem ItemForQuoteTypeName;
        private DevExpress.XtraLayout.LayoutControlItem ItemForRemark;
        private DevExpress.XtraLayout.LayoutControlItem ItemForGroupField;
        private DevExpress.XtraLayout.LayoutControlItem ItemForQuoteTypeExpression;
        private DevExpress.XtraLayout.LayoutControlItem ItemForQuoteComputeType;
        private DevExpress.XtraLayout.LayoutControlItem ItemForQuoteTypeDataSourceId;
        private DevExpress.XtraEditors.SimpleButton Save;
        private DevExpress.XtraEditors.SimpleButton Close;
        /// <summary>
        /// Public so the opener can assign the record to edit and read the edited values back after
        /// the dialog closes.
        /// </summary>
        public System.Windows.Forms.BindingSource bindingSource1;
        /// <summary>
        /// Public lookup editor whose EditValue is the selected data source Id, written to
        /// QuoteTypeDataSourceId through the binding.
        /// </summary>
        public DevExpress.XtraEditors.LookUpEdit QuoteTypeDataSourceIdTextEdit;
        private DevExpress.XtraEditors.LookUpEdit OrderSourceTypeLookUpEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForOrderSourceType;
        public DevExpress.XtraEditors.TextEdit QuoteTypeCodeTextEdit;
        private DevExpress.XtraEditors.CheckEdit IsAfterCheckEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsAfter;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.CheckEdit IsEnableCheckEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsEnable;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator2;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;

        /// <summary>
        /// The order matters: the fields are assigned before Init, which reads L and the services,
        /// and InitializeComponent must run first so that Init finds the controls it sets.
        /// </summary>
        public QuoteTypeDialog(ILocalizationConfiguration l, IQuoteTypesAppService quoteTypesAppService, IQuoteTypeDataSourcesAppService quoteTypeDataSourcesAppService, IObjectMapper objectMapper)
        {
            L = l;
            _quoteTypesAppService = quoteTypesAppService;
            _quoteTypeDataSourcesAppService = quoteTypeDataSourcesAppService;
            _objectMapper = objectMapper;
            InitializeComponent();
            Init();
        }

        /// <summary>
        /// Declared async void and called from the constructor without await. It runs synchronously
        /// up to GetListAsync, so the captions are set before the constructor returns. The data
        /// source list is filled only when the call completes, possibly after the form is shown. An
        /// exception thrown after the await does not reach the constructor.
        /// </summary>
        private async void Init()
        {
            //语言加载
            this.SetFormControlsStyle("", L, "SplitOrder", "Quote");
            Save.Text = L["AbpUi::Save"];
            Close.Text = L["AbpUi::Close"];
            ItemForQuoteTypeCode.Text = L["SplitOrder::Quote:QuoteTypeCode"];
            ItemForQuoteTypeName.Text = L["SplitOrder::Quote:QuoteTypeName"];
            ItemForRemark.Text = L["SplitOrder::Quote:Remark"];
            ItemForGroupField.Text = L["SplitOrder::Quote:GroupField"];
            ItemForQuoteTypeExpression.Text = L["SplitOrder::Quote:QuoteTypeExpression"];
            ItemForQuoteComputeType.Text = L["SplitOrder::Quote:QuoteComputeType"];
            ItemForQuoteTypeDataSourceId.Text = L["SplitOrder::Quote:QuoteTypeDataSourceId"];
            ItemForOrderSourceType.Text = L["SplitOrder::Quote:OrderSourceType"];

            // Requests only data sources with IsEnable set, so disabled sources are never offered
            // in the lookup.
            var doreportoutput = await _quoteTypeDataSourcesAppService.GetListAsync(
                new GetQuoteTypeDataSourcesInput()
                {
                    IsEnable = true,
                });
            // Maps the returned DTO items to view models so the lookup can read their Code and Id
            // properties.
            var QuoteTypeDataSourceViewModelList = _objectMapper.Map<IReadOnlyList<QuoteTypeDataSourceDto>, List<QuoteTypeDataSourceViewModel>>(doreportoutput.Items);

            // Displays Code while storing Id as the value, which matches the type of the bound
            // QuoteTypeDataSourceId.
            this.QuoteTypeDataSourceIdTextEdit.Properties.DisplayMember = "Code";
            this.QuoteTypeDataSourceIdTextEdit.Properties.ValueMember = "Id";
            this.QuoteTypeDataSourceIdTextEdit.Properties.DataSource = QuoteTypeDataSourceViewModelList;

            // A fixed list of six order source types whose Id is the enum cast to int. For
            // example, choosing "Excel" sets EditValue to (int)OrderSourceType.Excel, which the
            // binding writes to OrderSourceType.
            var cfts = new List<OrderSourceTypeViewModel>
            {
                new OrderSourceTypeViewModel{ Id = (int)OrderSourceType.WCC, OrderSourceTypeName = "WCC"},
                new OrderSourceTypeViewModel{ Id = (int)OrderSourceType.KJL, OrderSourceTypeName = "KJL"},
                new OrderSourceTypeViewModel{ Id = (int)OrderSourceType.Excel, OrderSourceTypeName = "Excel"},
                new OrderSourceTypeViewModel{ Id = (int)OrderSourceType.Product, OrderSourceTypeName = "Product"},
                new OrderSourceTypeViewModel{ Id = (int)OrderSourceType.Material, OrderSourceTypeName = "Material"},
                new OrderSourceTypeViewModel{ Id = (int)OrderSourceType.Detail, OrderSourceTypeName = "Detail"}
            };
            this.OrderSourceTypeLookUpEdit.Properties.DisplayMember = "OrderSourceTypeName";
            this.OrderSourceTypeLookUpEdit.Properties.ValueMember = "Id";
            this.OrderSourceTypeLookUpEdit.Properties.DataSource = cfts;

        }

        private void Save_Click(object sender, System.EventArgs e)
        {
            // DialogResult is set to OK only when validation of the layout control's editors
            // returns true; otherwise the dialog stays open for correction. Setting DialogResult
            // closes a form shown with ShowDialog.
            if (DataLayoutControlHelper.ValidationConrol(this.dataLayoutControl1))
                this.DialogResult = DialogResult.OK;
        }

        private void Close_Click(object sender, System.EventArgs e)
        {
            // On a form shown modally, Close leaves DialogResult as Cancel, so the opener can tell
            // this apart from Save.
            this.Close();
        }

        private void gridLookUpEdit1_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {

        }

        /// <summary>
        /// components owns bindingSource1, so disposing it releases the binding with the form.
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
        /// Builds the layout and binds each editor's EditValue to the QuoteTypeViewModel property
        /// of the same name, with formatting enabled. ItemForQuoteComputeType sits in HiddenItems,
        /// so its combo stays bound but is not shown. Save and Close are placed outside the layout
        /// control. The hard-coded captions set here are replaced by Init.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.QuoteTypeCodeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.QuoteTypeNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.RemarkTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.GroupFieldTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.QuoteTypeExpressionTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.QuoteComputeTypeImageComboBoxEdit = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.QuoteTypeDataSourceIdTextEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.IsEnableCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.OrderSourceTypeLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.IsAfterCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.ItemForQuoteComputeType = new DevExpress.XtraLayout.LayoutControlItem();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForQuoteTypeCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForRemark = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForQuoteTypeExpression = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForOrderSourceType = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForQuoteTypeName = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForGroupField = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForQuoteTypeDataSourceId = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.ItemForIsAfter = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForIsEnable = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator2 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator3 = new DevExpress.XtraLayout.SimpleSeparator();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.Save = new DevExpress.XtraEditors.SimpleButton();
            this.Close = new DevExpress.XtraEditors.SimpleButton();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.QuoteTypeCodeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.QuoteTypeNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RemarkTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupFieldTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.QuoteTypeExpressionTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.QuoteComputeTypeImageComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.QuoteTypeDataSourceIdTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsEnableCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OrderSourceTypeLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsAfterCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForQuoteComputeType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForQuoteTypeCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForRemark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForQuoteTypeExpression)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOrderSourceType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForQuoteTypeName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForGroupField)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForQuoteTypeDataSourceId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsAfter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsEnable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.QuoteTypeCodeTextEdit);
            this.dataLayoutControl1.Controls.Add(this.QuoteTypeNameTextEdit);
            this.dataLayoutControl1.Controls.Add(this.RemarkTextEdit);
            this.dataLayoutControl1.Controls.Add(this.GroupFieldTextEdit);
            this.dataLayoutControl1.Controls.Add(this.QuoteTypeExpressionTextEdit);
            this.dataLayoutControl1.Controls.Add(this.QuoteComputeTypeImageComboBoxEdit);
            this.dataLayoutControl1.Controls.Add(this.QuoteTypeDataSourceIdTextEdit);
            this.dataLayoutControl1.Controls.Add(this.IsEnableCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.OrderSourceTypeLookUpEdit);
            this.dataLayoutControl1.Controls.Add(this.IsAfterCheckEdit);
            this.dataLayoutControl1.DataSource = this.bindingSource1;
            this.dataLayoutControl1.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForQuoteComputeType});
            this.dataLayoutControl1.Location = new System.Drawing.Point(26, 12);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(540, 12, 650, 400);
            this.dataLayoutControl1.Root = this.Root;
            this.dataLayoutControl1.Size = new System.Drawing.Size(465, 226);
            this.dataLayoutControl1.TabIndex = 0;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // QuoteTypeCodeTextEdit
            // 
            this.QuoteTypeCodeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "QuoteTypeCode", true));
            this.QuoteTypeCodeTextEdit.Location = new System.Drawing.Point(12, 29);
            this.QuoteTypeCodeTextEdit.Name = "QuoteTypeCodeTextEdit";
            this.QuoteTypeCodeTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.QuoteTypeCodeTextEdit.Size = new System.Drawing.Size(216, 20);
            this.QuoteTypeCodeTextEdit.StyleController = this.dataLayoutControl1;
            this.QuoteTypeCodeTextEdit.TabIndex = 5;
            // 
            // QuoteTypeNameTextEdit
            // 
            this.QuoteTypeNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "QuoteTypeName", true));
            this.QuoteTypeNameTextEdit.Location = new System.Drawing.Point(242, 29);
            this.QuoteTypeNameTextEdit.Name = "QuoteTypeNameTextEdit";
            this.QuoteTypeNameTextEdit.Size = new System.Drawing.Size(211, 20);
            this.QuoteTypeNameTextEdit.StyleController = this.dataLayoutControl1;
            this.QuoteTypeNameTextEdit.TabIndex = 6;
            // 
            // RemarkTextEdit
            // 
            this.RemarkTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Remark", true));
            this.RemarkTextEdit.Location = new System.Drawing.Point(12, 70);
            this.RemarkTextEdit.Name = "RemarkTextEdit";
            this.RemarkTextEdit.Size = new System.Drawing.Size(216, 20);
            this.RemarkTextEdit.StyleController = this.dataLayoutControl1;
            this.RemarkTextEdit.TabIndex = 7;
            // 
            // GroupFieldTextEdit
            // 
            this.GroupFieldTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "GroupField", true));
            this.GroupFieldTextEdit.Location = new System.Drawing.Point(242, 70);
            this.GroupFieldTextEdit.Name = "GroupFieldTextEdit";
            this.GroupFieldTextEdit.Size = new System.Drawing.Size(211, 20);
            this.GroupFieldTextEdit.StyleController = this.dataLayoutControl1;
            this.GroupFieldTextEdit.TabIndex = 8;
            // 
            // QuoteTypeExpressionTextEdit
            // 
            this.QuoteTypeExpressionTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "QuoteTypeExpression", true));
            this.QuoteTypeExpressionTextEdit.Location = new System.Drawing.Point(12, 111);
            this.QuoteTypeExpressionTextEdit.Name = "QuoteTypeExpressionTextEdit";
            this.QuoteTypeExpressionTextEdit.Size = new System.Drawing.Size(216, 20);
            this.QuoteTypeExpressionTextEdit.StyleController = this.dataLayoutControl1;
            this.QuoteTypeExpressionTextEdit.TabIndex = 9;
            // 
            // QuoteComputeTypeImageComboBoxEdit
            // 
            this.QuoteComputeTypeImageComboBoxEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "QuoteComputeType", true));
            this.QuoteComputeTypeImageComboBoxEdit.Location = new System.Drawing.Point(168, 132);
            this.QuoteComputeTypeImageComboBoxEdit.Name = "QuoteComputeTypeImageComboBoxEdit";
            this.QuoteComputeTypeImageComboBoxEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.QuoteComputeTypeImageComboBoxEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.QuoteComputeTypeImageComboBoxEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.QuoteComputeTypeImageComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.QuoteComputeTypeImageComboBoxEdit.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Part", QuoteComputeType.Part, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Metal", QuoteComputeType.Metal, 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Cabinet", QuoteComputeType.Cabinet, 2),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("CabinetSum", QuoteComputeType.CabinetSum, 3)});
            this.QuoteComputeTypeImageComboBoxEdit.Properties.UseCtrlScroll = true;
            this.QuoteComputeTypeImageComboBoxEdit.Size = new System.Drawing.Size(285, 20);
            this.QuoteComputeTypeImageComboBoxEdit.StyleController = this.dataLayoutControl1;
            this.QuoteComputeTypeImageComboBoxEdit.TabIndex = 10;
            // 
            // QuoteTypeDataSourceIdTextEdit
            // 
            this.QuoteTypeDataSourceIdTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "QuoteTypeDataSourceId", true));
            this.QuoteTypeDataSourceIdTextEdit.Location = new System.Drawing.Point(242, 111);
            this.QuoteTypeDataSourceIdTextEdit.Name = "QuoteTypeDataSourceIdTextEdit";
            this.QuoteTypeDataSourceIdTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.QuoteTypeDataSourceIdTextEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.QuoteTypeDataSourceIdTextEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Code", "Code")});
            this.QuoteTypeDataSourceIdTextEdit.Properties.NullText = "";
            this.QuoteTypeDataSourceIdTextEdit.Size = new System.Drawing.Size(211, 20);
            this.QuoteTypeDataSourceIdTextEdit.StyleController = this.dataLayoutControl1;
            this.QuoteTypeDataSourceIdTextEdit.TabIndex = 11;
            // 
            // IsEnableCheckEdit
            // 
            this.IsEnableCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "IsEnable", true));
            this.IsEnableCheckEdit.Location = new System.Drawing.Point(398, 176);
            this.IsEnableCheckEdit.Name = "IsEnableCheckEdit";
            this.IsEnableCheckEdit.Properties.Caption = "";
            this.IsEnableCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.IsEnableCheckEdit.Size = new System.Drawing.Size(55, 18);
            this.IsEnableCheckEdit.StyleController = this.dataLayoutControl1;
            this.IsEnableCheckEdit.TabIndex = 13;
            // 
            // OrderSourceTypeLookUpEdit
            // 
            this.OrderSourceTypeLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "OrderSourceType", true));
            this.OrderSourceTypeLookUpEdit.Location = new System.Drawing.Point(12, 152);
            this.OrderSourceTypeLookUpEdit.Name = "OrderSourceTypeLookUpEdit";
            this.OrderSourceTypeLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.OrderSourceTypeLookUpEdit.Properties.NullText = "";
            this.OrderSourceTypeLookUpEdit.Size = new System.Drawing.Size(216, 20);
            this.OrderSourceTypeLookUpEdit.StyleController = this.dataLayoutControl1;
            this.OrderSourceTypeLookUpEdit.TabIndex = 14;
            // 
            // IsAfterCheckEdit
            // 
            this.IsAfterCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "IsAfter", true));
            this.IsAfterCheckEdit.Location = new System.Drawing.Point(168, 176);
            this.IsAfterCheckEdit.Name = "IsAfterCheckEdit";
            this.IsAfterCheckEdit.Properties.Caption = "";
            this.IsAfterCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.IsAfterCheckEdit.Size = new System.Drawing.Size(60, 18);
            this.IsAfterCheckEdit.StyleController = this.dataLayoutControl1;
            this.IsAfterCheckEdit.TabIndex = 15;
            // 
            // ItemForQuoteComputeType
            // 
            this.ItemForQuoteComputeType.Control = this.QuoteComputeTypeImageComboBoxEdit;
            this.ItemForQuoteComputeType.Location = new System.Drawing.Point(0, 120);
            this.ItemForQuoteComputeType.Name = "ItemForQuoteComputeType";
            this.ItemForQuoteComputeType.Size = new System.Drawing.Size(445, 24);
            this.ItemForQuoteComputeType.Text = "Quote Compute Type";
            this.ItemForQuoteComputeType.TextSize = new System.Drawing.Size(153, 14);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(465, 226);
            this.Root.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AllowDrawBackground = false;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForQuoteTypeCode,
            this.ItemForRemark,
            this.ItemForQuoteTypeExpression,
            this.ItemForOrderSourceType,
            this.ItemForQuoteTypeName,
            this.ItemForGroupField,
            this.ItemForQuoteTypeDataSourceId,
            this.emptySpaceItem2,
            this.simpleSeparator2,
            this.simpleSeparator3,
            this.emptySpaceItem1,
            this.emptySpaceItem3,
            this.emptySpaceItem4,
            this.ItemForIsAfter,
            this.ItemForIsEnable});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "autoGeneratedGroup0";
            this.layoutControlGroup1.Size = new System.Drawing.Size(445, 206);
            // 
            // ItemForQuoteTypeCode
            // 
            this.ItemForQuoteTypeCode.Control = this.QuoteTypeCodeTextEdit;
            this.ItemForQuoteTypeCode.Location = new System.Drawing.Point(0, 0);
            this.ItemForQuoteTypeCode.Name = "ItemForQuoteTypeCode";
            this.ItemForQuoteTypeCode.Size = new System.Drawing.Size(220, 41);
            this.ItemForQuoteTypeCode.Text = "Quote Type Code";
            this.ItemForQuoteTypeCode.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForQuoteTypeCode.TextSize = new System.Drawing.Size(153, 14);
            // 
            // ItemForRemark
            // 
            this.ItemForRemark.Control = this.RemarkTextEdit;
            this.ItemForRemark.Location = new System.Drawing.Point(0, 41);
            this.ItemForRemark.Name = "ItemForRemark";
            this.ItemForRemark.Size = new System.Drawing.Size(220, 41);
            this.ItemForRemark.Text = "Remark";
            this.ItemForRemark.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForRemark.TextSize = new System.Drawing.Size(153, 14);
            // 
            // ItemForQuoteTypeExpression
            // 
            this.ItemForQuoteTypeExpression.Control = this.QuoteTypeExpressionTextEdit;
            this.ItemForQuoteTypeExpression.Location = new System.Drawing.Point(0, 82);
            this.ItemForQuoteTypeExpression.Name = "ItemForQuoteTypeExpression";
            this.ItemForQuoteTypeExpression.Size = new System.Drawing.Size(220, 41);
            this.ItemForQuoteTypeExpression.Text = "Quote Type Expression";
            this.ItemForQuoteTypeExpression.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForQuoteTypeExpression.TextSize = new System.Drawing.Size(153, 14);
            // 
            // ItemForOrderSourceType
            // 
            this.ItemForOrderSourceType.Control = this.OrderSourceTypeLookUpEdit;
            this.ItemForOrderSourceType.Location = new System.Drawing.Point(0, 123);
            this.ItemForOrderSourceType.Name = "ItemForOrderSourceType";
            this.ItemForOrderSourceType.Size = new System.Drawing.Size(220, 41);
            this.ItemForOrderSourceType.Text = "Order Source Type";
            this.ItemForOrderSourceType.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForOrderSourceType.TextSize = new System.Drawing.Size(153, 14);
            // 
            // ItemForQuoteTypeName
            // 
            this.ItemForQuoteTypeName.Control = this.QuoteTypeNameTextEdit;
            this.ItemForQuoteTypeName.Location = new System.Drawing.Point(230, 0);
            this.ItemForQuoteTypeName.Name = "ItemForQuoteTypeName";
            this.ItemForQuoteTypeName.Size = new System.Drawing.Size(215, 41);
            this.ItemForQuoteTypeName.Text = "Quote Type Name";
            this.ItemForQuoteTypeName.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForQuoteTypeName.TextSize = new System.Drawing.Size(153, 14);
            // 
            // ItemForGroupField
            // 
            this.ItemForGroupField.Control = this.GroupFieldTextEdit;
            this.ItemForGroupField.Location = new System.Drawing.Point(230, 41);
            this.ItemForGroupField.Name = "ItemForGroupField";
            this.ItemForGroupField.Size = new System.Drawing.Size(215, 41);
            this.ItemForGroupField.Text = "Group Field";
            this.ItemForGroupField.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForGroupField.TextSize = new System.Drawing.Size(153, 14);
            // 
            // ItemForQuoteTypeDataSourceId
            // 
            this.ItemForQuoteTypeDataSourceId.Control = this.QuoteTypeDataSourceIdTextEdit;
            this.ItemForQuoteTypeDataSourceId.Location = new System.Drawing.Point(230, 82);
            this.ItemForQuoteTypeDataSourceId.Name = "ItemForQuoteTypeDataSourceId";
            this.ItemForQuoteTypeDataSourceId.Size = new System.Drawing.Size(215, 41);
            this.ItemForQuoteTypeDataSourceId.Text = "Quote Type Data Source Id";
            this.ItemForQuoteTypeDataSourceId.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForQuoteTypeDataSourceId.TextSize = new System.Drawing.Size(153, 14);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(220, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(10, 206);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ItemForIsAfter
            // 
            this.ItemForIsAfter.Control = this.IsAfterCheckEdit;
            this.ItemForIsAfter.Location = new System.Drawing.Point(0, 164);
            this.ItemForIsAfter.Name = "ItemForIsAfter";
            this.ItemForIsAfter.Size = new System.Drawing.Size(220, 22);
            this.ItemForIsAfter.Text = "Is After";
            this.ItemForIsAfter.TextSize = new System.Drawing.Size(153, 14);
            // 
            // ItemForIsEnable
            // 
            this.ItemForIsEnable.Control = this.IsEnableCheckEdit;
            this.ItemForIsEnable.Location = new System.Drawing.Point(230, 164);
            this.ItemForIsEnable.Name = "ItemForIsEnable";
            this.ItemForIsEnable.Size = new System.Drawing.Size(215, 22);
            this.ItemForIsEnable.Text = "Is Enable";
            this.ItemForIsEnable.TextSize = new System.Drawing.Size(153, 14);
            // 
            // simpleSeparator2
            // 
            this.simpleSeparator2.AllowHotTrack = false;
            this.simpleSeparator2.Location = new System.Drawing.Point(0, 186);
            this.simpleSeparator2.Name = "simpleSeparator2";
            this.simpleSeparator2.Size = new System.Drawing.Size(220, 1);
            // 
            // simpleSeparator3
            // 
            this.simpleSeparator3.AllowHotTrack = false;
            this.simpleSeparator3.Location = new System.Drawing.Point(230, 186);
            this.simpleSeparator3.Name = "simpleSeparator3";
            this.simpleSeparator3.Size = new System.Drawing.Size(215, 1);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 187);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(220, 19);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(230, 187);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(215, 19);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // Save
            // 
            this.Save.Location = new System.Drawing.Point(278, 246);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(104, 22);
            this.Save.TabIndex = 11;
            this.Save.Text = "Save";
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // Close
            // 
            this.Close.Location = new System.Drawing.Point(388, 246);
            this.Close.Name = "Close";
            this.Close.Size = new System.Drawing.Size(103, 22);
            this.Close.TabIndex = 12;
            this.Close.Text = "Close";
            this.Close.Click += new System.EventHandler(this.Close_Click);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(230, 123);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(215, 41);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(QuoteTypeViewModel);
            // 
            // QuoteTypeDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(514, 280);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.Close);
            this.Controls.Add(this.dataLayoutControl1);
            this.MaximizeBox = false;
            this.Name = "QuoteTypeDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "QuoteTypeDialog";
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.QuoteTypeCodeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.QuoteTypeNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RemarkTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupFieldTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.QuoteTypeExpressionTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.QuoteComputeTypeImageComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.QuoteTypeDataSourceIdTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsEnableCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OrderSourceTypeLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsAfterCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForQuoteComputeType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForQuoteTypeCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForRemark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForQuoteTypeExpression)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOrderSourceType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForQuoteTypeName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForGroupField)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForQuoteTypeDataSourceId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsAfter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsEnable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
