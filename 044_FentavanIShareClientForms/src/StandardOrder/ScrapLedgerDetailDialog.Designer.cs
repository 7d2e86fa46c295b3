namespace Fentavan.iShare.Client.Forms.StandardOrder
{
    partial class ScrapLedgerDetailDialog
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region 代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
			this.dataLayoutControl2 = new DevExpress.XtraDataLayout.DataLayoutControl();
			this.COLORSTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.CUSTOMERSTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.DEPTHTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.DRAWINGDESCRIPTIONSTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.DRAWINGTYPETextEdit = new DevExpress.XtraEditors.TextEdit();
			this.GROUPTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.HEIGHTTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.ItemCodeTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.ITEMPRODUCTSTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.MODELSTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.NUMBERCATEGORYTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.PAINTTYPETextEdit = new DevExpress.XtraEditors.TextEdit();
			this.PARTSNAMETextEdit = new DevExpress.XtraEditors.TextEdit();
			this.PARTSTYPETextEdit = new DevExpress.XtraEditors.TextEdit();
			this.PRODUCTSCATEGORYTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.PRODUCTSTYPETextEdit = new DevExpress.XtraEditors.TextEdit();
			this.PROPERTIESTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.QTYTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.SchemeTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.SIZETextEdit = new DevExpress.XtraEditors.TextEdit();
			this.STRUCTURETextEdit = new DevExpress.XtraEditors.TextEdit();
			this.UOMTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.WIDTHTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.WOODTYPETextEdit = new DevExpress.XtraEditors.TextEdit();
			this.OrderIdTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.InventoryDateDateEdit = new DevExpress.XtraEditors.DateEdit();
			this.InStockCntTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.OutboundCntTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.ItemForCOLORS = new DevExpress.XtraLayout.LayoutControlItem();
			this.ItemForCUSTOMERS = new DevExpress.XtraLayout.LayoutControlItem();
			this.ItemForDEPTH = new DevExpress.XtraLayout.LayoutControlItem();
			this.ItemForDRAWINGDESCRIPTIONS = new DevExpress.XtraLayout.LayoutControlItem();
			this.ItemForDRAWINGTYPE = new DevExpress.XtraLayout.LayoutControlItem();
			this.ItemForGROUP = new DevExpress.XtraLayout.LayoutControlItem();
			this.ItemForHEIGHT = new DevExpress.XtraLayout.LayoutControlItem();
			this.ItemForItemCode = new DevExpress.XtraLayout.LayoutControlItem();
			this.ItemForITEMPRODUCTS = new DevExpress.XtraLayout.LayoutControlItem();
			this.ItemForMODELS = new DevExpress.XtraLayout.LayoutControlItem();
			this.ItemForNUMBERCATEGORY = new DevExpress.XtraLayout.LayoutControlItem();
			this.ItemForPAINTTYPE = new DevExpress.XtraLayout.LayoutControlItem();
			this.ItemForPARTSNAME = new DevExpress.XtraLayout.LayoutControlItem();
			this.ItemForPARTSTYPE = new DevExpress.XtraLayout.LayoutControlItem();
			this.ItemForPRODUCTSCATEGORY = new DevExpress.XtraLayout.LayoutControlItem();
			this.ItemForPRODUCTSTYPE = new DevExpress.XtraLayout.LayoutControlItem();
			this.ItemForPROPERTIES = new DevExpress.XtraLayout.LayoutControlItem();
			this.ItemForQTY = new DevExpress.XtraLayout.LayoutControlItem();
			this.ItemForScheme = new DevExpress.XtraLayout.LayoutControlItem();
			this.ItemForSIZE = new DevExpress.XtraLayout.LayoutControlItem();
			this.ItemForSTRUCTURE = new DevExpress.XtraLayout.LayoutControlItem();
			this.ItemForUOM = new DevExpress.XtraLayout.LayoutControlItem();
			this.ItemForWIDTH = new DevExpress.XtraLayout.LayoutControlItem();
			this.ItemForWOODTYPE = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.ItemForOrderId = new DevExpress.XtraLayout.LayoutControlItem();
			this.ItemForInventoryDate = new DevExpress.XtraLayout.LayoutControlItem();
			this.ItemForInStockCnt = new DevExpress.XtraLayout.LayoutControlItem();
			this.ItemForOutboundCnt = new DevExpress.XtraLayout.LayoutControlItem();
			this.Close = new DevExpress.XtraEditors.SimpleButton();
			this.Save = new DevExpress.XtraEditors.SimpleButton();
			this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
			((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl2)).BeginInit();
			this.dataLayoutControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.COLORSTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.CUSTOMERSTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.DEPTHTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.DRAWINGDESCRIPTIONSTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.DRAWINGTYPETextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.GROUPTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.HEIGHTTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemCodeTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ITEMPRODUCTSTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.MODELSTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.NUMBERCATEGORYTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PAINTTYPETextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PARTSNAMETextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PARTSTYPETextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PRODUCTSCATEGORYTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PRODUCTSTYPETextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PROPERTIESTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.QTYTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.SchemeTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.SIZETextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.STRUCTURETextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UOMTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.WIDTHTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.WOODTYPETextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.OrderIdTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.InventoryDateDateEdit.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.InventoryDateDateEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.InStockCntTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.OutboundCntTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForCOLORS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForCUSTOMERS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForDEPTH)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForDRAWINGDESCRIPTIONS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForDRAWINGTYPE)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForGROUP)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForHEIGHT)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForItemCode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForITEMPRODUCTS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForMODELS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForNUMBERCATEGORY)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForPAINTTYPE)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForPARTSNAME)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForPARTSTYPE)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForPRODUCTSCATEGORY)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForPRODUCTSTYPE)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForPROPERTIES)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForQTY)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForScheme)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForSIZE)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForSTRUCTURE)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForUOM)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForWIDTH)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForWOODTYPE)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForOrderId)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForInventoryDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForInStockCnt)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForOutboundCnt)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
			this.SuspendLayout();
			// 
			// dataLayoutControl2
			// 
			this.dataLayoutControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.dataLayoutControl2.Controls.Add(this.COLORSTextEdit);
			this.dataLayoutControl2.Controls.Add(this.CUSTOMERSTextEdit);
			this.dataLayoutControl2.Controls.Add(this.DEPTHTextEdit);
			this.dataLayoutControl2.Controls.Add(this.DRAWINGDESCRIPTIONSTextEdit);
			this.dataLayoutControl2.Controls.Add(this.DRAWINGTYPETextEdit);
			this.dataLayoutControl2.Controls.Add(this.GROUPTextEdit);
			this.dataLayoutControl2.Controls.Add(this.HEIGHTTextEdit);
			this.dataLayoutControl2.Controls.Add(this.ItemCodeTextEdit);
			this.dataLayoutControl2.Controls.Add(this.ITEMPRODUCTSTextEdit);
			this.dataLayoutControl2.Controls.Add(this.MODELSTextEdit);
			this.dataLayoutControl2.Controls.Add(this.NUMBERCATEGORYTextEdit);
			this.dataLayoutControl2.Controls.Add(this.PAINTTYPETextEdit);
			this.dataLayoutControl2.Controls.Add(this.PARTSNAMETextEdit);
			this.dataLayoutControl2.Controls.Add(this.PARTSTYPETextEdit);
			this.dataLayoutControl2.Controls.Add(this.PRODUCTSCATEGORYTextEdit);
			this.dataLayoutControl2.Controls.Add(this.PRODUCTSTYPETextEdit);
			this.dataLayoutControl2.Controls.Add(this.PROPERTIESTextEdit);
			this.dataLayoutControl2.Controls.Add(this.QTYTextEdit);
			this.dataLayoutControl2.Controls.Add(this.SchemeTextEdit);
			this.dataLayoutControl2.Controls.Add(this.SIZETextEdit);
			this.dataLayoutControl2.Controls.Add(this.STRUCTURETextEdit);
			this.dataLayoutControl2.Controls.Add(this.UOMTextEdit);
			this.dataLayoutControl2.Controls.Add(this.WIDTHTextEdit);
			this.dataLayoutControl2.Controls.Add(this.WOODTYPETextEdit);
			this.dataLayoutControl2.Controls.Add(this.OrderIdTextEdit);
			this.dataLayoutControl2.Controls.Add(this.InventoryDateDateEdit);
			this.dataLayoutControl2.Controls.Add(this.InStockCntTextEdit);
			this.dataLayoutControl2.Controls.Add(this.OutboundCntTextEdit);
			this.dataLayoutControl2.DataSource = this.bindingSource;
			this.dataLayoutControl2.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForCOLORS,
            this.ItemForCUSTOMERS,
            this.ItemForDEPTH,
            this.ItemForDRAWINGDESCRIPTIONS,
            this.ItemForDRAWINGTYPE,
            this.ItemForGROUP,
            this.ItemForHEIGHT,
            this.ItemForItemCode,
            this.ItemForITEMPRODUCTS,
            this.ItemForMODELS,
            this.ItemForNUMBERCATEGORY,
            this.ItemForPAINTTYPE,
            this.ItemForPARTSNAME,
            this.ItemForPARTSTYPE,
            this.ItemForPRODUCTSCATEGORY,
            this.ItemForPRODUCTSTYPE,
            this.ItemForPROPERTIES,
            this.ItemForQTY,
            this.ItemForScheme,
            this.ItemForSIZE,
            this.ItemForSTRUCTURE,
            this.ItemForUOM,
            this.ItemForWIDTH,
            this.ItemForWOODTYPE});
			this.dataLayoutControl2.Location = new System.Drawing.Point(12, 3);
			this.dataLayoutControl2.Margin = new System.Windows.Forms.Padding(2);
			this.dataLayoutControl2.Name = "dataLayoutControl2";
			this.dataLayoutControl2.Root = this.layoutControlGroup1;
			this.dataLayoutControl2.Size = new System.Drawing.Size(444, 220);
			this.dataLayoutControl2.TabIndex = 1;
			this.dataLayoutControl2.Text = "dataLayoutControl2";
			// 
			// COLORSTextEdit
			// 
			this.COLORSTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "COLORS", true));
			this.COLORSTextEdit.Location = new System.Drawing.Point(12, 70);
			this.COLORSTextEdit.Margin = new System.Windows.Forms.Padding(2);
			this.COLORSTextEdit.Name = "COLORSTextEdit";
			this.COLORSTextEdit.Size = new System.Drawing.Size(321, 20);
			this.COLORSTextEdit.StyleController = this.dataLayoutControl2;
			this.COLORSTextEdit.TabIndex = 7;
			// 
			// CUSTOMERSTextEdit
			// 
			this.CUSTOMERSTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "CUSTOMERS", true));
			this.CUSTOMERSTextEdit.Location = new System.Drawing.Point(12, 275);
			this.CUSTOMERSTextEdit.Margin = new System.Windows.Forms.Padding(2);
			this.CUSTOMERSTextEdit.Name = "CUSTOMERSTextEdit";
			this.CUSTOMERSTextEdit.Size = new System.Drawing.Size(321, 20);
			this.CUSTOMERSTextEdit.StyleController = this.dataLayoutControl2;
			this.CUSTOMERSTextEdit.TabIndex = 8;
			// 
			// DEPTHTextEdit
			// 
			this.DEPTHTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "DEPTH", true));
			this.DEPTHTextEdit.Location = new System.Drawing.Point(337, 152);
			this.DEPTHTextEdit.Margin = new System.Windows.Forms.Padding(2);
			this.DEPTHTextEdit.Name = "DEPTHTextEdit";
			this.DEPTHTextEdit.Properties.Appearance.Options.UseTextOptions = true;
			this.DEPTHTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.DEPTHTextEdit.Properties.Mask.EditMask = "F";
			this.DEPTHTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.DEPTHTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.DEPTHTextEdit.Size = new System.Drawing.Size(158, 20);
			this.DEPTHTextEdit.StyleController = this.dataLayoutControl2;
			this.DEPTHTextEdit.TabIndex = 9;
			// 
			// DRAWINGDESCRIPTIONSTextEdit
			// 
			this.DRAWINGDESCRIPTIONSTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "DRAWINGDESCRIPTIONS", true));
			this.DRAWINGDESCRIPTIONSTextEdit.Location = new System.Drawing.Point(12, 111);
			this.DRAWINGDESCRIPTIONSTextEdit.Margin = new System.Windows.Forms.Padding(2);
			this.DRAWINGDESCRIPTIONSTextEdit.Name = "DRAWINGDESCRIPTIONSTextEdit";
			this.DRAWINGDESCRIPTIONSTextEdit.Size = new System.Drawing.Size(321, 20);
			this.DRAWINGDESCRIPTIONSTextEdit.StyleController = this.dataLayoutControl2;
			this.DRAWINGDESCRIPTIONSTextEdit.TabIndex = 10;
			// 
			// DRAWINGTYPETextEdit
			// 
			this.DRAWINGTYPETextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "DRAWINGTYPE", true));
			this.DRAWINGTYPETextEdit.Location = new System.Drawing.Point(337, 70);
			this.DRAWINGTYPETextEdit.Margin = new System.Windows.Forms.Padding(2);
			this.DRAWINGTYPETextEdit.Name = "DRAWINGTYPETextEdit";
			this.DRAWINGTYPETextEdit.Size = new System.Drawing.Size(321, 20);
			this.DRAWINGTYPETextEdit.StyleController = this.dataLayoutControl2;
			this.DRAWINGTYPETextEdit.TabIndex = 11;
			// 
			// GROUPTextEdit
			// 
			this.GROUPTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "GROUP", true));
			this.GROUPTextEdit.Location = new System.Drawing.Point(12, 234);
			this.GROUPTextEdit.Margin = new System.Windows.Forms.Padding(2);
			this.GROUPTextEdit.Name = "GROUPTextEdit";
			this.GROUPTextEdit.Size = new System.Drawing.Size(158, 20);
			this.GROUPTextEdit.StyleController = this.dataLayoutControl2;
			this.GROUPTextEdit.TabIndex = 12;
			// 
			// HEIGHTTextEdit
			// 
			this.HEIGHTTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "HEIGHT", true));
			this.HEIGHTTextEdit.Location = new System.Drawing.Point(12, 152);
			this.HEIGHTTextEdit.Margin = new System.Windows.Forms.Padding(2);
			this.HEIGHTTextEdit.Name = "HEIGHTTextEdit";
			this.HEIGHTTextEdit.Properties.Appearance.Options.UseTextOptions = true;
			this.HEIGHTTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.HEIGHTTextEdit.Properties.Mask.EditMask = "F";
			this.HEIGHTTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.HEIGHTTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.HEIGHTTextEdit.Size = new System.Drawing.Size(158, 20);
			this.HEIGHTTextEdit.StyleController = this.dataLayoutControl2;
			this.HEIGHTTextEdit.TabIndex = 13;
			// 
			// ItemCodeTextEdit
			// 
			this.ItemCodeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "ItemCode", true));
			this.ItemCodeTextEdit.Location = new System.Drawing.Point(12, 29);
			this.ItemCodeTextEdit.Margin = new System.Windows.Forms.Padding(2);
			this.ItemCodeTextEdit.Name = "ItemCodeTextEdit";
			this.ItemCodeTextEdit.Size = new System.Drawing.Size(321, 20);
			this.ItemCodeTextEdit.StyleController = this.dataLayoutControl2;
			this.ItemCodeTextEdit.TabIndex = 14;
			// 
			// ITEMPRODUCTSTextEdit
			// 
			this.ITEMPRODUCTSTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "ITEMPRODUCTS", true));
			this.ITEMPRODUCTSTextEdit.Location = new System.Drawing.Point(12, 193);
			this.ITEMPRODUCTSTextEdit.Margin = new System.Windows.Forms.Padding(2);
			this.ITEMPRODUCTSTextEdit.Name = "ITEMPRODUCTSTextEdit";
			this.ITEMPRODUCTSTextEdit.Size = new System.Drawing.Size(321, 20);
			this.ITEMPRODUCTSTextEdit.StyleController = this.dataLayoutControl2;
			this.ITEMPRODUCTSTextEdit.TabIndex = 15;
			// 
			// MODELSTextEdit
			// 
			this.MODELSTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "MODELS", true));
			this.MODELSTextEdit.Location = new System.Drawing.Point(337, 193);
			this.MODELSTextEdit.Margin = new System.Windows.Forms.Padding(2);
			this.MODELSTextEdit.Name = "MODELSTextEdit";
			this.MODELSTextEdit.Size = new System.Drawing.Size(321, 20);
			this.MODELSTextEdit.StyleController = this.dataLayoutControl2;
			this.MODELSTextEdit.TabIndex = 16;
			// 
			// NUMBERCATEGORYTextEdit
			// 
			this.NUMBERCATEGORYTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "NUMBERCATEGORY", true));
			this.NUMBERCATEGORYTextEdit.Location = new System.Drawing.Point(337, 29);
			this.NUMBERCATEGORYTextEdit.Margin = new System.Windows.Forms.Padding(2);
			this.NUMBERCATEGORYTextEdit.Name = "NUMBERCATEGORYTextEdit";
			this.NUMBERCATEGORYTextEdit.Size = new System.Drawing.Size(321, 20);
			this.NUMBERCATEGORYTextEdit.StyleController = this.dataLayoutControl2;
			this.NUMBERCATEGORYTextEdit.TabIndex = 17;
			// 
			// PAINTTYPETextEdit
			// 
			this.PAINTTYPETextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "PAINTTYPE", true));
			this.PAINTTYPETextEdit.Location = new System.Drawing.Point(12, 316);
			this.PAINTTYPETextEdit.Margin = new System.Windows.Forms.Padding(2);
			this.PAINTTYPETextEdit.Name = "PAINTTYPETextEdit";
			this.PAINTTYPETextEdit.Size = new System.Drawing.Size(321, 20);
			this.PAINTTYPETextEdit.StyleController = this.dataLayoutControl2;
			this.PAINTTYPETextEdit.TabIndex = 18;
			// 
			// PARTSNAMETextEdit
			// 
			this.PARTSNAMETextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "PARTSNAME", true));
			this.PARTSNAMETextEdit.Location = new System.Drawing.Point(12, 398);
			this.PARTSNAMETextEdit.Margin = new System.Windows.Forms.Padding(2);
			this.PARTSNAMETextEdit.Name = "PARTSNAMETextEdit";
			this.PARTSNAMETextEdit.Size = new System.Drawing.Size(321, 20);
			this.PARTSNAMETextEdit.StyleController = this.dataLayoutControl2;
			this.PARTSNAMETextEdit.TabIndex = 19;
			// 
			// PARTSTYPETextEdit
			// 
			this.PARTSTYPETextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "PARTSTYPE", true));
			this.PARTSTYPETextEdit.Location = new System.Drawing.Point(337, 357);
			this.PARTSTYPETextEdit.Margin = new System.Windows.Forms.Padding(2);
			this.PARTSTYPETextEdit.Name = "PARTSTYPETextEdit";
			this.PARTSTYPETextEdit.Size = new System.Drawing.Size(321, 20);
			this.PARTSTYPETextEdit.StyleController = this.dataLayoutControl2;
			this.PARTSTYPETextEdit.TabIndex = 20;
			// 
			// PRODUCTSCATEGORYTextEdit
			// 
			this.PRODUCTSCATEGORYTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "PRODUCTSCATEGORY", true));
			this.PRODUCTSCATEGORYTextEdit.Location = new System.Drawing.Point(337, 275);
			this.PRODUCTSCATEGORYTextEdit.Margin = new System.Windows.Forms.Padding(2);
			this.PRODUCTSCATEGORYTextEdit.Name = "PRODUCTSCATEGORYTextEdit";
			this.PRODUCTSCATEGORYTextEdit.Size = new System.Drawing.Size(321, 20);
			this.PRODUCTSCATEGORYTextEdit.StyleController = this.dataLayoutControl2;
			this.PRODUCTSCATEGORYTextEdit.TabIndex = 21;
			// 
			// PRODUCTSTYPETextEdit
			// 
			this.PRODUCTSTYPETextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "PRODUCTSTYPE", true));
			this.PRODUCTSTYPETextEdit.Location = new System.Drawing.Point(12, 357);
			this.PRODUCTSTYPETextEdit.Margin = new System.Windows.Forms.Padding(2);
			this.PRODUCTSTYPETextEdit.Name = "PRODUCTSTYPETextEdit";
			this.PRODUCTSTYPETextEdit.Size = new System.Drawing.Size(321, 20);
			this.PRODUCTSTYPETextEdit.StyleController = this.dataLayoutControl2;
			this.PRODUCTSTYPETextEdit.TabIndex = 22;
			// 
			// PROPERTIESTextEdit
			// 
			this.PROPERTIESTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "PROPERTIES", true));
			this.PROPERTIESTextEdit.Location = new System.Drawing.Point(337, 439);
			this.PROPERTIESTextEdit.Margin = new System.Windows.Forms.Padding(2);
			this.PROPERTIESTextEdit.Name = "PROPERTIESTextEdit";
			this.PROPERTIESTextEdit.Size = new System.Drawing.Size(321, 20);
			this.PROPERTIESTextEdit.StyleController = this.dataLayoutControl2;
			this.PROPERTIESTextEdit.TabIndex = 23;
			// 
			// QTYTextEdit
			// 
			this.QTYTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "QTY", true));
			this.QTYTextEdit.Location = new System.Drawing.Point(499, 152);
			this.QTYTextEdit.Margin = new System.Windows.Forms.Padding(2);
			this.QTYTextEdit.Name = "QTYTextEdit";
			this.QTYTextEdit.Properties.Appearance.Options.UseTextOptions = true;
			this.QTYTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.QTYTextEdit.Properties.Mask.EditMask = "N0";
			this.QTYTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.QTYTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.QTYTextEdit.Size = new System.Drawing.Size(159, 20);
			this.QTYTextEdit.StyleController = this.dataLayoutControl2;
			this.QTYTextEdit.TabIndex = 24;
			// 
			// SchemeTextEdit
			// 
			this.SchemeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "Scheme", true));
			this.SchemeTextEdit.Location = new System.Drawing.Point(337, 398);
			this.SchemeTextEdit.Margin = new System.Windows.Forms.Padding(2);
			this.SchemeTextEdit.Name = "SchemeTextEdit";
			this.SchemeTextEdit.Size = new System.Drawing.Size(321, 20);
			this.SchemeTextEdit.StyleController = this.dataLayoutControl2;
			this.SchemeTextEdit.TabIndex = 25;
			// 
			// SIZETextEdit
			// 
			this.SIZETextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "SIZE", true));
			this.SIZETextEdit.Location = new System.Drawing.Point(337, 111);
			this.SIZETextEdit.Margin = new System.Windows.Forms.Padding(2);
			this.SIZETextEdit.Name = "SIZETextEdit";
			this.SIZETextEdit.Size = new System.Drawing.Size(321, 20);
			this.SIZETextEdit.StyleController = this.dataLayoutControl2;
			this.SIZETextEdit.TabIndex = 26;
			// 
			// STRUCTURETextEdit
			// 
			this.STRUCTURETextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "STRUCTURE", true));
			this.STRUCTURETextEdit.Location = new System.Drawing.Point(12, 439);
			this.STRUCTURETextEdit.Margin = new System.Windows.Forms.Padding(2);
			this.STRUCTURETextEdit.Name = "STRUCTURETextEdit";
			this.STRUCTURETextEdit.Size = new System.Drawing.Size(321, 20);
			this.STRUCTURETextEdit.StyleController = this.dataLayoutControl2;
			this.STRUCTURETextEdit.TabIndex = 27;
			// 
			// UOMTextEdit
			// 
			this.UOMTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "UOM", true));
			this.UOMTextEdit.Location = new System.Drawing.Point(174, 234);
			this.UOMTextEdit.Margin = new System.Windows.Forms.Padding(2);
			this.UOMTextEdit.Name = "UOMTextEdit";
			this.UOMTextEdit.Size = new System.Drawing.Size(159, 20);
			this.UOMTextEdit.StyleController = this.dataLayoutControl2;
			this.UOMTextEdit.TabIndex = 28;
			// 
			// WIDTHTextEdit
			// 
			this.WIDTHTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "WIDTH", true));
			this.WIDTHTextEdit.Location = new System.Drawing.Point(174, 152);
			this.WIDTHTextEdit.Margin = new System.Windows.Forms.Padding(2);
			this.WIDTHTextEdit.Name = "WIDTHTextEdit";
			this.WIDTHTextEdit.Properties.Appearance.Options.UseTextOptions = true;
			this.WIDTHTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.WIDTHTextEdit.Properties.Mask.EditMask = "F";
			this.WIDTHTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.WIDTHTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.WIDTHTextEdit.Size = new System.Drawing.Size(159, 20);
			this.WIDTHTextEdit.StyleController = this.dataLayoutControl2;
			this.WIDTHTextEdit.TabIndex = 29;
			// 
			// WOODTYPETextEdit
			// 
			this.WOODTYPETextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "WOODTYPE", true));
			this.WOODTYPETextEdit.Location = new System.Drawing.Point(337, 316);
			this.WOODTYPETextEdit.Margin = new System.Windows.Forms.Padding(2);
			this.WOODTYPETextEdit.Name = "WOODTYPETextEdit";
			this.WOODTYPETextEdit.Size = new System.Drawing.Size(321, 20);
			this.WOODTYPETextEdit.StyleController = this.dataLayoutControl2;
			this.WOODTYPETextEdit.TabIndex = 30;
			// 
			// OrderIdTextEdit
			// 
			this.OrderIdTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "OrderId", true));
			this.OrderIdTextEdit.Location = new System.Drawing.Point(12, 29);
			this.OrderIdTextEdit.Name = "OrderIdTextEdit";
			this.OrderIdTextEdit.Size = new System.Drawing.Size(420, 20);
			this.OrderIdTextEdit.StyleController = this.dataLayoutControl2;
			this.OrderIdTextEdit.TabIndex = 31;
			// 
			// InventoryDateDateEdit
			// 
			this.InventoryDateDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "InventoryDate", true));
			this.InventoryDateDateEdit.EditValue = null;
			this.InventoryDateDateEdit.Location = new System.Drawing.Point(12, 70);
			this.InventoryDateDateEdit.Name = "InventoryDateDateEdit";
			this.InventoryDateDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.InventoryDateDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.InventoryDateDateEdit.Size = new System.Drawing.Size(420, 20);
			this.InventoryDateDateEdit.StyleController = this.dataLayoutControl2;
			this.InventoryDateDateEdit.TabIndex = 32;
			// 
			// InStockCntTextEdit
			// 
			this.InStockCntTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "InStockCnt", true));
			this.InStockCntTextEdit.Location = new System.Drawing.Point(12, 111);
			this.InStockCntTextEdit.Name = "InStockCntTextEdit";
			this.InStockCntTextEdit.Properties.Appearance.Options.UseTextOptions = true;
			this.InStockCntTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.InStockCntTextEdit.Properties.Mask.EditMask = "G";
			this.InStockCntTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.InStockCntTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.InStockCntTextEdit.Size = new System.Drawing.Size(420, 20);
			this.InStockCntTextEdit.StyleController = this.dataLayoutControl2;
			this.InStockCntTextEdit.TabIndex = 33;
			// 
			// OutboundCntTextEdit
			// 
			this.OutboundCntTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "OutboundCnt", true));
			this.OutboundCntTextEdit.Location = new System.Drawing.Point(12, 152);
			this.OutboundCntTextEdit.Name = "OutboundCntTextEdit";
			this.OutboundCntTextEdit.Properties.Appearance.Options.UseTextOptions = true;
			this.OutboundCntTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.OutboundCntTextEdit.Properties.Mask.EditMask = "G";
			this.OutboundCntTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.OutboundCntTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.OutboundCntTextEdit.Size = new System.Drawing.Size(420, 20);
			this.OutboundCntTextEdit.StyleController = this.dataLayoutControl2;
			this.OutboundCntTextEdit.TabIndex = 34;
			// 
			// ItemForCOLORS
			// 
			this.ItemForCOLORS.Control = this.COLORSTextEdit;
			this.ItemForCOLORS.Location = new System.Drawing.Point(0, 41);
			this.ItemForCOLORS.Name = "ItemForCOLORS";
			this.ItemForCOLORS.Size = new System.Drawing.Size(325, 41);
			this.ItemForCOLORS.Text = "COLORS";
			this.ItemForCOLORS.TextLocation = DevExpress.Utils.Locations.Top;
			this.ItemForCOLORS.TextSize = new System.Drawing.Size(138, 14);
			// 
			// ItemForCUSTOMERS
			// 
			this.ItemForCUSTOMERS.Control = this.CUSTOMERSTextEdit;
			this.ItemForCUSTOMERS.Location = new System.Drawing.Point(0, 246);
			this.ItemForCUSTOMERS.Name = "ItemForCUSTOMERS";
			this.ItemForCUSTOMERS.Size = new System.Drawing.Size(325, 41);
			this.ItemForCUSTOMERS.Text = "CUSTOMERS";
			this.ItemForCUSTOMERS.TextLocation = DevExpress.Utils.Locations.Top;
			this.ItemForCUSTOMERS.TextSize = new System.Drawing.Size(138, 14);
			// 
			// ItemForDEPTH
			// 
			this.ItemForDEPTH.Control = this.DEPTHTextEdit;
			this.ItemForDEPTH.Location = new System.Drawing.Point(325, 123);
			this.ItemForDEPTH.Name = "ItemForDEPTH";
			this.ItemForDEPTH.Size = new System.Drawing.Size(162, 41);
			this.ItemForDEPTH.Text = "DEPTH";
			this.ItemForDEPTH.TextLocation = DevExpress.Utils.Locations.Top;
			this.ItemForDEPTH.TextSize = new System.Drawing.Size(138, 14);
			// 
			// ItemForDRAWINGDESCRIPTIONS
			// 
			this.ItemForDRAWINGDESCRIPTIONS.Control = this.DRAWINGDESCRIPTIONSTextEdit;
			this.ItemForDRAWINGDESCRIPTIONS.Location = new System.Drawing.Point(0, 82);
			this.ItemForDRAWINGDESCRIPTIONS.Name = "ItemForDRAWINGDESCRIPTIONS";
			this.ItemForDRAWINGDESCRIPTIONS.Size = new System.Drawing.Size(325, 41);
			this.ItemForDRAWINGDESCRIPTIONS.Text = "DRAWINGDESCRIPTIONS";
			this.ItemForDRAWINGDESCRIPTIONS.TextLocation = DevExpress.Utils.Locations.Top;
			this.ItemForDRAWINGDESCRIPTIONS.TextSize = new System.Drawing.Size(138, 14);
			// 
			// ItemForDRAWINGTYPE
			// 
			this.ItemForDRAWINGTYPE.Control = this.DRAWINGTYPETextEdit;
			this.ItemForDRAWINGTYPE.Location = new System.Drawing.Point(0, 41);
			this.ItemForDRAWINGTYPE.Name = "ItemForDRAWINGTYPE";
			this.ItemForDRAWINGTYPE.Size = new System.Drawing.Size(650, 41);
			this.ItemForDRAWINGTYPE.Text = "DRAWINGTYPE";
			this.ItemForDRAWINGTYPE.TextLocation = DevExpress.Utils.Locations.Top;
			this.ItemForDRAWINGTYPE.TextSize = new System.Drawing.Size(138, 14);
			// 
			// ItemForGROUP
			// 
			this.ItemForGROUP.Control = this.GROUPTextEdit;
			this.ItemForGROUP.Location = new System.Drawing.Point(0, 205);
			this.ItemForGROUP.Name = "ItemForGROUP";
			this.ItemForGROUP.Size = new System.Drawing.Size(162, 41);
			this.ItemForGROUP.Text = "GROUP";
			this.ItemForGROUP.TextLocation = DevExpress.Utils.Locations.Top;
			this.ItemForGROUP.TextSize = new System.Drawing.Size(138, 14);
			// 
			// ItemForHEIGHT
			// 
			this.ItemForHEIGHT.Control = this.HEIGHTTextEdit;
			this.ItemForHEIGHT.Location = new System.Drawing.Point(0, 123);
			this.ItemForHEIGHT.Name = "ItemForHEIGHT";
			this.ItemForHEIGHT.Size = new System.Drawing.Size(162, 41);
			this.ItemForHEIGHT.Text = "HEIGHT";
			this.ItemForHEIGHT.TextLocation = DevExpress.Utils.Locations.Top;
			this.ItemForHEIGHT.TextSize = new System.Drawing.Size(138, 14);
			// 
			// ItemForItemCode
			// 
			this.ItemForItemCode.Control = this.ItemCodeTextEdit;
			this.ItemForItemCode.Location = new System.Drawing.Point(0, 0);
			this.ItemForItemCode.Name = "ItemForItemCode";
			this.ItemForItemCode.Size = new System.Drawing.Size(325, 41);
			this.ItemForItemCode.Text = "Item Code";
			this.ItemForItemCode.TextLocation = DevExpress.Utils.Locations.Top;
			this.ItemForItemCode.TextSize = new System.Drawing.Size(138, 14);
			// 
			// ItemForITEMPRODUCTS
			// 
			this.ItemForITEMPRODUCTS.Control = this.ITEMPRODUCTSTextEdit;
			this.ItemForITEMPRODUCTS.Location = new System.Drawing.Point(0, 164);
			this.ItemForITEMPRODUCTS.Name = "ItemForITEMPRODUCTS";
			this.ItemForITEMPRODUCTS.Size = new System.Drawing.Size(325, 41);
			this.ItemForITEMPRODUCTS.Text = "ITEMPRODUCTS";
			this.ItemForITEMPRODUCTS.TextLocation = DevExpress.Utils.Locations.Top;
			this.ItemForITEMPRODUCTS.TextSize = new System.Drawing.Size(138, 14);
			// 
			// ItemForMODELS
			// 
			this.ItemForMODELS.Control = this.MODELSTextEdit;
			this.ItemForMODELS.Location = new System.Drawing.Point(0, 164);
			this.ItemForMODELS.Name = "ItemForMODELS";
			this.ItemForMODELS.Size = new System.Drawing.Size(650, 41);
			this.ItemForMODELS.Text = "MODELS";
			this.ItemForMODELS.TextLocation = DevExpress.Utils.Locations.Top;
			this.ItemForMODELS.TextSize = new System.Drawing.Size(138, 14);
			// 
			// ItemForNUMBERCATEGORY
			// 
			this.ItemForNUMBERCATEGORY.Control = this.NUMBERCATEGORYTextEdit;
			this.ItemForNUMBERCATEGORY.Location = new System.Drawing.Point(0, 0);
			this.ItemForNUMBERCATEGORY.Name = "ItemForNUMBERCATEGORY";
			this.ItemForNUMBERCATEGORY.Size = new System.Drawing.Size(650, 41);
			this.ItemForNUMBERCATEGORY.Text = "NUMBERCATEGORY";
			this.ItemForNUMBERCATEGORY.TextLocation = DevExpress.Utils.Locations.Top;
			this.ItemForNUMBERCATEGORY.TextSize = new System.Drawing.Size(138, 14);
			// 
			// ItemForPAINTTYPE
			// 
			this.ItemForPAINTTYPE.Control = this.PAINTTYPETextEdit;
			this.ItemForPAINTTYPE.Location = new System.Drawing.Point(0, 287);
			this.ItemForPAINTTYPE.Name = "ItemForPAINTTYPE";
			this.ItemForPAINTTYPE.Size = new System.Drawing.Size(325, 41);
			this.ItemForPAINTTYPE.Text = "PAINTTYPE";
			this.ItemForPAINTTYPE.TextLocation = DevExpress.Utils.Locations.Top;
			this.ItemForPAINTTYPE.TextSize = new System.Drawing.Size(138, 14);
			// 
			// ItemForPARTSNAME
			// 
			this.ItemForPARTSNAME.Control = this.PARTSNAMETextEdit;
			this.ItemForPARTSNAME.Location = new System.Drawing.Point(0, 369);
			this.ItemForPARTSNAME.Name = "ItemForPARTSNAME";
			this.ItemForPARTSNAME.Size = new System.Drawing.Size(325, 41);
			this.ItemForPARTSNAME.Text = "PARTSNAME";
			this.ItemForPARTSNAME.TextLocation = DevExpress.Utils.Locations.Top;
			this.ItemForPARTSNAME.TextSize = new System.Drawing.Size(138, 14);
			// 
			// ItemForPARTSTYPE
			// 
			this.ItemForPARTSTYPE.Control = this.PARTSTYPETextEdit;
			this.ItemForPARTSTYPE.Location = new System.Drawing.Point(325, 328);
			this.ItemForPARTSTYPE.Name = "ItemForPARTSTYPE";
			this.ItemForPARTSTYPE.Size = new System.Drawing.Size(325, 41);
			this.ItemForPARTSTYPE.Text = "PARTSTYPE";
			this.ItemForPARTSTYPE.TextLocation = DevExpress.Utils.Locations.Top;
			this.ItemForPARTSTYPE.TextSize = new System.Drawing.Size(138, 14);
			// 
			// ItemForPRODUCTSCATEGORY
			// 
			this.ItemForPRODUCTSCATEGORY.Control = this.PRODUCTSCATEGORYTextEdit;
			this.ItemForPRODUCTSCATEGORY.Location = new System.Drawing.Point(0, 246);
			this.ItemForPRODUCTSCATEGORY.Name = "ItemForPRODUCTSCATEGORY";
			this.ItemForPRODUCTSCATEGORY.Size = new System.Drawing.Size(650, 41);
			this.ItemForPRODUCTSCATEGORY.Text = "PRODUCTSCATEGORY";
			this.ItemForPRODUCTSCATEGORY.TextLocation = DevExpress.Utils.Locations.Top;
			this.ItemForPRODUCTSCATEGORY.TextSize = new System.Drawing.Size(138, 14);
			// 
			// ItemForPRODUCTSTYPE
			// 
			this.ItemForPRODUCTSTYPE.Control = this.PRODUCTSTYPETextEdit;
			this.ItemForPRODUCTSTYPE.Location = new System.Drawing.Point(0, 328);
			this.ItemForPRODUCTSTYPE.Name = "ItemForPRODUCTSTYPE";
			this.ItemForPRODUCTSTYPE.Size = new System.Drawing.Size(650, 41);
			this.ItemForPRODUCTSTYPE.Text = "PRODUCTSTYPE";
			this.ItemForPRODUCTSTYPE.TextLocation = DevExpress.Utils.Locations.Top;
			this.ItemForPRODUCTSTYPE.TextSize = new System.Drawing.Size(138, 14);
			// 
			// ItemForPROPERTIES
			// 
			this.ItemForPROPERTIES.Control = this.PROPERTIESTextEdit;
			this.ItemForPROPERTIES.Location = new System.Drawing.Point(325, 410);
			this.ItemForPROPERTIES.Name = "ItemForPROPERTIES";
			this.ItemForPROPERTIES.Size = new System.Drawing.Size(325, 41);
			this.ItemForPROPERTIES.Text = "PROPERTIES";
			this.ItemForPROPERTIES.TextLocation = DevExpress.Utils.Locations.Top;
			this.ItemForPROPERTIES.TextSize = new System.Drawing.Size(138, 14);
			// 
			// ItemForQTY
			// 
			this.ItemForQTY.Control = this.QTYTextEdit;
			this.ItemForQTY.Location = new System.Drawing.Point(325, 123);
			this.ItemForQTY.Name = "ItemForQTY";
			this.ItemForQTY.Size = new System.Drawing.Size(325, 41);
			this.ItemForQTY.Text = "QTY";
			this.ItemForQTY.TextLocation = DevExpress.Utils.Locations.Top;
			this.ItemForQTY.TextSize = new System.Drawing.Size(138, 14);
			// 
			// ItemForScheme
			// 
			this.ItemForScheme.Control = this.SchemeTextEdit;
			this.ItemForScheme.Location = new System.Drawing.Point(0, 328);
			this.ItemForScheme.Name = "ItemForScheme";
			this.ItemForScheme.Size = new System.Drawing.Size(650, 82);
			this.ItemForScheme.Text = "Scheme";
			this.ItemForScheme.TextLocation = DevExpress.Utils.Locations.Top;
			this.ItemForScheme.TextSize = new System.Drawing.Size(138, 14);
			// 
			// ItemForSIZE
			// 
			this.ItemForSIZE.Control = this.SIZETextEdit;
			this.ItemForSIZE.Location = new System.Drawing.Point(0, 0);
			this.ItemForSIZE.Name = "ItemForSIZE";
			this.ItemForSIZE.Size = new System.Drawing.Size(650, 123);
			this.ItemForSIZE.Text = "SIZE";
			this.ItemForSIZE.TextLocation = DevExpress.Utils.Locations.Top;
			this.ItemForSIZE.TextSize = new System.Drawing.Size(138, 14);
			// 
			// ItemForSTRUCTURE
			// 
			this.ItemForSTRUCTURE.Control = this.STRUCTURETextEdit;
			this.ItemForSTRUCTURE.Location = new System.Drawing.Point(0, 328);
			this.ItemForSTRUCTURE.Name = "ItemForSTRUCTURE";
			this.ItemForSTRUCTURE.Size = new System.Drawing.Size(650, 123);
			this.ItemForSTRUCTURE.Text = "STRUCTURE";
			this.ItemForSTRUCTURE.TextLocation = DevExpress.Utils.Locations.Top;
			this.ItemForSTRUCTURE.TextSize = new System.Drawing.Size(138, 14);
			// 
			// ItemForUOM
			// 
			this.ItemForUOM.Control = this.UOMTextEdit;
			this.ItemForUOM.Location = new System.Drawing.Point(0, 164);
			this.ItemForUOM.Name = "ItemForUOM";
			this.ItemForUOM.Size = new System.Drawing.Size(325, 82);
			this.ItemForUOM.Text = "UOM";
			this.ItemForUOM.TextLocation = DevExpress.Utils.Locations.Top;
			this.ItemForUOM.TextSize = new System.Drawing.Size(138, 14);
			// 
			// ItemForWIDTH
			// 
			this.ItemForWIDTH.Control = this.WIDTHTextEdit;
			this.ItemForWIDTH.Location = new System.Drawing.Point(0, 0);
			this.ItemForWIDTH.Name = "ItemForWIDTH";
			this.ItemForWIDTH.Size = new System.Drawing.Size(325, 246);
			this.ItemForWIDTH.Text = "WIDTH";
			this.ItemForWIDTH.TextLocation = DevExpress.Utils.Locations.Top;
			this.ItemForWIDTH.TextSize = new System.Drawing.Size(138, 14);
			// 
			// ItemForWOODTYPE
			// 
			this.ItemForWOODTYPE.Control = this.WOODTYPETextEdit;
			this.ItemForWOODTYPE.Location = new System.Drawing.Point(0, 246);
			this.ItemForWOODTYPE.Name = "ItemForWOODTYPE";
			this.ItemForWOODTYPE.Size = new System.Drawing.Size(650, 205);
			this.ItemForWOODTYPE.Text = "WOODTYPE";
			this.ItemForWOODTYPE.TextLocation = DevExpress.Utils.Locations.Top;
			this.ItemForWOODTYPE.TextSize = new System.Drawing.Size(138, 14);
			// 
			// layoutControlGroup1
			// 
			this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
			this.layoutControlGroup1.GroupBordersVisible = false;
			this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
			this.layoutControlGroup1.Name = "layoutControlGroup1";
			this.layoutControlGroup1.Size = new System.Drawing.Size(444, 220);
			this.layoutControlGroup1.TextVisible = false;
			// 
			// layoutControlGroup2
			// 
			this.layoutControlGroup2.AllowDrawBackground = false;
			this.layoutControlGroup2.GroupBordersVisible = false;
			this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForOrderId,
            this.ItemForInventoryDate,
            this.ItemForInStockCnt,
            this.ItemForOutboundCnt});
			this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroup2.Name = "autoGeneratedGroup0";
			this.layoutControlGroup2.Size = new System.Drawing.Size(424, 200);
			// 
			// ItemForOrderId
			// 
			this.ItemForOrderId.Control = this.OrderIdTextEdit;
			this.ItemForOrderId.Location = new System.Drawing.Point(0, 0);
			this.ItemForOrderId.Name = "ItemForOrderId";
			this.ItemForOrderId.Size = new System.Drawing.Size(424, 41);
			this.ItemForOrderId.Text = "Order Id";
			this.ItemForOrderId.TextLocation = DevExpress.Utils.Locations.Top;
			this.ItemForOrderId.TextSize = new System.Drawing.Size(83, 14);
			// 
			// ItemForInventoryDate
			// 
			this.ItemForInventoryDate.Control = this.InventoryDateDateEdit;
			this.ItemForInventoryDate.Location = new System.Drawing.Point(0, 41);
			this.ItemForInventoryDate.Name = "ItemForInventoryDate";
			this.ItemForInventoryDate.Size = new System.Drawing.Size(424, 41);
			this.ItemForInventoryDate.Text = "Inventory Date";
			this.ItemForInventoryDate.TextLocation = DevExpress.Utils.Locations.Top;
			this.ItemForInventoryDate.TextSize = new System.Drawing.Size(83, 14);
			// 
			// ItemForInStockCnt
			// 
			this.ItemForInStockCnt.Control = this.InStockCntTextEdit;
			this.ItemForInStockCnt.Location = new System.Drawing.Point(0, 82);
			this.ItemForInStockCnt.Name = "ItemForInStockCnt";
			this.ItemForInStockCnt.Size = new System.Drawing.Size(424, 41);
			this.ItemForInStockCnt.Text = "In Stock Cnt";
			this.ItemForInStockCnt.TextLocation = DevExpress.Utils.Locations.Top;
			this.ItemForInStockCnt.TextSize = new System.Drawing.Size(83, 14);
			// 
			// ItemForOutboundCnt
			// 
			this.ItemForOutboundCnt.Control = this.OutboundCntTextEdit;
			this.ItemForOutboundCnt.Location = new System.Drawing.Point(0, 123);
			this.ItemForOutboundCnt.Name = "ItemForOutboundCnt";
			this.ItemForOutboundCnt.Size = new System.Drawing.Size(424, 77);
			this.ItemForOutboundCnt.Text = "Outbound Cnt";
			this.ItemForOutboundCnt.TextLocation = DevExpress.Utils.Locations.Top;
			this.ItemForOutboundCnt.TextSize = new System.Drawing.Size(83, 14);
			// 
			// Close
			// 
			this.Close.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.Close.Location = new System.Drawing.Point(336, 236);
			this.Close.Margin = new System.Windows.Forms.Padding(2);
			this.Close.Name = "Close";
			this.Close.Size = new System.Drawing.Size(106, 32);
			this.Close.TabIndex = 6;
			this.Close.Text = "simpleButton2";
			this.Close.Click += new System.EventHandler(this.Close_Click);
			// 
			// Save
			// 
			this.Save.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.Save.Location = new System.Drawing.Point(209, 236);
			this.Save.Margin = new System.Windows.Forms.Padding(2);
			this.Save.Name = "Save";
			this.Save.Size = new System.Drawing.Size(106, 32);
			this.Save.TabIndex = 5;
			this.Save.Text = "simpleButton1";
			this.Save.Click += new System.EventHandler(this.Save_Click);
			// 
			// bindingSource
			// 
			this.bindingSource.DataSource = typeof(Fentavan.iShare.Client.Forms.StandardOrde.ScrapLedgers.ViewModels.ScrapLedgerDetailViewModel);
			// 
			// ScrapLedgerDetailDialog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(469, 282);
			this.Controls.Add(this.Close);
			this.Controls.Add(this.Save);
			this.Controls.Add(this.dataLayoutControl2);
			this.Name = "ScrapLedgerDetailDialog";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl2)).EndInit();
			this.dataLayoutControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.COLORSTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.CUSTOMERSTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.DEPTHTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.DRAWINGDESCRIPTIONSTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.DRAWINGTYPETextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.GROUPTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.HEIGHTTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemCodeTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ITEMPRODUCTSTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.MODELSTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.NUMBERCATEGORYTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PAINTTYPETextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PARTSNAMETextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PARTSTYPETextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PRODUCTSCATEGORYTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PRODUCTSTYPETextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PROPERTIESTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.QTYTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.SchemeTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.SIZETextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.STRUCTURETextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UOMTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.WIDTHTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.WOODTYPETextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.OrderIdTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.InventoryDateDateEdit.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.InventoryDateDateEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.InStockCntTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.OutboundCntTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForCOLORS)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForCUSTOMERS)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForDEPTH)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForDRAWINGDESCRIPTIONS)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForDRAWINGTYPE)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForGROUP)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForHEIGHT)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForItemCode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForITEMPRODUCTS)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForMODELS)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForNUMBERCATEGORY)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForPAINTTYPE)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForPARTSNAME)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForPARTSTYPE)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForPRODUCTSCATEGORY)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForPRODUCTSTYPE)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForPROPERTIES)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForQTY)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForScheme)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForSIZE)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForSTRUCTURE)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForUOM)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForWIDTH)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForWOODTYPE)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForOrderId)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForInventoryDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForInStockCnt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForOutboundCnt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
			this.ResumeLayout(false);

        }


        #endregion

        public System.Windows.Forms.BindingSource bindingSource;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.SimpleButton Close;
        private DevExpress.XtraEditors.SimpleButton Save;
        private DevExpress.XtraEditors.TextEdit COLORSTextEdit;
        private DevExpress.XtraEditors.TextEdit CUSTOMERSTextEdit;
        private DevExpress.XtraEditors.TextEdit DEPTHTextEdit;
        private DevExpress.XtraEditors.TextEdit DRAWINGDESCRIPTIONSTextEdit;
        private DevExpress.XtraEditors.TextEdit DRAWINGTYPETextEdit;
        private DevExpress.XtraEditors.TextEdit GROUPTextEdit;
        private DevExpress.XtraEditors.TextEdit HEIGHTTextEdit;
        private DevExpress.XtraEditors.TextEdit ItemCodeTextEdit;
        private DevExpress.XtraEditors.TextEdit ITEMPRODUCTSTextEdit;
        private DevExpress.XtraEditors.TextEdit MODELSTextEdit;
        private DevExpress.XtraEditors.TextEdit NUMBERCATEGORYTextEdit;
        private DevExpress.XtraEditors.TextEdit PAINTTYPETextEdit;
        private DevExpress.XtraEditors.TextEdit PARTSNAMETextEdit;
        private DevExpress.XtraEditors.TextEdit PARTSTYPETextEdit;
        private DevExpress.XtraEditors.TextEdit PRODUCTSCATEGORYTextEdit;
        private DevExpress.XtraEditors.TextEdit PRODUCTSTYPETextEdit;
        private DevExpress.XtraEditors.TextEdit PROPERTIESTextEdit;
        private DevExpress.XtraEditors.TextEdit QTYTextEdit;
        private DevExpress.XtraEditors.TextEdit SchemeTextEdit;
        private DevExpress.XtraEditors.TextEdit SIZETextEdit;
        private DevExpress.XtraEditors.TextEdit STRUCTURETextEdit;
        private DevExpress.XtraEditors.TextEdit UOMTextEdit;
        private DevExpress.XtraEditors.TextEdit WIDTHTextEdit;
        private DevExpress.XtraEditors.TextEdit WOODTYPETextEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCOLORS;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCUSTOMERS;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDEPTH;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDRAWINGDESCRIPTIONS;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDRAWINGTYPE;
        private DevExpress.XtraLayout.LayoutControlItem ItemForGROUP;
        private DevExpress.XtraLayout.LayoutControlItem ItemForHEIGHT;
        private DevExpress.XtraLayout.LayoutControlItem ItemForItemCode;
        private DevExpress.XtraLayout.LayoutControlItem ItemForITEMPRODUCTS;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMODELS;
        private DevExpress.XtraLayout.LayoutControlItem ItemForNUMBERCATEGORY;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPAINTTYPE;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPARTSNAME;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPARTSTYPE;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPRODUCTSCATEGORY;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPRODUCTSTYPE;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPROPERTIES;
        private DevExpress.XtraLayout.LayoutControlItem ItemForQTY;
        private DevExpress.XtraLayout.LayoutControlItem ItemForScheme;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSIZE;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSTRUCTURE;
        private DevExpress.XtraLayout.LayoutControlItem ItemForUOM;
        private DevExpress.XtraLayout.LayoutControlItem ItemForWIDTH;
        private DevExpress.XtraLayout.LayoutControlItem ItemForWOODTYPE;
        private DevExpress.XtraEditors.TextEdit OrderIdTextEdit;
        private DevExpress.XtraEditors.DateEdit InventoryDateDateEdit;
        private DevExpress.XtraEditors.TextEdit InStockCntTextEdit;
        private DevExpress.XtraEditors.TextEdit OutboundCntTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForOrderId;
        private DevExpress.XtraLayout.LayoutControlItem ItemForInventoryDate;
        private DevExpress.XtraLayout.LayoutControlItem ItemForInStockCnt;
        private DevExpress.XtraLayout.LayoutControlItem ItemForOutboundCnt;
    }
}
