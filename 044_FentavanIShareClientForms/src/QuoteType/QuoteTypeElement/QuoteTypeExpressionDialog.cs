/*
 * A DevExpress dialog that edits one quote-type expression record: a title, a filter criteria
 * string built in a visual filter editor, and an enabled flag. The caller gives the editor its
 * columns through InitSource, can relabel them with RefreshColCaption, loads a record with
 * SetValue and then shows the form. Save checks the title and the criteria, copies the controls
 * back into the held record, and creates or updates it through the app service depending on
 * whether its Id is empty. On success the held record is replaced by the service result and the
 * dialog closes with DialogResult.OK.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.SplitOrder.QuoteTypeExpressions;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.QuoteType.QuoteTypeElement
{
    /// <summary>
    /// Registered as a transient ABP dependency, so each resolution yields a fresh dialog with its
    /// own held record.
    /// </summary>
    public class QuoteTypeExpressionDialog : XtraForm, ITransientDependency
    {
        private ILocalizationConfiguration L;

        private readonly IObjectMapper _objectMapper;

        private readonly IQuoteTypeExpressionsAppService _quoteTypeExpressionsAppService;

        /// <summary>
        /// Record being edited; set only by SetValue, and GetValue and Save_Click dereference it,
        /// so SetValue must run before either.
        /// </summary>
        private QuoteTypeExpressionDto _dto;

        private IContainer components;
        private Panel pnl_ButtonGroup;
        private Panel pnl_Main;
        private SimpleButton btnSave;
        private SimpleButton btnClose;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private TextEdit edtTitle;
        private DevExpress.XtraLayout.LayoutControlItem ItemTitle;
        private DevExpress.DataAccess.UI.FilterEditorControl filterEdtCtrlMapExp;
        private CheckEdit checkEdtIsEnable;
        private DevExpress.XtraLayout.LayoutControlItem ItemMapExp;
        private DevExpress.XtraLayout.LayoutControlItem ItemIsEnabled;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;

        /// <summary>
        /// L is assigned and the controls are created before InitLocal runs, because InitLocal
        /// reads both.
        /// </summary>
        public QuoteTypeExpressionDialog(ILocalizationConfiguration l, IObjectMapper objectMapper, IQuoteTypeExpressionsAppService quoteTypeExpressionsAppService)
        {
            L = l;
            InitializeComponent();
            InitLocal();
            _objectMapper = objectMapper;
            _quoteTypeExpressionsAppService = quoteTypeExpressionsAppService;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitLocal()
        {
            this.SetFormControlsStyle(L["SplitOrder::QuoteTypeExpressionDialog"], L, "SplitOrder", "", true, false, false, true);
            ItemTitle.Text = L["SplitOrder::QuoteTypeElementView:ExpTitle"];
            ItemMapExp.Text = L["SplitOrder::QuoteTypeElementView:ExpMapExp"];
            ItemIsEnabled.Text = L["SplitOrder::QuoteTypeExpressionDialog:IsEnabled"];
            this.btnSave.InitImageAndLanguage("iShare::Permission:Save", L);
            this.btnClose.InitImageAndLanguage("iShare::Permission:Cancel", L);
        }

        /// <summary>
        /// The filter editor takes its selectable columns from this table, so call this before
        /// RefreshColCaption.
        /// </summary>
        public void InitSource(DataTable dt)
        {
            filterEdtCtrlMapExp.SourceControl = dt;
        }

        public void RefreshColCaption(JObject colCaptions)
        {
            // Only columns already known to the editor can be relabelled; JSON properties naming
            // any other field are skipped.
            var columns = filterEdtCtrlMapExp.FilterColumns.Cast<DevExpress.XtraEditors.Filtering.FilterColumn>().ToList();
            foreach (var prop in colCaptions.Properties())
            {
                if (columns.FindIndex(x => x.FieldName == prop.Name) != -1)
                {
                    // Example: property "Price" with value "Unit price" gives "Unit price
                    // (Price)"; a null or blank value leaves the caption as "Price".
                    var colCaption = string.IsNullOrWhiteSpace(prop.Value?.ToString()) ? prop.Name : $"{prop.Value.ToString()} ({prop.Name})";
                    filterEdtCtrlMapExp.FilterControl.FilterColumns[prop.Name].SetColumnCaption(colCaption);
                }
            }
        }

        public void SetValue(QuoteTypeExpressionDto dto)
        {
            _dto = dto;
            edtTitle.Text = _dto.Title;
            filterEdtCtrlMapExp.FilterString = _dto.MapExp;
            checkEdtIsEnable.Checked = _dto.IsEnable;
        }

        /// <summary>
        /// Writes the control values into the held instance and returns that same object, not a new
        /// one.
        /// </summary>
        public QuoteTypeExpressionDto GetValue()
        {

            _dto.Title = edtTitle.Text;
            _dto.MapExp = filterEdtCtrlMapExp.FilterString;
            _dto.IsEnable = checkEdtIsEnable.Checked;
            return _dto;
        }

        private async void Save_Click(object sender, EventArgs e)
        {
            var requireMsg = (string)L["SplitOrder::RequireItemIsEmpty"];
            // A blank title marks the field, shows a toast and stops before any service call.
            if (string.IsNullOrWhiteSpace(edtTitle.Text))
            {
                dxErrorProvider1.SetError(edtTitle, requireMsg);
                ToastNotificationsHelper.ShowNotification(requireMsg, (string)L["iShare::Notification"]);
                return;
            }
            // Criteria the editor rejects are not sent to the service.
            if (filterEdtCtrlMapExp.IsFilterCriteriaValid == false)
            {
                XtraMessageBox.Show((string)L["SplitOrder::QuoteTypeElementView:ExpMapExpError"]);
                return;
            }
            try
            {
                // Save stays disabled while the awaited call runs, so it cannot be sent twice; the
                // finally block turns it back on, including when the service call throws.
                btnSave.Enabled = false;
                GetValue();
                // An empty Id means the record has never been stored, so it is created; otherwise
                // it is updated under its existing Id.
                if (_dto.Id == Guid.Empty)
                {
                    QuoteTypeExpressionCreateDto input = _objectMapper.Map<QuoteTypeExpressionDto, QuoteTypeExpressionCreateDto>(_dto);
                    var newDto = await _quoteTypeExpressionsAppService.CreateAsync(input);
                    _dto = newDto;
                }
                else
                {
                    QuoteTypeExpressionUpdateDto input = _objectMapper.Map<QuoteTypeExpressionDto, QuoteTypeExpressionUpdateDto>(_dto);
                    var newDto = await _quoteTypeExpressionsAppService.UpdateAsync(_dto.Id, input);
                    _dto = newDto;
                }

                ToastNotificationsHelper.ShowNotification((string)L["iShare::SuccessfullySaved"], (string)L["iShare::Tips"]);
                DialogResult = DialogResult.OK;
                Close();
            }
            finally
            {
                btnSave.Enabled = true;
            }
        }

        /// <summary>
        /// Closes without copying the control values into the held record.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Places the title box, filter editor and check box in a layout control above a
        /// bottom-docked button panel, and wires the Save and Close click handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.pnl_ButtonGroup = new Panel();
            this.btnSave = new SimpleButton();
            this.btnClose = new SimpleButton();
            this.pnl_Main = new Panel();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.filterEdtCtrlMapExp = new DevExpress.DataAccess.UI.FilterEditorControl();
            this.edtTitle = new TextEdit();
            this.checkEdtIsEnable = new CheckEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemMapExp = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemTitle = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemIsEnabled = new DevExpress.XtraLayout.LayoutControlItem();
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.pnl_ButtonGroup.SuspendLayout();
            this.pnl_Main.SuspendLayout();
            ((ISupportInitialize)this.layoutControl1).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((ISupportInitialize)this.edtTitle.Properties).BeginInit();
            ((ISupportInitialize)this.checkEdtIsEnable.Properties).BeginInit();
            ((ISupportInitialize)this.Root).BeginInit();
            ((ISupportInitialize)this.ItemMapExp).BeginInit();
            ((ISupportInitialize)this.ItemTitle).BeginInit();
            ((ISupportInitialize)this.ItemIsEnabled).BeginInit();
            ((ISupportInitialize)this.dxErrorProvider1).BeginInit();
            this.SuspendLayout();
            // 
            // pnl_ButtonGroup
            // 
            this.pnl_ButtonGroup.Controls.Add(this.btnSave);
            this.pnl_ButtonGroup.Controls.Add(this.btnClose);
            this.pnl_ButtonGroup.Dock = DockStyle.Bottom;
            this.pnl_ButtonGroup.Location = new System.Drawing.Point(0, 438);
            this.pnl_ButtonGroup.Name = "pnl_ButtonGroup";
            this.pnl_ButtonGroup.Size = new System.Drawing.Size(776, 41);
            this.pnl_ButtonGroup.TabIndex = 0;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(542, 7);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(104, 22);
            this.btnSave.TabIndex = 13;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new EventHandler(this.Save_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(661, 7);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(103, 22);
            this.btnClose.TabIndex = 14;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // pnl_Main
            // 
            this.pnl_Main.Controls.Add(this.layoutControl1);
            this.pnl_Main.Dock = DockStyle.Fill;
            this.pnl_Main.Location = new System.Drawing.Point(0, 0);
            this.pnl_Main.Name = "pnl_Main";
            this.pnl_Main.Size = new System.Drawing.Size(776, 438);
            this.pnl_Main.TabIndex = 1;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.filterEdtCtrlMapExp);
            this.layoutControl1.Controls.Add(this.edtTitle);
            this.layoutControl1.Controls.Add(this.checkEdtIsEnable);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(776, 438);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // filterEdtCtrlMapExp
            // 
            this.filterEdtCtrlMapExp.ActiveView = DevExpress.XtraFilterEditor.FilterEditorActiveView.Visual;
            this.filterEdtCtrlMapExp.AppearanceEmptyValueColor = System.Drawing.Color.Empty;
            this.filterEdtCtrlMapExp.AppearanceFieldNameColor = System.Drawing.Color.Empty;
            this.filterEdtCtrlMapExp.AppearanceGroupOperatorColor = System.Drawing.Color.Empty;
            this.filterEdtCtrlMapExp.AppearanceOperatorColor = System.Drawing.Color.Empty;
            this.filterEdtCtrlMapExp.AppearanceValueColor = System.Drawing.Color.Empty;
            this.filterEdtCtrlMapExp.Location = new System.Drawing.Point(12, 70);
            this.filterEdtCtrlMapExp.Name = "filterEdtCtrlMapExp";
            this.filterEdtCtrlMapExp.Size = new System.Drawing.Size(752, 334);
            this.filterEdtCtrlMapExp.SortFilterColumns = false;
            this.filterEdtCtrlMapExp.TabIndex = 5;
            this.filterEdtCtrlMapExp.Text = "filterEditorControl1";
            this.filterEdtCtrlMapExp.UseMenuForOperandsAndOperators = false;
            // 
            // edtTitle
            // 
            this.edtTitle.Location = new System.Drawing.Point(12, 29);
            this.edtTitle.Name = "edtTitle";
            this.edtTitle.Size = new System.Drawing.Size(752, 20);
            this.edtTitle.StyleController = this.layoutControl1;
            this.edtTitle.TabIndex = 4;
            // 
            // checkEdtIsEnable
            // 
            this.checkEdtIsEnable.Location = new System.Drawing.Point(93, 408);
            this.checkEdtIsEnable.Name = "checkEdtIsEnable";
            this.checkEdtIsEnable.Properties.Caption = "";
            this.checkEdtIsEnable.Size = new System.Drawing.Size(671, 18);
            this.checkEdtIsEnable.StyleController = this.layoutControl1;
            this.checkEdtIsEnable.TabIndex = 6;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemMapExp,
            this.ItemTitle,
            this.ItemIsEnabled});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(776, 438);
            this.Root.TextVisible = false;
            // 
            // ItemMapExp
            // 
            this.ItemMapExp.Control = this.filterEdtCtrlMapExp;
            this.ItemMapExp.Location = new System.Drawing.Point(0, 41);
            this.ItemMapExp.Name = "ItemMapExp";
            this.ItemMapExp.Size = new System.Drawing.Size(756, 355);
            this.ItemMapExp.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemMapExp.TextSize = new System.Drawing.Size(78, 14);
            // 
            // ItemTitle
            // 
            this.ItemTitle.Control = this.edtTitle;
            this.ItemTitle.Location = new System.Drawing.Point(0, 0);
            this.ItemTitle.Name = "ItemTitle";
            this.ItemTitle.Size = new System.Drawing.Size(756, 41);
            this.ItemTitle.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemTitle.TextSize = new System.Drawing.Size(78, 14);
            // 
            // ItemIsEnabled
            // 
            this.ItemIsEnabled.Control = this.checkEdtIsEnable;
            this.ItemIsEnabled.Location = new System.Drawing.Point(0, 396);
            this.ItemIsEnabled.Name = "ItemIsEnabled";
            this.ItemIsEnabled.Size = new System.Drawing.Size(756, 22);
            this.ItemIsEnabled.TextLocation = DevExpress.Utils.Locations.Left;
            this.ItemIsEnabled.TextSize = new System.Drawing.Size(78, 14);
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // QuoteTypeExpressionDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(776, 479);
            this.Controls.Add(this.pnl_Main);
            this.Controls.Add(this.pnl_ButtonGroup);
            this.Name = "QuoteTypeExpressionDialog";
            this.Text = "QuoteTypeExpressionDialog";
            this.pnl_ButtonGroup.ResumeLayout(false);
            this.pnl_Main.ResumeLayout(false);
            ((ISupportInitialize)this.layoutControl1).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)this.edtTitle.Properties).EndInit();
            ((ISupportInitialize)this.checkEdtIsEnable.Properties).EndInit();
            ((ISupportInitialize)this.Root).EndInit();
            ((ISupportInitialize)this.ItemMapExp).EndInit();
            ((ISupportInitialize)this.ItemTitle).EndInit();
            ((ISupportInitialize)this.ItemIsEnabled).EndInit();
            ((ISupportInitialize)this.dxErrorProvider1).EndInit();
            this.ResumeLayout(false);
        }
    }
}
