/*
 * A DevExpress dialog that creates or edits one marketing discount record through
 * IMarketingDiscountsAppService. The constructor builds the controls and localizes their captions.
 * The caller then calls InitData with an existing dto, or with null for a new record. InitData
 * stores the record id in _id, the one piece of state the save handler relies on to choose between
 * create and update. On save, the required fields are checked, GetValue copies the editors into a
 * fresh dto, and that dto is mapped to a create or update dto and sent to the service.
 */
using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.SplitOrder.MarketingDiscounts;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.Marketing.MarketingDiscount
{
    /// <summary>
    /// 市场折扣单编辑对话框
    /// </summary>
    public class MarketingDiscountDialog : XtraForm, ITransientDependency
    {
        /// <summary>
        /// Localization lookup for every caption, title and message in the dialog; each indexer
        /// result is cast to string before use.
        /// </summary>
        private readonly ILocalizationConfiguration L;

        private readonly IObjectMapper _objectMapper;

        private readonly IMarketingDiscountsAppService _marketingDiscountsAppService;

        public MarketingDiscountDialog(
            ILocalizationConfiguration l,
            IObjectMapper objectMapper,
            IMarketingDiscountsAppService marketingDiscountsAppService)
        {
            // InitializeComponent must run before InitBind, because InitBind writes to the
            // controls it creates.
            this.InitializeComponent();
            this.L = l;
            this._objectMapper = objectMapper;
            this._marketingDiscountsAppService = marketingDiscountsAppService;
            this.InitBind();
        }

        public void InitBind()
        {
            //更新界面文字显示
            // 新弹出界面设置
            FormControlExtension.SetFormControlsStyle(this, "",
                               L,
                               "SplitOrder",
                               "",
                               true,
                               false,
                               false,
                               true);

            // Each button's image and caption come from a permission localization key.
            this.btnSave.InitImageAndLanguage("iShare::Permission:Save", this.L);
            this.btnCancel.InitImageAndLanguage("iShare::Permission:Cancel", this.L);


            // These captions replace the designer's default label texts, and btnSave_Click reuses
            // them as the field names in its validation messages.
            this.lcItem_Title.Text = (string)L["SplitOrder::MarketingDiscount:Main_Title"];
            this.lcItem_StartDate.Text = (string)L["SplitOrder::MarketingDiscount:Main_StartDate"];
            this.lcItem_EndDate.Text = (string)L["SplitOrder::MarketingDiscount:Main_EndDate"];
            this.lcItem_AllDealer.Text = (string)L["SplitOrder::MarketingDiscount:Main_AllDealer"];
            this.lcItem_IsAudit.Text = (string)L["SplitOrder::MarketingDiscount:Main_IsAudit"];
            this.lcItem_Auditor.Text = (string)L["SplitOrder::MarketingDiscount:Main_Auditor"];
            this.lcItem_Remark.Text = (string)L["SplitOrder::MarketingDiscount:Main_Remark"];
        }

        /// <summary>
        /// Passing null means "new record": _id becomes Guid.Empty, which btnSave_Click treats as
        /// create. A non-null dto puts the dialog in edit mode, and its Title is formatted into the
        /// localized edit caption.
        /// </summary>
        public void InitData(MarketingDiscountDto dto = null)
        {

            if (dto == null)
            {
                this._id = Guid.Empty;
                this.Text = (string)L["SplitOrder::MarketingDiscountDialog:AddTitle"];
            }
            else
            {
                this._id = dto.Id;
                string tmp = (string)this.L["SplitOrder::MarketingDiscountDialog:EditTitle"];
                this.Text = string.Format(tmp, dto.Title);
            }
            // The null-conditional fallbacks let one block serve both modes. A new record gets
            // empty text, unchecked boxes and date editors with a null EditValue, which shows them
            // blank.
            this.edtTitle.EditValue = dto?.Title ?? "";
            this.edtStartDate.EditValue = dto?.StartDate;
            this.edtEndDate.EditValue = dto?.EndDate;
            this.chkAllDealer.EditValue = dto?.AllDealer ?? false;
            this.chkIsAudit.EditValue = dto?.IsAudit ?? false;
            this.edtAuditor.EditValue = dto?.Auditor ?? "";
            this.edtRemark.EditValue = dto?.Remark ?? "";
        }

        /// <summary>
        /// Builds a new dto with no Id set; the record id travels separately in _id.
        /// </summary>
        public MarketingDiscountDto GetValue()
        {
            MarketingDiscountDto dto = new MarketingDiscountDto();
            dto.Title = this.edtTitle.Text;
            dto.StartDate = this.edtStartDate.DateTime;
            dto.EndDate = this.edtEndDate.DateTime;
            dto.AllDealer = this.chkAllDealer.Checked;
            dto.IsAudit = this.chkIsAudit.Checked;
            dto.Auditor = this.edtAuditor.Text;
            dto.Remark = this.edtRemark.Text;
            return dto;
        }

        /// <summary>
        /// Checks title, start date and end date in that order. The first empty one is reported by
        /// inserting its layout caption into the localized ParameterIsEmpty format, and the return
        /// keeps the dialog open.
        /// </summary>
        private async void btnSave_Click(object sender, EventArgs e)
        {
            string tmp = (string)L["SplitOrder::ParameterIsEmpty"];

            if (string.IsNullOrWhiteSpace(edtTitle.Text))
            {
                XtraMessageBox.Show(string.Format(tmp, this.lcItem_Title.Text));
                return;
            }
            if (this.edtStartDate.EditValue == null)
            {
                XtraMessageBox.Show(string.Format(tmp, this.lcItem_StartDate.Text));
                return;
            }
            if (this.edtEndDate.EditValue == null)
            {
                XtraMessageBox.Show(string.Format(tmp, this.lcItem_EndDate.Text));
                return;
            }

            try
            {
                // Disabling the button during the await blocks a second click from sending a
                // duplicate request; the finally block re-enables it even if the service call
                // throws.
                this.btnSave.Enabled = false;

                MarketingDiscountDto dto = GetValue();

                // Guid.Empty from InitData(null) selects create; any other id updates that record.
                if (_id == Guid.Empty)
                {
                    MarketingDiscountCreateDto createDto = this._objectMapper.Map<MarketingDiscountDto, MarketingDiscountCreateDto>(dto);
                    await this._marketingDiscountsAppService.CreateAsync(createDto);
                }
                else
                {
                    MarketingDiscountUpdateDto updateDto = this._objectMapper.Map<MarketingDiscountDto, MarketingDiscountUpdateDto>(dto);
                    await this._marketingDiscountsAppService.UpdateAsync(_id, updateDto);
                }

                ToastNotificationsHelper.ShowNotification((string)L["SplitOrder::SaveSuccess"], (string)L["iShare::Tips"]);
            }
            finally
            {
                this.btnSave.Enabled = true;
            }

            // Reached only when the service call did not throw; setting DialogResult closes the
            // modal form and reports OK to the caller.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        /// <summary>
        /// Id of the record being edited, or Guid.Empty for a new one; it is set only by InitData.
        /// </summary>
        private Guid _id = Guid.Empty;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel5;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.DateEdit edtStartDate;
        private DevExpress.XtraEditors.DateEdit edtEndDate;
        private DevExpress.XtraEditors.CheckEdit chkAllDealer;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem lcItem_StartDate;
        private DevExpress.XtraLayout.LayoutControlItem lcItem_EndDate;
        private DevExpress.XtraLayout.LayoutControlItem lcItem_AllDealer;
        private DevExpress.XtraEditors.CheckEdit chkIsAudit;
        private DevExpress.XtraLayout.LayoutControlItem lcItem_IsAudit;
        private DevExpress.XtraLayout.LayoutControlItem lcItem_Remark;
        private DevExpress.XtraEditors.TextEdit edtAuditor;
        private DevExpress.XtraEditors.TextEdit edtTitle;
        private DevExpress.XtraEditors.MemoEdit edtRemark;
        private DevExpress.XtraLayout.LayoutControlItem lcItem_Auditor;
        private DevExpress.XtraLayout.LayoutControlItem lcItem_Title;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays the editors out in a one-column table with seven rows: title, start date, end date,
        /// all dealers, audited, auditor and remark. The audited check box and the auditor editor
        /// are read-only, yet GetValue still copies their values into the dto.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.edtStartDate = new DevExpress.XtraEditors.DateEdit();
            this.edtEndDate = new DevExpress.XtraEditors.DateEdit();
            this.chkAllDealer = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcItem_StartDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcItem_EndDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcItem_AllDealer = new DevExpress.XtraLayout.LayoutControlItem();
            this.chkIsAudit = new DevExpress.XtraEditors.CheckEdit();
            this.lcItem_IsAudit = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcItem_Remark = new DevExpress.XtraLayout.LayoutControlItem();
            this.edtAuditor = new DevExpress.XtraEditors.TextEdit();
            this.lcItem_Auditor = new DevExpress.XtraLayout.LayoutControlItem();
            this.edtTitle = new DevExpress.XtraEditors.TextEdit();
            this.lcItem_Title = new DevExpress.XtraLayout.LayoutControlItem();
            this.edtRemark = new DevExpress.XtraEditors.MemoEdit();
            this.panel2.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtStartDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEndDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllDealer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItem_StartDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItem_EndDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItem_AllDealer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsAudit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItem_IsAudit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItem_Remark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAuditor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItem_Auditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItem_Title)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRemark.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panel5);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 329);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(464, 42);
            this.panel2.TabIndex = 3;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.btnSave);
            this.panel5.Controls.Add(this.btnCancel);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel5.Location = new System.Drawing.Point(257, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(207, 42);
            this.panel5.TabIndex = 15;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(18, 6);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(82, 22);
            this.btnSave.TabIndex = 12;
            this.btnSave.Text = "OK";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(106, 6);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(71, 22);
            this.btnCancel.TabIndex = 13;
            this.btnCancel.Text = "Cancel";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.layoutControl1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(464, 329);
            this.panel1.TabIndex = 4;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.edtStartDate);
            this.layoutControl1.Controls.Add(this.edtEndDate);
            this.layoutControl1.Controls.Add(this.chkAllDealer);
            this.layoutControl1.Controls.Add(this.chkIsAudit);
            this.layoutControl1.Controls.Add(this.edtAuditor);
            this.layoutControl1.Controls.Add(this.edtTitle);
            this.layoutControl1.Controls.Add(this.edtRemark);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(849, 149, 650, 400);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(464, 329);
            this.layoutControl1.TabIndex = 2;
            this.layoutControl1.Text = "layoutControl2";
            // 
            // edtStartDate
            // 
            this.edtStartDate.EditValue = null;
            this.edtStartDate.Location = new System.Drawing.Point(12, 70);
            this.edtStartDate.Name = "edtStartDate";
            this.edtStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtStartDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtStartDate.Size = new System.Drawing.Size(440, 20);
            this.edtStartDate.StyleController = this.layoutControl1;
            this.edtStartDate.TabIndex = 9;
            // 
            // edtEndDate
            // 
            this.edtEndDate.EditValue = null;
            this.edtEndDate.Location = new System.Drawing.Point(12, 111);
            this.edtEndDate.Name = "edtEndDate";
            this.edtEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtEndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtEndDate.Size = new System.Drawing.Size(440, 20);
            this.edtEndDate.StyleController = this.layoutControl1;
            this.edtEndDate.TabIndex = 10;
            // 
            // chkAllDealer
            // 
            this.chkAllDealer.Location = new System.Drawing.Point(99, 135);
            this.chkAllDealer.Name = "chkAllDealer";
            this.chkAllDealer.Properties.Caption = "";
            this.chkAllDealer.Size = new System.Drawing.Size(353, 18);
            this.chkAllDealer.StyleController = this.layoutControl1;
            this.chkAllDealer.TabIndex = 14;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcItem_StartDate,
            this.lcItem_EndDate,
            this.lcItem_AllDealer,
            this.lcItem_IsAudit,
            this.lcItem_Remark,
            this.lcItem_Auditor,
            this.lcItem_Title});
            this.layoutControlGroup1.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            new DevExpress.XtraLayout.ColumnDefinition() { SizeType = System.Windows.Forms.SizeType.Percent, Width = 100D}});
            this.layoutControlGroup1.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            new DevExpress.XtraLayout.RowDefinition() { Height = 41D, SizeType = System.Windows.Forms.SizeType.AutoSize},
            new DevExpress.XtraLayout.RowDefinition() { Height = 41D, SizeType = System.Windows.Forms.SizeType.AutoSize},
            new DevExpress.XtraLayout.RowDefinition() { Height = 41D, SizeType = System.Windows.Forms.SizeType.AutoSize},
            new DevExpress.XtraLayout.RowDefinition() { Height = 22D, SizeType = System.Windows.Forms.SizeType.AutoSize},
            new DevExpress.XtraLayout.RowDefinition() { Height = 22D, SizeType = System.Windows.Forms.SizeType.AutoSize},
            new DevExpress.XtraLayout.RowDefinition() { Height = 41D, SizeType = System.Windows.Forms.SizeType.AutoSize},
            new DevExpress.XtraLayout.RowDefinition() { Height = 101D, SizeType = System.Windows.Forms.SizeType.AutoSize}});
            this.layoutControlGroup1.Size = new System.Drawing.Size(464, 329);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lcItem_StartDate
            // 
            this.lcItem_StartDate.Control = this.edtStartDate;
            this.lcItem_StartDate.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lcItem_StartDate.CustomizationFormText = "开始日期";
            this.lcItem_StartDate.Location = new System.Drawing.Point(0, 41);
            this.lcItem_StartDate.Name = "lcItem_StartDate";
            this.lcItem_StartDate.OptionsTableLayoutItem.RowIndex = 1;
            this.lcItem_StartDate.Size = new System.Drawing.Size(444, 41);
            this.lcItem_StartDate.Text = "开始日期";
            this.lcItem_StartDate.TextLocation = DevExpress.Utils.Locations.Left;
            this.lcItem_StartDate.TextSize = new System.Drawing.Size(84, 14);
            // 
            // lcItem_EndDate
            // 
            this.lcItem_EndDate.Control = this.edtEndDate;
            this.lcItem_EndDate.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lcItem_EndDate.CustomizationFormText = "结束日期";
            this.lcItem_EndDate.Location = new System.Drawing.Point(0, 82);
            this.lcItem_EndDate.Name = "lcItem_EndDate";
            this.lcItem_EndDate.OptionsTableLayoutItem.RowIndex = 2;
            this.lcItem_EndDate.Size = new System.Drawing.Size(444, 41);
            this.lcItem_EndDate.Text = "结束日期";
            this.lcItem_EndDate.TextLocation = DevExpress.Utils.Locations.Left;
            this.lcItem_EndDate.TextSize = new System.Drawing.Size(84, 14);
            // 
            // lcItem_AllDealer
            // 
            this.lcItem_AllDealer.Control = this.chkAllDealer;
            this.lcItem_AllDealer.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lcItem_AllDealer.Location = new System.Drawing.Point(0, 123);
            this.lcItem_AllDealer.Name = "lcItem_AllDealer";
            this.lcItem_AllDealer.OptionsTableLayoutItem.RowIndex = 3;
            this.lcItem_AllDealer.Size = new System.Drawing.Size(444, 22);
            this.lcItem_AllDealer.Text = "应用所有经销商";
            this.lcItem_AllDealer.TextLocation = DevExpress.Utils.Locations.Right;
            this.lcItem_AllDealer.TextSize = new System.Drawing.Size(84, 14);
            // 
            // chkIsAudit
            // 
            this.chkIsAudit.Location = new System.Drawing.Point(99, 157);
            this.chkIsAudit.Name = "chkIsAudit";
            this.chkIsAudit.Properties.Caption = "";
            this.chkIsAudit.Properties.ReadOnly = true;
            this.chkIsAudit.Size = new System.Drawing.Size(353, 18);
            this.chkIsAudit.StyleController = this.layoutControl1;
            this.chkIsAudit.TabIndex = 14;
            // 
            // lcItem_IsAudit
            // 
            this.lcItem_IsAudit.Control = this.chkIsAudit;
            this.lcItem_IsAudit.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lcItem_IsAudit.Location = new System.Drawing.Point(0, 145);
            this.lcItem_IsAudit.Name = "lcItem_IsAudit";
            this.lcItem_IsAudit.OptionsTableLayoutItem.RowIndex = 4;
            this.lcItem_IsAudit.Size = new System.Drawing.Size(444, 22);
            this.lcItem_IsAudit.Text = "是否审核";
            this.lcItem_IsAudit.TextLocation = DevExpress.Utils.Locations.Right;
            this.lcItem_IsAudit.TextSize = new System.Drawing.Size(84, 14);
            // 
            // lcItem_Remark
            // 
            this.lcItem_Remark.Control = this.edtRemark;
            this.lcItem_Remark.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lcItem_Remark.Location = new System.Drawing.Point(0, 208);
            this.lcItem_Remark.Name = "lcItem_Remark";
            this.lcItem_Remark.OptionsTableLayoutItem.RowIndex = 6;
            this.lcItem_Remark.Size = new System.Drawing.Size(444, 101);
            this.lcItem_Remark.Text = "备注";
            this.lcItem_Remark.TextLocation = DevExpress.Utils.Locations.Left;
            this.lcItem_Remark.TextSize = new System.Drawing.Size(84, 14);
            // 
            // edtAuditor
            // 
            this.edtAuditor.Location = new System.Drawing.Point(12, 196);
            this.edtAuditor.Name = "edtAuditor";
            this.edtAuditor.Properties.ReadOnly = true;
            this.edtAuditor.Size = new System.Drawing.Size(440, 20);
            this.edtAuditor.StyleController = this.layoutControl1;
            this.edtAuditor.TabIndex = 4;
            // 
            // lcItem_Auditor
            // 
            this.lcItem_Auditor.Control = this.edtAuditor;
            this.lcItem_Auditor.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lcItem_Auditor.Location = new System.Drawing.Point(0, 167);
            this.lcItem_Auditor.Name = "lcItem_Auditor";
            this.lcItem_Auditor.OptionsTableLayoutItem.RowIndex = 5;
            this.lcItem_Auditor.Size = new System.Drawing.Size(444, 41);
            this.lcItem_Auditor.Text = "审核人";
            this.lcItem_Auditor.TextLocation = DevExpress.Utils.Locations.Left;
            this.lcItem_Auditor.TextSize = new System.Drawing.Size(84, 14);
            // 
            // edtTitle
            // 
            this.edtTitle.Location = new System.Drawing.Point(12, 29);
            this.edtTitle.Name = "edtTitle";
            this.edtTitle.Size = new System.Drawing.Size(440, 20);
            this.edtTitle.StyleController = this.layoutControl1;
            this.edtTitle.TabIndex = 4;
            // 
            // lcItem_Title
            // 
            this.lcItem_Title.Control = this.edtTitle;
            this.lcItem_Title.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lcItem_Title.CustomizationFormText = "活动名称";
            this.lcItem_Title.Location = new System.Drawing.Point(0, 0);
            this.lcItem_Title.Name = "lcItem_Title";
            this.lcItem_Title.Size = new System.Drawing.Size(444, 41);
            this.lcItem_Title.Text = "活动名称";
            this.lcItem_Title.TextLocation = DevExpress.Utils.Locations.Left;
            this.lcItem_Title.TextSize = new System.Drawing.Size(84, 14);
            // 
            // edtRemark
            // 
            this.edtRemark.Location = new System.Drawing.Point(12, 237);
            this.edtRemark.Name = "edtRemark";
            this.edtRemark.Properties.LinesCount = 4;
            this.edtRemark.Size = new System.Drawing.Size(440, 80);
            this.edtRemark.StyleController = this.layoutControl1;
            this.edtRemark.TabIndex = 4;
            // 
            // MarketingDiscountDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(464, 371);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Name = "MarketingDiscountDialog";
            this.Text = "MarketingDiscountDialog";
            this.panel2.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edtStartDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEndDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllDealer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItem_StartDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItem_EndDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItem_AllDealer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsAudit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItem_IsAudit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItem_Remark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAuditor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItem_Auditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTitle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcItem_Title)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRemark.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
