namespace Fentavan.iShare.Client.Forms.QuoteType.QuoteSetting
{
    partial class QuoteSettingView
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ribbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnSave = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.chkIsAuditBySalesOrder = new DevExpress.XtraEditors.CheckEdit();
            this.chkIsAccelerateQuoteMatch = new DevExpress.XtraEditors.CheckEdit();
            this.chkIsQuoteTypeExpression = new DevExpress.XtraEditors.CheckEdit();
            this.lblQuoteTypeElementViewColCaption = new DevExpress.XtraEditors.LabelControl();
            this.txtQuoteTypeElementViewColCaption = new DevExpress.XtraEditors.TextEdit();
            this.lblSumPriceColCaption = new DevExpress.XtraEditors.LabelControl();
            this.txtSumPriceColCaption = new DevExpress.XtraEditors.TextEdit();
            this.chkIsOrderAuditSaveLoadQuote = new DevExpress.XtraEditors.CheckEdit();
            this.chkIsEnableLoadQuote = new DevExpress.XtraEditors.CheckEdit();
            this.chkIsEnableLoadAllQuote = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl
            // 
            this.ribbonControl.DrawGroupCaptions = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl.ExpandCollapseItem.Id = 0;
            this.ribbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl.ExpandCollapseItem,
            this.ribbonControl.SearchEditItem,
            this.btnSave});
            this.ribbonControl.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl.MaxItemId = 2;
            this.ribbonControl.Name = "ribbonControl";
            this.ribbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage});
            this.ribbonControl.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.ribbonControl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbonControl.Size = new System.Drawing.Size(884, 31);
            this.ribbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnSave
            // 
            this.btnSave.Caption = "Save";
            this.btnSave.Id = 1;
            this.btnSave.Name = "btnSave";
            this.btnSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSave_ItemClick);
            // 
            // ribbonPage
            // 
            this.ribbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup});
            this.ribbonPage.Name = "ribbonPage";
            // 
            // ribbonPageGroup
            // 
            this.ribbonPageGroup.ItemLinks.Add(this.btnSave);
            this.ribbonPageGroup.Name = "ribbonPageGroup";
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(Fentavan.SplitOrder.Settings.QuoteSettingDto);
            // 
            // chkIsAuditBySalesOrder
            // 
            this.chkIsAuditBySalesOrder.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "IsAuditBySalesOrder", true));
            this.chkIsAuditBySalesOrder.Location = new System.Drawing.Point(12, 47);
            this.chkIsAuditBySalesOrder.Name = "chkIsAuditBySalesOrder";
            this.chkIsAuditBySalesOrder.Size = new System.Drawing.Size(360, 20);
            this.chkIsAuditBySalesOrder.Text = "IsAuditBySalesOrder";
            // 
            // chkIsAccelerateQuoteMatch
            // 
            this.chkIsAccelerateQuoteMatch.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "IsAccelerateQuoteMatch", true));
            this.chkIsAccelerateQuoteMatch.Location = new System.Drawing.Point(12, 79);
            this.chkIsAccelerateQuoteMatch.Name = "chkIsAccelerateQuoteMatch";
            this.chkIsAccelerateQuoteMatch.Size = new System.Drawing.Size(360, 20);
            this.chkIsAccelerateQuoteMatch.Text = "IsAccelerateQuoteMatch";
            // 
            // chkIsQuoteTypeExpression
            // 
            this.chkIsQuoteTypeExpression.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "IsQuoteTypeExpression", true));
            this.chkIsQuoteTypeExpression.Location = new System.Drawing.Point(12, 111);
            this.chkIsQuoteTypeExpression.Name = "chkIsQuoteTypeExpression";
            this.chkIsQuoteTypeExpression.Size = new System.Drawing.Size(360, 20);
            this.chkIsQuoteTypeExpression.Text = "IsQuoteTypeExpression";
            // 
            // lblQuoteTypeElementViewColCaption
            // 
            this.lblQuoteTypeElementViewColCaption.Location = new System.Drawing.Point(12, 143);
            this.lblQuoteTypeElementViewColCaption.Name = "lblQuoteTypeElementViewColCaption";
            this.lblQuoteTypeElementViewColCaption.Size = new System.Drawing.Size(200, 20);
            this.lblQuoteTypeElementViewColCaption.Text = "QuoteTypeElementViewColCaption";
            // 
            // txtQuoteTypeElementViewColCaption
            // 
            this.txtQuoteTypeElementViewColCaption.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "QuoteTypeElementViewColCaption", true));
            this.txtQuoteTypeElementViewColCaption.Location = new System.Drawing.Point(220, 143);
            this.txtQuoteTypeElementViewColCaption.Name = "txtQuoteTypeElementViewColCaption";
            this.txtQuoteTypeElementViewColCaption.Size = new System.Drawing.Size(360, 20);
            // 
            // lblSumPriceColCaption
            // 
            this.lblSumPriceColCaption.Location = new System.Drawing.Point(12, 175);
            this.lblSumPriceColCaption.Name = "lblSumPriceColCaption";
            this.lblSumPriceColCaption.Size = new System.Drawing.Size(200, 20);
            this.lblSumPriceColCaption.Text = "SumPriceColCaption";
            // 
            // txtSumPriceColCaption
            // 
            this.txtSumPriceColCaption.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "SumPriceColCaption", true));
            this.txtSumPriceColCaption.Location = new System.Drawing.Point(220, 175);
            this.txtSumPriceColCaption.Name = "txtSumPriceColCaption";
            this.txtSumPriceColCaption.Size = new System.Drawing.Size(360, 20);
            // 
            // chkIsOrderAuditSaveLoadQuote
            // 
            this.chkIsOrderAuditSaveLoadQuote.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "IsOrderAuditSaveLoadQuote", true));
            this.chkIsOrderAuditSaveLoadQuote.Location = new System.Drawing.Point(12, 207);
            this.chkIsOrderAuditSaveLoadQuote.Name = "chkIsOrderAuditSaveLoadQuote";
            this.chkIsOrderAuditSaveLoadQuote.Size = new System.Drawing.Size(360, 20);
            this.chkIsOrderAuditSaveLoadQuote.Text = "IsOrderAuditSaveLoadQuote";
            // 
            // chkIsEnableLoadQuote
            // 
            this.chkIsEnableLoadQuote.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "IsEnableLoadQuote", true));
            this.chkIsEnableLoadQuote.Location = new System.Drawing.Point(12, 239);
            this.chkIsEnableLoadQuote.Name = "chkIsEnableLoadQuote";
            this.chkIsEnableLoadQuote.Size = new System.Drawing.Size(360, 20);
            this.chkIsEnableLoadQuote.Text = "IsEnableLoadQuote";
            // 
            // chkIsEnableLoadAllQuote
            // 
            this.chkIsEnableLoadAllQuote.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "IsEnableLoadAllQuote", true));
            this.chkIsEnableLoadAllQuote.Location = new System.Drawing.Point(12, 271);
            this.chkIsEnableLoadAllQuote.Name = "chkIsEnableLoadAllQuote";
            this.chkIsEnableLoadAllQuote.Size = new System.Drawing.Size(360, 20);
            this.chkIsEnableLoadAllQuote.Text = "IsEnableLoadAllQuote";
            // 
            // QuoteSettingView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chkIsEnableLoadAllQuote);
            this.Controls.Add(this.chkIsEnableLoadQuote);
            this.Controls.Add(this.chkIsOrderAuditSaveLoadQuote);
            this.Controls.Add(this.txtSumPriceColCaption);
            this.Controls.Add(this.lblSumPriceColCaption);
            this.Controls.Add(this.txtQuoteTypeElementViewColCaption);
            this.Controls.Add(this.lblQuoteTypeElementViewColCaption);
            this.Controls.Add(this.chkIsQuoteTypeExpression);
            this.Controls.Add(this.chkIsAccelerateQuoteMatch);
            this.Controls.Add(this.chkIsAuditBySalesOrder);
            this.Controls.Add(this.ribbonControl);
            this.Name = "QuoteSettingView";
            this.Size = new System.Drawing.Size(884, 740);
            this.Load += new System.EventHandler(this.QuoteSettingView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl;
        private DevExpress.XtraBars.BarButtonItem btnSave;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup;
        private System.Windows.Forms.BindingSource bindingSource;
        private DevExpress.XtraEditors.CheckEdit chkIsAuditBySalesOrder;
        private DevExpress.XtraEditors.CheckEdit chkIsAccelerateQuoteMatch;
        private DevExpress.XtraEditors.CheckEdit chkIsQuoteTypeExpression;
        private DevExpress.XtraEditors.LabelControl lblQuoteTypeElementViewColCaption;
        private DevExpress.XtraEditors.TextEdit txtQuoteTypeElementViewColCaption;
        private DevExpress.XtraEditors.LabelControl lblSumPriceColCaption;
        private DevExpress.XtraEditors.TextEdit txtSumPriceColCaption;
        private DevExpress.XtraEditors.CheckEdit chkIsOrderAuditSaveLoadQuote;
        private DevExpress.XtraEditors.CheckEdit chkIsEnableLoadQuote;
        private DevExpress.XtraEditors.CheckEdit chkIsEnableLoadAllQuote;
    }
}
