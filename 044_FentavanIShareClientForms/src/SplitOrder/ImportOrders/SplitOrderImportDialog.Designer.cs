namespace Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders
{
    using System;
    using DevExpress.Utils;
    using DevExpress.XtraDataLayout;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Mask;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraLayout;
    using DevExpress.XtraReports.UI;
    using DevExpress.XtraTreeList.Columns;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using Fentavan.iShare.Client.Forms.SplitOrder.ViewModels;
    using Fentavan.iShare.Client.Core.Localizations;
    using Fentavan.iShare.Client.Forms.Shared.Extensions;
    using Volo.Abp.DependencyInjection;

    public class SplitOrderImportDialog : DevExpress.XtraEditors.XtraForm, ITransientDependency
    {
        private readonly ILocalizationConfiguration L;

        public SplitOrderImportDialog(ILocalizationConfiguration l)
        {
            L = l;

            InitializeComponent();
            this.SetFormControlsStyle("", L, "SplitOrder", "Proadmin", true, false, false, true);

            this.Save.Text = L["AbpUi::Save"];
            this.Close.Text = L["AbpUi::Close"];
        }
        #region Event Handler

        private void Close_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }

        #endregion

        #region WinForms Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Fentavan.iShare.Client.Forms.SplitOrder.ViewModels.ProadminCreateViewModel proadminCreateViewModel1 = new Fentavan.iShare.Client.Forms.SplitOrder.ViewModels.ProadminCreateViewModel();
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.NAMETextEdit = new DevExpress.XtraEditors.TextEdit();
            this.CNTTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.COMMTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ARTICLENOTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.EMPLOYEETextEdit = new DevExpress.XtraEditors.TextEdit();
            this.DATECREATEDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.LCHANGEDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.CUSTOMERTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.CLIENTTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.PROGRAMTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.DESIGNTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.DELIVERY_DATEDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.SHIPPING_DATEDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.COLOUR1TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.COLOUR2TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.COLOUR3TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.COLOUR4TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.COLOUR5TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.INFO1TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.INFO2TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.INFO3TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.INFO4TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.INFO5TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.INFO6TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.INFO7TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.INFO8TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.INFO9TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.INFO10TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.TEXT_SHORTTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.TEXT_LONGTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForNAME = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForARTICLENO = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForLCHANGE = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForPROGRAM = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForSHIPPING_DATE = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForCOLOUR3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForINFO1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForINFO4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForINFO7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForINFO10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForCNT = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForCOMM = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForEMPLOYEE = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForDATECREATE = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForCUSTOMER = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForCLIENT = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForDESIGN = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForDELIVERY_DATE = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForCOLOUR1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForCOLOUR2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForCOLOUR4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForCOLOUR5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForINFO2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForINFO3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForINFO5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForINFO6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForINFO8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForINFO9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForTEXT_SHORT = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForTEXT_LONG = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.Close = new DevExpress.XtraEditors.SimpleButton();
            this.Save = new DevExpress.XtraEditors.SimpleButton();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NAMETextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CNTTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.COMMTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ARTICLENOTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EMPLOYEETextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DATECREATEDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DATECREATEDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCHANGEDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCHANGEDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CUSTOMERTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLIENTTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PROGRAMTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DESIGNTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DELIVERY_DATEDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DELIVERY_DATEDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SHIPPING_DATEDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SHIPPING_DATEDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.COLOUR1TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.COLOUR2TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.COLOUR3TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.COLOUR4TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.COLOUR5TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.INFO1TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.INFO2TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.INFO3TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.INFO4TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.INFO5TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.INFO6TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.INFO7TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.INFO8TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.INFO9TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.INFO10TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TEXT_SHORTTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TEXT_LONGTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForNAME)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForARTICLENO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForLCHANGE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPROGRAM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSHIPPING_DATE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCOLOUR3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForINFO1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForINFO4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForINFO7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForINFO10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCNT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCOMM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEMPLOYEE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDATECREATE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCUSTOMER)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCLIENT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDESIGN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDELIVERY_DATE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCOLOUR1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCOLOUR2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCOLOUR4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCOLOUR5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForINFO2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForINFO3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForINFO5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForINFO6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForINFO8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForINFO9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTEXT_SHORT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTEXT_LONG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.NAMETextEdit);
            this.dataLayoutControl1.Controls.Add(this.CNTTextEdit);
            this.dataLayoutControl1.Controls.Add(this.COMMTextEdit);
            this.dataLayoutControl1.Controls.Add(this.ARTICLENOTextEdit);
            this.dataLayoutControl1.Controls.Add(this.EMPLOYEETextEdit);
            this.dataLayoutControl1.Controls.Add(this.DATECREATEDateEdit);
            this.dataLayoutControl1.Controls.Add(this.LCHANGEDateEdit);
            this.dataLayoutControl1.Controls.Add(this.CUSTOMERTextEdit);
            this.dataLayoutControl1.Controls.Add(this.CLIENTTextEdit);
            this.dataLayoutControl1.Controls.Add(this.PROGRAMTextEdit);
            this.dataLayoutControl1.Controls.Add(this.DESIGNTextEdit);
            this.dataLayoutControl1.Controls.Add(this.DELIVERY_DATEDateEdit);
            this.dataLayoutControl1.Controls.Add(this.SHIPPING_DATEDateEdit);
            this.dataLayoutControl1.Controls.Add(this.COLOUR1TextEdit);
            this.dataLayoutControl1.Controls.Add(this.COLOUR2TextEdit);
            this.dataLayoutControl1.Controls.Add(this.COLOUR3TextEdit);
            this.dataLayoutControl1.Controls.Add(this.COLOUR4TextEdit);
            this.dataLayoutControl1.Controls.Add(this.COLOUR5TextEdit);
            this.dataLayoutControl1.Controls.Add(this.INFO1TextEdit);
            this.dataLayoutControl1.Controls.Add(this.INFO2TextEdit);
            this.dataLayoutControl1.Controls.Add(this.INFO3TextEdit);
            this.dataLayoutControl1.Controls.Add(this.INFO4TextEdit);
            this.dataLayoutControl1.Controls.Add(this.INFO5TextEdit);
            this.dataLayoutControl1.Controls.Add(this.INFO6TextEdit);
            this.dataLayoutControl1.Controls.Add(this.INFO7TextEdit);
            this.dataLayoutControl1.Controls.Add(this.INFO8TextEdit);
            this.dataLayoutControl1.Controls.Add(this.INFO9TextEdit);
            this.dataLayoutControl1.Controls.Add(this.INFO10TextEdit);
            this.dataLayoutControl1.Controls.Add(this.TEXT_SHORTTextEdit);
            this.dataLayoutControl1.Controls.Add(this.TEXT_LONGTextEdit);
            this.dataLayoutControl1.DataSource = this.bindingSource1;
            this.dataLayoutControl1.Location = new System.Drawing.Point(29, 2);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.Root = this.Root;
            this.dataLayoutControl1.Size = new System.Drawing.Size(799, 463);
            this.dataLayoutControl1.TabIndex = 0;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // NAMETextEdit
            // 
            this.NAMETextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "NAME", true));
            this.NAMETextEdit.Location = new System.Drawing.Point(12, 29);
            this.NAMETextEdit.Name = "NAMETextEdit";
            this.NAMETextEdit.Size = new System.Drawing.Size(255, 20);
            this.NAMETextEdit.StyleController = this.dataLayoutControl1;
            this.NAMETextEdit.TabIndex = 4;
            // 
            // CNTTextEdit
            // 
            this.CNTTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "CNT", true));
            this.CNTTextEdit.Location = new System.Drawing.Point(281, 29);
            this.CNTTextEdit.Name = "CNTTextEdit";
            this.CNTTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.CNTTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.CNTTextEdit.Properties.Mask.EditMask = "N0";
            this.CNTTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.CNTTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.CNTTextEdit.Size = new System.Drawing.Size(249, 20);
            this.CNTTextEdit.StyleController = this.dataLayoutControl1;
            this.CNTTextEdit.TabIndex = 5;
            // 
            // COMMTextEdit
            // 
            this.COMMTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "COMM", true));
            this.COMMTextEdit.Location = new System.Drawing.Point(544, 29);
            this.COMMTextEdit.Name = "COMMTextEdit";
            this.COMMTextEdit.Size = new System.Drawing.Size(243, 20);
            this.COMMTextEdit.StyleController = this.dataLayoutControl1;
            this.COMMTextEdit.TabIndex = 6;
            // 
            // ARTICLENOTextEdit
            // 
            this.ARTICLENOTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "ARTICLENO", true));
            this.ARTICLENOTextEdit.Location = new System.Drawing.Point(12, 70);
            this.ARTICLENOTextEdit.Name = "ARTICLENOTextEdit";
            this.ARTICLENOTextEdit.Size = new System.Drawing.Size(255, 20);
            this.ARTICLENOTextEdit.StyleController = this.dataLayoutControl1;
            this.ARTICLENOTextEdit.TabIndex = 7;
            // 
            // EMPLOYEETextEdit
            // 
            this.EMPLOYEETextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "EMPLOYEE", true));
            this.EMPLOYEETextEdit.Location = new System.Drawing.Point(281, 70);
            this.EMPLOYEETextEdit.Name = "EMPLOYEETextEdit";
            this.EMPLOYEETextEdit.Size = new System.Drawing.Size(249, 20);
            this.EMPLOYEETextEdit.StyleController = this.dataLayoutControl1;
            this.EMPLOYEETextEdit.TabIndex = 8;
            // 
            // DATECREATEDateEdit
            // 
            this.DATECREATEDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "DATECREATE", true));
            this.DATECREATEDateEdit.EditValue = null;
            this.DATECREATEDateEdit.Location = new System.Drawing.Point(544, 70);
            this.DATECREATEDateEdit.Name = "DATECREATEDateEdit";
            this.DATECREATEDateEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.DATECREATEDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DATECREATEDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DATECREATEDateEdit.Size = new System.Drawing.Size(243, 20);
            this.DATECREATEDateEdit.StyleController = this.dataLayoutControl1;
            this.DATECREATEDateEdit.TabIndex = 9;
            // 
            // LCHANGEDateEdit
            // 
            this.LCHANGEDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "LCHANGE", true));
            this.LCHANGEDateEdit.EditValue = null;
            this.LCHANGEDateEdit.Location = new System.Drawing.Point(12, 111);
            this.LCHANGEDateEdit.Name = "LCHANGEDateEdit";
            this.LCHANGEDateEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.LCHANGEDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LCHANGEDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LCHANGEDateEdit.Size = new System.Drawing.Size(255, 20);
            this.LCHANGEDateEdit.StyleController = this.dataLayoutControl1;
            this.LCHANGEDateEdit.TabIndex = 10;
            // 
            // CUSTOMERTextEdit
            // 
            this.CUSTOMERTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "CUSTOMER", true));
            this.CUSTOMERTextEdit.Location = new System.Drawing.Point(281, 111);
            this.CUSTOMERTextEdit.Name = "CUSTOMERTextEdit";
            this.CUSTOMERTextEdit.Size = new System.Drawing.Size(249, 20);
            this.CUSTOMERTextEdit.StyleController = this.dataLayoutControl1;
            this.CUSTOMERTextEdit.TabIndex = 11;
            // 
            // CLIENTTextEdit
            // 
            this.CLIENTTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "CLIENT", true));
            this.CLIENTTextEdit.Location = new System.Drawing.Point(544, 111);
            this.CLIENTTextEdit.Name = "CLIENTTextEdit";
            this.CLIENTTextEdit.Size = new System.Drawing.Size(243, 20);
            this.CLIENTTextEdit.StyleController = this.dataLayoutControl1;
            this.CLIENTTextEdit.TabIndex = 12;
            // 
            // PROGRAMTextEdit
            // 
            this.PROGRAMTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "PROGRAM", true));
            this.PROGRAMTextEdit.Location = new System.Drawing.Point(12, 152);
            this.PROGRAMTextEdit.Name = "PROGRAMTextEdit";
            this.PROGRAMTextEdit.Size = new System.Drawing.Size(255, 20);
            this.PROGRAMTextEdit.StyleController = this.dataLayoutControl1;
            this.PROGRAMTextEdit.TabIndex = 13;
            // 
            // DESIGNTextEdit
            // 
            this.DESIGNTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "DESIGN", true));
            this.DESIGNTextEdit.Location = new System.Drawing.Point(281, 152);
            this.DESIGNTextEdit.Name = "DESIGNTextEdit";
            this.DESIGNTextEdit.Size = new System.Drawing.Size(249, 20);
            this.DESIGNTextEdit.StyleController = this.dataLayoutControl1;
            this.DESIGNTextEdit.TabIndex = 14;
            // 
            // DELIVERY_DATEDateEdit
            // 
            this.DELIVERY_DATEDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "DELIVERY_DATE", true));
            this.DELIVERY_DATEDateEdit.EditValue = null;
            this.DELIVERY_DATEDateEdit.Location = new System.Drawing.Point(544, 152);
            this.DELIVERY_DATEDateEdit.Name = "DELIVERY_DATEDateEdit";
            this.DELIVERY_DATEDateEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.DELIVERY_DATEDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DELIVERY_DATEDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DELIVERY_DATEDateEdit.Size = new System.Drawing.Size(243, 20);
            this.DELIVERY_DATEDateEdit.StyleController = this.dataLayoutControl1;
            this.DELIVERY_DATEDateEdit.TabIndex = 15;
            // 
            // SHIPPING_DATEDateEdit
            // 
            this.SHIPPING_DATEDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "SHIPPING_DATE", true));
            this.SHIPPING_DATEDateEdit.EditValue = null;
            this.SHIPPING_DATEDateEdit.Location = new System.Drawing.Point(12, 193);
            this.SHIPPING_DATEDateEdit.Name = "SHIPPING_DATEDateEdit";
            this.SHIPPING_DATEDateEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.SHIPPING_DATEDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SHIPPING_DATEDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SHIPPING_DATEDateEdit.Size = new System.Drawing.Size(255, 20);
            this.SHIPPING_DATEDateEdit.StyleController = this.dataLayoutControl1;
            this.SHIPPING_DATEDateEdit.TabIndex = 16;
            // 
            // COLOUR1TextEdit
            // 
            this.COLOUR1TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "COLOUR1", true));
            this.COLOUR1TextEdit.Location = new System.Drawing.Point(281, 193);
            this.COLOUR1TextEdit.Name = "COLOUR1TextEdit";
            this.COLOUR1TextEdit.Size = new System.Drawing.Size(249, 20);
            this.COLOUR1TextEdit.StyleController = this.dataLayoutControl1;
            this.COLOUR1TextEdit.TabIndex = 17;
            // 
            // COLOUR2TextEdit
            // 
            this.COLOUR2TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "COLOUR2", true));
            this.COLOUR2TextEdit.Location = new System.Drawing.Point(544, 193);
            this.COLOUR2TextEdit.Name = "COLOUR2TextEdit";
            this.COLOUR2TextEdit.Size = new System.Drawing.Size(243, 20);
            this.COLOUR2TextEdit.StyleController = this.dataLayoutControl1;
            this.COLOUR2TextEdit.TabIndex = 18;
            // 
            // COLOUR3TextEdit
            // 
            this.COLOUR3TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "COLOUR3", true));
            this.COLOUR3TextEdit.Location = new System.Drawing.Point(12, 234);
            this.COLOUR3TextEdit.Name = "COLOUR3TextEdit";
            this.COLOUR3TextEdit.Size = new System.Drawing.Size(255, 20);
            this.COLOUR3TextEdit.StyleController = this.dataLayoutControl1;
            this.COLOUR3TextEdit.TabIndex = 19;
            // 
            // COLOUR4TextEdit
            // 
            this.COLOUR4TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "COLOUR4", true));
            this.COLOUR4TextEdit.Location = new System.Drawing.Point(281, 234);
            this.COLOUR4TextEdit.Name = "COLOUR4TextEdit";
            this.COLOUR4TextEdit.Size = new System.Drawing.Size(249, 20);
            this.COLOUR4TextEdit.StyleController = this.dataLayoutControl1;
            this.COLOUR4TextEdit.TabIndex = 20;
            // 
            // COLOUR5TextEdit
            // 
            this.COLOUR5TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "COLOUR5", true));
            this.COLOUR5TextEdit.Location = new System.Drawing.Point(544, 234);
            this.COLOUR5TextEdit.Name = "COLOUR5TextEdit";
            this.COLOUR5TextEdit.Size = new System.Drawing.Size(243, 20);
            this.COLOUR5TextEdit.StyleController = this.dataLayoutControl1;
            this.COLOUR5TextEdit.TabIndex = 21;
            // 
            // INFO1TextEdit
            // 
            this.INFO1TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "INFO1", true));
            this.INFO1TextEdit.Location = new System.Drawing.Point(12, 275);
            this.INFO1TextEdit.Name = "INFO1TextEdit";
            this.INFO1TextEdit.Size = new System.Drawing.Size(255, 20);
            this.INFO1TextEdit.StyleController = this.dataLayoutControl1;
            this.INFO1TextEdit.TabIndex = 22;
            // 
            // INFO2TextEdit
            // 
            this.INFO2TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "INFO2", true));
            this.INFO2TextEdit.Location = new System.Drawing.Point(281, 275);
            this.INFO2TextEdit.Name = "INFO2TextEdit";
            this.INFO2TextEdit.Size = new System.Drawing.Size(249, 20);
            this.INFO2TextEdit.StyleController = this.dataLayoutControl1;
            this.INFO2TextEdit.TabIndex = 23;
            // 
            // INFO3TextEdit
            // 
            this.INFO3TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "INFO3", true));
            this.INFO3TextEdit.Location = new System.Drawing.Point(544, 275);
            this.INFO3TextEdit.Name = "INFO3TextEdit";
            this.INFO3TextEdit.Size = new System.Drawing.Size(243, 20);
            this.INFO3TextEdit.StyleController = this.dataLayoutControl1;
            this.INFO3TextEdit.TabIndex = 24;
            // 
            // INFO4TextEdit
            // 
            this.INFO4TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "INFO4", true));
            this.INFO4TextEdit.Location = new System.Drawing.Point(12, 316);
            this.INFO4TextEdit.Name = "INFO4TextEdit";
            this.INFO4TextEdit.Size = new System.Drawing.Size(255, 20);
            this.INFO4TextEdit.StyleController = this.dataLayoutControl1;
            this.INFO4TextEdit.TabIndex = 25;
            // 
            // INFO5TextEdit
            // 
            this.INFO5TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "INFO5", true));
            this.INFO5TextEdit.Location = new System.Drawing.Point(281, 316);
            this.INFO5TextEdit.Name = "INFO5TextEdit";
            this.INFO5TextEdit.Size = new System.Drawing.Size(249, 20);
            this.INFO5TextEdit.StyleController = this.dataLayoutControl1;
            this.INFO5TextEdit.TabIndex = 26;
            // 
            // INFO6TextEdit
            // 
            this.INFO6TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "INFO6", true));
            this.INFO6TextEdit.Location = new System.Drawing.Point(544, 316);
            this.INFO6TextEdit.Name = "INFO6TextEdit";
            this.INFO6TextEdit.Size = new System.Drawing.Size(243, 20);
            this.INFO6TextEdit.StyleController = this.dataLayoutControl1;
            this.INFO6TextEdit.TabIndex = 27;
            // 
            // INFO7TextEdit
            // 
            this.INFO7TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "INFO7", true));
            this.INFO7TextEdit.Location = new System.Drawing.Point(12, 357);
            this.INFO7TextEdit.Name = "INFO7TextEdit";
            this.INFO7TextEdit.Size = new System.Drawing.Size(255, 20);
            this.INFO7TextEdit.StyleController = this.dataLayoutControl1;
            this.INFO7TextEdit.TabIndex = 28;
            // 
            // INFO8TextEdit
            // 
            this.INFO8TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "INFO8", true));
            this.INFO8TextEdit.Location = new System.Drawing.Point(281, 357);
            this.INFO8TextEdit.Name = "INFO8TextEdit";
            this.INFO8TextEdit.Size = new System.Drawing.Size(249, 20);
            this.INFO8TextEdit.StyleController = this.dataLayoutControl1;
            this.INFO8TextEdit.TabIndex = 29;
            // 
            // INFO9TextEdit
            // 
            this.INFO9TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "INFO9", true));
            this.INFO9TextEdit.Location = new System.Drawing.Point(544, 357);
            this.INFO9TextEdit.Name = "INFO9TextEdit";
            this.INFO9TextEdit.Size = new System.Drawing.Size(243, 20);
            this.INFO9TextEdit.StyleController = this.dataLayoutControl1;
            this.INFO9TextEdit.TabIndex = 30;
            // 
            // INFO10TextEdit
            // 
            this.INFO10TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "INFO10", true));
            this.INFO10TextEdit.Location = new System.Drawing.Point(12, 398);
            this.INFO10TextEdit.Name = "INFO10TextEdit";
            this.INFO10TextEdit.Size = new System.Drawing.Size(255, 20);
            this.INFO10TextEdit.StyleController = this.dataLayoutControl1;
            this.INFO10TextEdit.TabIndex = 31;
            // 
            // TEXT_SHORTTextEdit
            // 
            this.TEXT_SHORTTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "TEXT_SHORT", true));
            this.TEXT_SHORTTextEdit.Location = new System.Drawing.Point(281, 398);
            this.TEXT_SHORTTextEdit.Name = "TEXT_SHORTTextEdit";
            this.TEXT_SHORTTextEdit.Size = new System.Drawing.Size(249, 20);
            this.TEXT_SHORTTextEdit.StyleController = this.dataLayoutControl1;
            this.TEXT_SHORTTextEdit.TabIndex = 32;
            // 
            // TEXT_LONGTextEdit
            // 
            this.TEXT_LONGTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "TEXT_LONG", true));
            this.TEXT_LONGTextEdit.Location = new System.Drawing.Point(544, 398);
            this.TEXT_LONGTextEdit.Name = "TEXT_LONGTextEdit";
            this.TEXT_LONGTextEdit.Size = new System.Drawing.Size(243, 20);
            this.TEXT_LONGTextEdit.StyleController = this.dataLayoutControl1;
            this.TEXT_LONGTextEdit.TabIndex = 33;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(799, 463);
            this.Root.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AllowDrawBackground = false;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForNAME,
            this.ItemForARTICLENO,
            this.ItemForLCHANGE,
            this.ItemForPROGRAM,
            this.ItemForSHIPPING_DATE,
            this.ItemForCOLOUR3,
            this.ItemForINFO1,
            this.ItemForINFO4,
            this.ItemForINFO7,
            this.ItemForINFO10,
            this.ItemForCNT,
            this.ItemForCOMM,
            this.ItemForEMPLOYEE,
            this.ItemForDATECREATE,
            this.ItemForCUSTOMER,
            this.ItemForCLIENT,
            this.ItemForDESIGN,
            this.ItemForDELIVERY_DATE,
            this.ItemForCOLOUR1,
            this.ItemForCOLOUR2,
            this.ItemForCOLOUR4,
            this.ItemForCOLOUR5,
            this.ItemForINFO2,
            this.ItemForINFO3,
            this.ItemForINFO5,
            this.ItemForINFO6,
            this.ItemForINFO8,
            this.ItemForINFO9,
            this.ItemForTEXT_SHORT,
            this.ItemForTEXT_LONG,
            this.emptySpaceItem1,
            this.emptySpaceItem2});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "autoGeneratedGroup0";
            this.layoutControlGroup1.Size = new System.Drawing.Size(779, 443);
            // 
            // ItemForNAME
            // 
            this.ItemForNAME.Control = this.NAMETextEdit;
            this.ItemForNAME.Location = new System.Drawing.Point(0, 0);
            this.ItemForNAME.Name = "ItemForNAME";
            this.ItemForNAME.Size = new System.Drawing.Size(259, 41);
            this.ItemForNAME.Text = "NAME";
            this.ItemForNAME.TextLocation = DevExpress.Utils.Locations.Left;
            this.ItemForNAME.TextSize = new System.Drawing.Size(137, 14);
            // 
            // ItemForARTICLENO
            // 
            this.ItemForARTICLENO.Control = this.ARTICLENOTextEdit;
            this.ItemForARTICLENO.Location = new System.Drawing.Point(0, 41);
            this.ItemForARTICLENO.Name = "ItemForARTICLENO";
            this.ItemForARTICLENO.Size = new System.Drawing.Size(259, 41);
            this.ItemForARTICLENO.TextLocation = DevExpress.Utils.Locations.Left;
            this.ItemForARTICLENO.TextSize = new System.Drawing.Size(137, 14);
            // 
            // ItemForLCHANGE
            // 
            this.ItemForLCHANGE.Control = this.LCHANGEDateEdit;
            this.ItemForLCHANGE.Location = new System.Drawing.Point(0, 82);
            this.ItemForLCHANGE.Name = "ItemForLCHANGE";
            this.ItemForLCHANGE.Size = new System.Drawing.Size(259, 41);
            this.ItemForLCHANGE.Text = "LCHANGE";
            this.ItemForLCHANGE.TextLocation = DevExpress.Utils.Locations.Left;
            this.ItemForLCHANGE.TextSize = new System.Drawing.Size(137, 14);
            // 
            // ItemForPROGRAM
            // 
            this.ItemForPROGRAM.Control = this.PROGRAMTextEdit;
            this.ItemForPROGRAM.Location = new System.Drawing.Point(0, 123);
            this.ItemForPROGRAM.Name = "ItemForPROGRAM";
            this.ItemForPROGRAM.Size = new System.Drawing.Size(259, 41);
            this.ItemForPROGRAM.TextLocation = DevExpress.Utils.Locations.Left;
            this.ItemForPROGRAM.TextSize = new System.Drawing.Size(137, 14);
            // 
            // ItemForSHIPPING_DATE
            // 
            this.ItemForSHIPPING_DATE.Control = this.SHIPPING_DATEDateEdit;
            this.ItemForSHIPPING_DATE.Location = new System.Drawing.Point(0, 164);
            this.ItemForSHIPPING_DATE.Name = "ItemForSHIPPING_DATE";
            this.ItemForSHIPPING_DATE.Size = new System.Drawing.Size(259, 41);
            this.ItemForSHIPPING_DATE.Text = "SHIPPING_DATE";
            this.ItemForSHIPPING_DATE.TextLocation = DevExpress.Utils.Locations.Left;
            this.ItemForSHIPPING_DATE.TextSize = new System.Drawing.Size(137, 14);
            // 
            // ItemForCOLOUR3
            // 
            this.ItemForCOLOUR3.Control = this.COLOUR3TextEdit;
            this.ItemForCOLOUR3.Location = new System.Drawing.Point(0, 205);
            this.ItemForCOLOUR3.Name = "ItemForCOLOUR3";
            this.ItemForCOLOUR3.Size = new System.Drawing.Size(259, 41);
            this.ItemForCOLOUR3.Text = "COLOUR3";
            this.ItemForCOLOUR3.TextLocation = DevExpress.Utils.Locations.Left;
            this.ItemForCOLOUR3.TextSize = new System.Drawing.Size(137, 14);
            // 
            // ItemForINFO1
            // 
            this.ItemForINFO1.Control = this.INFO1TextEdit;
            this.ItemForINFO1.Location = new System.Drawing.Point(0, 246);
            this.ItemForINFO1.Name = "ItemForINFO1";
            this.ItemForINFO1.Size = new System.Drawing.Size(259, 41);
            this.ItemForINFO1.TextLocation = DevExpress.Utils.Locations.Left;
            this.ItemForINFO1.TextSize = new System.Drawing.Size(137, 14);
            // 
            // ItemForINFO4
            // 
            this.ItemForINFO4.Control = this.INFO4TextEdit;
            this.ItemForINFO4.Location = new System.Drawing.Point(0, 287);
            this.ItemForINFO4.Name = "ItemForINFO4";
            this.ItemForINFO4.Size = new System.Drawing.Size(259, 41);
            this.ItemForINFO4.TextLocation = DevExpress.Utils.Locations.Left;
            this.ItemForINFO4.TextSize = new System.Drawing.Size(137, 14);
            // 
            // ItemForINFO7
            // 
            this.ItemForINFO7.Control = this.INFO7TextEdit;
            this.ItemForINFO7.Location = new System.Drawing.Point(0, 328);
            this.ItemForINFO7.Name = "ItemForINFO7";
            this.ItemForINFO7.Size = new System.Drawing.Size(259, 41);
            this.ItemForINFO7.Text = "INFO7";
            this.ItemForINFO7.TextLocation = DevExpress.Utils.Locations.Left;
            this.ItemForINFO7.TextSize = new System.Drawing.Size(137, 14);
            // 
            // ItemForINFO10
            // 
            this.ItemForINFO10.Control = this.INFO10TextEdit;
            this.ItemForINFO10.Location = new System.Drawing.Point(0, 369);
            this.ItemForINFO10.Name = "ItemForINFO10";
            this.ItemForINFO10.Size = new System.Drawing.Size(259, 74);
            this.ItemForINFO10.Text = "INFO10";
            this.ItemForINFO10.TextLocation = DevExpress.Utils.Locations.Left;
            this.ItemForINFO10.TextSize = new System.Drawing.Size(137, 14);
            // 
            // ItemForCNT
            // 
            this.ItemForCNT.Control = this.CNTTextEdit;
            this.ItemForCNT.Location = new System.Drawing.Point(269, 0);
            this.ItemForCNT.Name = "ItemForCNT";
            this.ItemForCNT.Size = new System.Drawing.Size(253, 41);
            this.ItemForCNT.Text = "CNT";
            this.ItemForCNT.TextLocation = DevExpress.Utils.Locations.Left;
            this.ItemForCNT.TextSize = new System.Drawing.Size(137, 14);
            // 
            // ItemForCOMM
            // 
            this.ItemForCOMM.Control = this.COMMTextEdit;
            this.ItemForCOMM.Location = new System.Drawing.Point(532, 0);
            this.ItemForCOMM.Name = "ItemForCOMM";
            this.ItemForCOMM.Size = new System.Drawing.Size(247, 41);
            this.ItemForCOMM.Text = "COMM";
            this.ItemForCOMM.TextLocation = DevExpress.Utils.Locations.Left;
            this.ItemForCOMM.TextSize = new System.Drawing.Size(137, 14);
            // 
            // ItemForEMPLOYEE
            // 
            this.ItemForEMPLOYEE.Control = this.EMPLOYEETextEdit;
            this.ItemForEMPLOYEE.Location = new System.Drawing.Point(269, 41);
            this.ItemForEMPLOYEE.Name = "ItemForEMPLOYEE";
            this.ItemForEMPLOYEE.Size = new System.Drawing.Size(253, 41);
            this.ItemForEMPLOYEE.TextLocation = DevExpress.Utils.Locations.Left;
            this.ItemForEMPLOYEE.TextSize = new System.Drawing.Size(137, 14);
            // 
            // ItemForDATECREATE
            // 
            this.ItemForDATECREATE.Control = this.DATECREATEDateEdit;
            this.ItemForDATECREATE.Location = new System.Drawing.Point(532, 41);
            this.ItemForDATECREATE.Name = "ItemForDATECREATE";
            this.ItemForDATECREATE.Size = new System.Drawing.Size(247, 41);
            this.ItemForDATECREATE.Text = "DATECREATE";
            this.ItemForDATECREATE.TextLocation = DevExpress.Utils.Locations.Left;
            this.ItemForDATECREATE.TextSize = new System.Drawing.Size(137, 14);
            // 
            // ItemForCUSTOMER
            // 
            this.ItemForCUSTOMER.Control = this.CUSTOMERTextEdit;
            this.ItemForCUSTOMER.Location = new System.Drawing.Point(269, 82);
            this.ItemForCUSTOMER.Name = "ItemForCUSTOMER";
            this.ItemForCUSTOMER.Size = new System.Drawing.Size(253, 41);
            this.ItemForCUSTOMER.TextLocation = DevExpress.Utils.Locations.Left;
            this.ItemForCUSTOMER.TextSize = new System.Drawing.Size(137, 14);
            // 
            // ItemForCLIENT
            // 
            this.ItemForCLIENT.Control = this.CLIENTTextEdit;
            this.ItemForCLIENT.Location = new System.Drawing.Point(532, 82);
            this.ItemForCLIENT.Name = "ItemForCLIENT";
            this.ItemForCLIENT.Size = new System.Drawing.Size(247, 41);
            this.ItemForCLIENT.TextLocation = DevExpress.Utils.Locations.Left;
            this.ItemForCLIENT.TextSize = new System.Drawing.Size(137, 14);
            // 
            // ItemForDESIGN
            // 
            this.ItemForDESIGN.Control = this.DESIGNTextEdit;
            this.ItemForDESIGN.Location = new System.Drawing.Point(269, 123);
            this.ItemForDESIGN.Name = "ItemForDESIGN";
            this.ItemForDESIGN.Size = new System.Drawing.Size(253, 41);
            this.ItemForDESIGN.Text = "DESIGN";
            this.ItemForDESIGN.TextLocation = DevExpress.Utils.Locations.Left;
            this.ItemForDESIGN.TextSize = new System.Drawing.Size(137, 14);
            // 
            // ItemForDELIVERY_DATE
            // 
            this.ItemForDELIVERY_DATE.Control = this.DELIVERY_DATEDateEdit;
            this.ItemForDELIVERY_DATE.Location = new System.Drawing.Point(532, 123);
            this.ItemForDELIVERY_DATE.Name = "ItemForDELIVERY_DATE";
            this.ItemForDELIVERY_DATE.Size = new System.Drawing.Size(247, 41);
            this.ItemForDELIVERY_DATE.Text = "DELIVERY_DATE";
            this.ItemForDELIVERY_DATE.TextLocation = DevExpress.Utils.Locations.Left;
            this.ItemForDELIVERY_DATE.TextSize = new System.Drawing.Size(137, 14);
            // 
            // ItemForCOLOUR1
            // 
            this.ItemForCOLOUR1.Control = this.COLOUR1TextEdit;
            this.ItemForCOLOUR1.Location = new System.Drawing.Point(269, 164);
            this.ItemForCOLOUR1.Name = "ItemForCOLOUR1";
            this.ItemForCOLOUR1.Size = new System.Drawing.Size(253, 41);
            this.ItemForCOLOUR1.Text = "COLOUR1";
            this.ItemForCOLOUR1.TextLocation = DevExpress.Utils.Locations.Left;
            this.ItemForCOLOUR1.TextSize = new System.Drawing.Size(137, 14);
            // 
            // ItemForCOLOUR2
            // 
            this.ItemForCOLOUR2.Control = this.COLOUR2TextEdit;
            this.ItemForCOLOUR2.Location = new System.Drawing.Point(532, 164);
            this.ItemForCOLOUR2.Name = "ItemForCOLOUR2";
            this.ItemForCOLOUR2.Size = new System.Drawing.Size(247, 41);
            this.ItemForCOLOUR2.Text = "COLOUR2";
            this.ItemForCOLOUR2.TextLocation = DevExpress.Utils.Locations.Left;
            this.ItemForCOLOUR2.TextSize = new System.Drawing.Size(137, 14);
            // 
            // ItemForCOLOUR4
            // 
            this.ItemForCOLOUR4.Control = this.COLOUR4TextEdit;
            this.ItemForCOLOUR4.Location = new System.Drawing.Point(269, 205);
            this.ItemForCOLOUR4.Name = "ItemForCOLOUR4";
            this.ItemForCOLOUR4.Size = new System.Drawing.Size(253, 41);
            this.ItemForCOLOUR4.Text = "COLOUR4";
            this.ItemForCOLOUR4.TextLocation = DevExpress.Utils.Locations.Left;
            this.ItemForCOLOUR4.TextSize = new System.Drawing.Size(137, 14);
            // 
            // ItemForCOLOUR5
            // 
            this.ItemForCOLOUR5.Control = this.COLOUR5TextEdit;
            this.ItemForCOLOUR5.Location = new System.Drawing.Point(532, 205);
            this.ItemForCOLOUR5.Name = "ItemForCOLOUR5";
            this.ItemForCOLOUR5.Size = new System.Drawing.Size(247, 41);
            this.ItemForCOLOUR5.Text = "COLOUR5";
            this.ItemForCOLOUR5.TextLocation = DevExpress.Utils.Locations.Left;
            this.ItemForCOLOUR5.TextSize = new System.Drawing.Size(137, 14);
            // 
            // ItemForINFO2
            // 
            this.ItemForINFO2.Control = this.INFO2TextEdit;
            this.ItemForINFO2.Location = new System.Drawing.Point(269, 246);
            this.ItemForINFO2.Name = "ItemForINFO2";
            this.ItemForINFO2.Size = new System.Drawing.Size(253, 41);
            this.ItemForINFO2.TextLocation = DevExpress.Utils.Locations.Left;
            this.ItemForINFO2.TextSize = new System.Drawing.Size(137, 14);
            // 
            // ItemForINFO3
            // 
            this.ItemForINFO3.Control = this.INFO3TextEdit;
            this.ItemForINFO3.Location = new System.Drawing.Point(532, 246);
            this.ItemForINFO3.Name = "ItemForINFO3";
            this.ItemForINFO3.Size = new System.Drawing.Size(247, 41);
            this.ItemForINFO3.TextLocation = DevExpress.Utils.Locations.Left;
            this.ItemForINFO3.TextSize = new System.Drawing.Size(137, 14);
            // 
            // ItemForINFO5
            // 
            this.ItemForINFO5.Control = this.INFO5TextEdit;
            this.ItemForINFO5.Location = new System.Drawing.Point(269, 287);
            this.ItemForINFO5.Name = "ItemForINFO5";
            this.ItemForINFO5.Size = new System.Drawing.Size(253, 41);
            this.ItemForINFO5.TextLocation = DevExpress.Utils.Locations.Left;
            this.ItemForINFO5.TextSize = new System.Drawing.Size(137, 14);
            // 
            // ItemForINFO6
            // 
            this.ItemForINFO6.Control = this.INFO6TextEdit;
            this.ItemForINFO6.Location = new System.Drawing.Point(532, 287);
            this.ItemForINFO6.Name = "ItemForINFO6";
            this.ItemForINFO6.Size = new System.Drawing.Size(247, 41);
            this.ItemForINFO6.TextLocation = DevExpress.Utils.Locations.Left;
            this.ItemForINFO6.TextSize = new System.Drawing.Size(137, 14);
            // 
            // ItemForINFO8
            // 
            this.ItemForINFO8.Control = this.INFO8TextEdit;
            this.ItemForINFO8.Location = new System.Drawing.Point(269, 328);
            this.ItemForINFO8.Name = "ItemForINFO8";
            this.ItemForINFO8.Size = new System.Drawing.Size(253, 41);
            this.ItemForINFO8.Text = "INFO8";
            this.ItemForINFO8.TextLocation = DevExpress.Utils.Locations.Left;
            this.ItemForINFO8.TextSize = new System.Drawing.Size(137, 14);
            // 
            // ItemForINFO9
            // 
            this.ItemForINFO9.Control = this.INFO9TextEdit;
            this.ItemForINFO9.Location = new System.Drawing.Point(532, 328);
            this.ItemForINFO9.Name = "ItemForINFO9";
            this.ItemForINFO9.Size = new System.Drawing.Size(247, 41);
            this.ItemForINFO9.Text = "INFO9";
            this.ItemForINFO9.TextLocation = DevExpress.Utils.Locations.Left;
            this.ItemForINFO9.TextSize = new System.Drawing.Size(137, 14);
            // 
            // ItemForTEXT_SHORT
            // 
            this.ItemForTEXT_SHORT.Control = this.TEXT_SHORTTextEdit;
            this.ItemForTEXT_SHORT.Location = new System.Drawing.Point(269, 369);
            this.ItemForTEXT_SHORT.Name = "ItemForTEXT_SHORT";
            this.ItemForTEXT_SHORT.Size = new System.Drawing.Size(253, 74);
            this.ItemForTEXT_SHORT.TextLocation = DevExpress.Utils.Locations.Left;
            this.ItemForTEXT_SHORT.TextSize = new System.Drawing.Size(137, 14);
            // 
            // ItemForTEXT_LONG
            // 
            this.ItemForTEXT_LONG.Control = this.TEXT_LONGTextEdit;
            this.ItemForTEXT_LONG.Location = new System.Drawing.Point(532, 369);
            this.ItemForTEXT_LONG.Name = "ItemForTEXT_LONG";
            this.ItemForTEXT_LONG.Size = new System.Drawing.Size(247, 74);
            this.ItemForTEXT_LONG.TextLocation = DevExpress.Utils.Locations.Left;
            this.ItemForTEXT_LONG.TextSize = new System.Drawing.Size(137, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(259, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(10, 443);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(522, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(10, 443);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // Close
            // 
            this.Close.Location = new System.Drawing.Point(741, 471);
            this.Close.Name = "Close";
            this.Close.Size = new System.Drawing.Size(75, 23);
            this.Close.TabIndex = 4;
            this.Close.Text = "simpleButton2";
            this.Close.Click += new System.EventHandler(this.Close_Click);
            // 
            // Save
            // 
            this.Save.Location = new System.Drawing.Point(655, 471);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(75, 23);
            this.Save.TabIndex = 3;
            this.Save.Text = "simpleButton1";
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // bindingSource1
            // 
            proadminCreateViewModel1.ARTICLENO = "";
            proadminCreateViewModel1.CLIENT = "";
            proadminCreateViewModel1.CNT = 1;
            proadminCreateViewModel1.COLOUR1 = "";
            proadminCreateViewModel1.COLOUR2 = "";
            proadminCreateViewModel1.COLOUR3 = "";
            proadminCreateViewModel1.COLOUR4 = "";
            proadminCreateViewModel1.COLOUR5 = "";
            proadminCreateViewModel1.COMM = "";
            proadminCreateViewModel1.CONTYPE = "";
            proadminCreateViewModel1.CUSTOMER = "";
            proadminCreateViewModel1.DATECREATE = null;
            proadminCreateViewModel1.DELIVERY_DATE = new System.DateTime(2024, 8, 16, 16, 37, 15, 873);
            proadminCreateViewModel1.DESCRIPTION = "";
            proadminCreateViewModel1.DESIGN = "";
            proadminCreateViewModel1.EDITOR = "";
            proadminCreateViewModel1.EMPLOYEE = "";
            proadminCreateViewModel1.ENDDATE = "";
            proadminCreateViewModel1.EXPENSE = "";
            proadminCreateViewModel1.ID = 0;
            proadminCreateViewModel1.INFO1 = "";
            proadminCreateViewModel1.INFO10 = "";
            proadminCreateViewModel1.INFO2 = "";
            proadminCreateViewModel1.INFO3 = "";
            proadminCreateViewModel1.INFO4 = "";
            proadminCreateViewModel1.INFO5 = "";
            proadminCreateViewModel1.INFO6 = "";
            proadminCreateViewModel1.INFO7 = "";
            proadminCreateViewModel1.INFO8 = "";
            proadminCreateViewModel1.INFO9 = "";
            proadminCreateViewModel1.LCHANGE = null;
            proadminCreateViewModel1.LEVEL_1 = "";
            proadminCreateViewModel1.LEVEL_10 = "";
            proadminCreateViewModel1.LEVEL_2 = "";
            proadminCreateViewModel1.LEVEL_3 = "";
            proadminCreateViewModel1.LEVEL_4 = "";
            proadminCreateViewModel1.LEVEL_5 = "";
            proadminCreateViewModel1.LEVEL_6 = "";
            proadminCreateViewModel1.LEVEL_7 = "";
            proadminCreateViewModel1.LEVEL_8 = "";
            proadminCreateViewModel1.LEVEL_9 = "";
            proadminCreateViewModel1.LINE_NO = "";
            proadminCreateViewModel1.NAME = null;
            proadminCreateViewModel1.PICTURE_1 = "";
            proadminCreateViewModel1.PROGRAM = "";
            proadminCreateViewModel1.RESPONSE = "";
            proadminCreateViewModel1.SHIPPING_DATE = new System.DateTime(2024, 8, 16, 16, 37, 15, 873);
            proadminCreateViewModel1.SOURCE = "";
            proadminCreateViewModel1.STARTDATE = "";
            proadminCreateViewModel1.STATUS = 0;
            proadminCreateViewModel1.TEXT_LONG = "";
            proadminCreateViewModel1.TEXT_SHORT = "";
            proadminCreateViewModel1.TYPE = 0;
            this.bindingSource1.DataSource = proadminCreateViewModel1;
            this.bindingSource1.Position = 0;
            // 
            // SplitOrderImportDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(855, 510);
            this.Controls.Add(this.Close);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.dataLayoutControl1);
            this.Name = "SplitOrderImportDialog";
            this.Text = "SplitOrderImportDialog";
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.NAMETextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CNTTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.COMMTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ARTICLENOTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EMPLOYEETextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DATECREATEDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DATECREATEDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCHANGEDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LCHANGEDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CUSTOMERTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CLIENTTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PROGRAMTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DESIGNTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DELIVERY_DATEDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DELIVERY_DATEDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SHIPPING_DATEDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SHIPPING_DATEDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.COLOUR1TextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.COLOUR2TextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.COLOUR3TextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.COLOUR4TextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.COLOUR5TextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.INFO1TextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.INFO2TextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.INFO3TextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.INFO4TextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.INFO5TextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.INFO6TextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.INFO7TextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.INFO8TextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.INFO9TextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.INFO10TextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TEXT_SHORTTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TEXT_LONGTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForNAME)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForARTICLENO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForLCHANGE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPROGRAM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSHIPPING_DATE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCOLOUR3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForINFO1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForINFO4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForINFO7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForINFO10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCNT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCOMM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEMPLOYEE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDATECREATE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCUSTOMER)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCLIENT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDESIGN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDELIVERY_DATE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCOLOUR1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCOLOUR2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCOLOUR4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCOLOUR5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForINFO2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForINFO3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForINFO5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForINFO6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForINFO8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForINFO9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTEXT_SHORT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTEXT_LONG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);
        }

        #region WinForms Designer
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.SimpleButton Close;
        private DevExpress.XtraEditors.SimpleButton Save;
        public System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraEditors.TextEdit NAMETextEdit;
        private DevExpress.XtraEditors.TextEdit CNTTextEdit;
        private DevExpress.XtraEditors.TextEdit COMMTextEdit;
        private DevExpress.XtraEditors.TextEdit ARTICLENOTextEdit;
        private DevExpress.XtraEditors.TextEdit EMPLOYEETextEdit;
        private DevExpress.XtraEditors.DateEdit DATECREATEDateEdit;
        private DevExpress.XtraEditors.DateEdit LCHANGEDateEdit;
        private DevExpress.XtraEditors.TextEdit CUSTOMERTextEdit;
        private DevExpress.XtraEditors.TextEdit CLIENTTextEdit;
        private DevExpress.XtraEditors.TextEdit PROGRAMTextEdit;
        private DevExpress.XtraEditors.TextEdit DESIGNTextEdit;
        private DevExpress.XtraEditors.DateEdit DELIVERY_DATEDateEdit;
        private DevExpress.XtraEditors.DateEdit SHIPPING_DATEDateEdit;
        private DevExpress.XtraEditors.TextEdit COLOUR1TextEdit;
        private DevExpress.XtraEditors.TextEdit COLOUR2TextEdit;
        private DevExpress.XtraEditors.TextEdit COLOUR3TextEdit;
        private DevExpress.XtraEditors.TextEdit COLOUR4TextEdit;
        private DevExpress.XtraEditors.TextEdit COLOUR5TextEdit;
        private DevExpress.XtraEditors.TextEdit INFO1TextEdit;
        private DevExpress.XtraEditors.TextEdit INFO2TextEdit;
        private DevExpress.XtraEditors.TextEdit INFO3TextEdit;
        private DevExpress.XtraEditors.TextEdit INFO4TextEdit;
        private DevExpress.XtraEditors.TextEdit INFO5TextEdit;
        private DevExpress.XtraEditors.TextEdit INFO6TextEdit;
        private DevExpress.XtraEditors.TextEdit INFO7TextEdit;
        private DevExpress.XtraEditors.TextEdit INFO8TextEdit;
        private DevExpress.XtraEditors.TextEdit INFO9TextEdit;
        private DevExpress.XtraEditors.TextEdit INFO10TextEdit;
        private DevExpress.XtraEditors.TextEdit TEXT_SHORTTextEdit;
        private DevExpress.XtraEditors.TextEdit TEXT_LONGTextEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem ItemForNAME;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCNT;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCOMM;
        private DevExpress.XtraLayout.LayoutControlItem ItemForARTICLENO;
        private DevExpress.XtraLayout.LayoutControlItem ItemForEMPLOYEE;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDATECREATE;
        private DevExpress.XtraLayout.LayoutControlItem ItemForLCHANGE;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCUSTOMER;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCLIENT;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPROGRAM;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDESIGN;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDELIVERY_DATE;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSHIPPING_DATE;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCOLOUR1;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCOLOUR2;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCOLOUR3;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCOLOUR4;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCOLOUR5;
        private DevExpress.XtraLayout.LayoutControlItem ItemForINFO1;
        private DevExpress.XtraLayout.LayoutControlItem ItemForINFO2;
        private DevExpress.XtraLayout.LayoutControlItem ItemForINFO3;
        private DevExpress.XtraLayout.LayoutControlItem ItemForINFO4;
        private DevExpress.XtraLayout.LayoutControlItem ItemForINFO5;
        private DevExpress.XtraLayout.LayoutControlItem ItemForINFO6;
        private DevExpress.XtraLayout.LayoutControlItem ItemForINFO7;
        private DevExpress.XtraLayout.LayoutControlItem ItemForINFO8;
        private DevExpress.XtraLayout.LayoutControlItem ItemForINFO9;
        private DevExpress.XtraLayout.LayoutControlItem ItemForINFO10;
        private DevExpress.XtraLayout.LayoutControlItem ItemForTEXT_SHORT;
        private DevExpress.XtraLayout.LayoutControlItem ItemForTEXT_LONG;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        #endregion
        #endregion
    }
}
