using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.ViewModels;
using Fentavan.SplitOrder.Orders;
using System;

namespace Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders
{
    partial class SplitOrderDialog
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
            ViewOrderUpdateViewModel viewOrderUpdateViewModel1 = new ViewOrderUpdateViewModel();
            this.Close = new DevExpress.XtraEditors.SimpleButton();
            this.Save = new DevExpress.XtraEditors.SimpleButton();
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.EmployeeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.CustomerTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ClientTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ProgramTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.Colour1TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.Colour2TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.Colour3TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.Colour4TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.Colour5TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.OrderInfo1TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.OrderInfo2TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.OrderInfo3TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.OrderInfo4TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.OrderInfo5TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.OrderInfo6TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.OrderInfo7TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.OrderInfo8TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.OrderInfo9TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.OrderInfo10TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.DeliveryDateDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.ShippingDateDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.WarehousDateDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.TextShortTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.TextLongTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForEmployee = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForColour1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForOrderInfo2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForOrderInfo4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForOrderInfo8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForOrderInfo10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForCustomer = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForColour2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForColour4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForOrderInfo3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForOrderInfo5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForOrderInfo9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForDeliveryDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForWarehousDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForClient = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForColour3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForColour5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForProgram = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForOrderInfo1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForOrderInfo6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForOrderInfo7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForShippingDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForTextShort = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForTextLong = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EmployeeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CustomerTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProgramTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Colour1TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Colour2TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Colour3TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Colour4TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Colour5TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OrderInfo1TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OrderInfo2TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OrderInfo3TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OrderInfo4TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OrderInfo5TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OrderInfo6TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OrderInfo7TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OrderInfo8TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OrderInfo9TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OrderInfo10TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeliveryDateDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeliveryDateDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShippingDateDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShippingDateDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WarehousDateDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WarehousDateDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextShortTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextLongTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEmployee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForColour1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOrderInfo2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOrderInfo4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOrderInfo8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOrderInfo10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForColour2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForColour4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOrderInfo3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOrderInfo5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOrderInfo9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDeliveryDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForWarehousDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForClient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForColour3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForColour5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForProgram)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOrderInfo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOrderInfo6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOrderInfo7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForShippingDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTextShort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTextLong)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // Close
            // 
            this.Close.Location = new System.Drawing.Point(458, 380);
            this.Close.Name = "Close";
            this.Close.Size = new System.Drawing.Size(75, 23);
            this.Close.TabIndex = 6;
            this.Close.Text = "simpleButton2";
            this.Close.Click += new System.EventHandler(this.Close_Click);
            // 
            // Save
            // 
            this.Save.Location = new System.Drawing.Point(372, 380);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(75, 23);
            this.Save.TabIndex = 5;
            this.Save.Text = "simpleButton1";
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.EmployeeTextEdit);
            this.dataLayoutControl1.Controls.Add(this.CustomerTextEdit);
            this.dataLayoutControl1.Controls.Add(this.ClientTextEdit);
            this.dataLayoutControl1.Controls.Add(this.ProgramTextEdit);
            this.dataLayoutControl1.Controls.Add(this.Colour1TextEdit);
            this.dataLayoutControl1.Controls.Add(this.Colour2TextEdit);
            this.dataLayoutControl1.Controls.Add(this.Colour3TextEdit);
            this.dataLayoutControl1.Controls.Add(this.Colour4TextEdit);
            this.dataLayoutControl1.Controls.Add(this.Colour5TextEdit);
            this.dataLayoutControl1.Controls.Add(this.OrderInfo1TextEdit);
            this.dataLayoutControl1.Controls.Add(this.OrderInfo2TextEdit);
            this.dataLayoutControl1.Controls.Add(this.OrderInfo3TextEdit);
            this.dataLayoutControl1.Controls.Add(this.OrderInfo4TextEdit);
            this.dataLayoutControl1.Controls.Add(this.OrderInfo5TextEdit);
            this.dataLayoutControl1.Controls.Add(this.OrderInfo6TextEdit);
            this.dataLayoutControl1.Controls.Add(this.OrderInfo7TextEdit);
            this.dataLayoutControl1.Controls.Add(this.OrderInfo8TextEdit);
            this.dataLayoutControl1.Controls.Add(this.OrderInfo9TextEdit);
            this.dataLayoutControl1.Controls.Add(this.OrderInfo10TextEdit);
            this.dataLayoutControl1.Controls.Add(this.DeliveryDateDateEdit);
            this.dataLayoutControl1.Controls.Add(this.ShippingDateDateEdit);
            this.dataLayoutControl1.Controls.Add(this.WarehousDateDateEdit);
            this.dataLayoutControl1.Controls.Add(this.TextShortTextEdit);
            this.dataLayoutControl1.Controls.Add(this.TextLongTextEdit);
            this.dataLayoutControl1.DataSource = this.bindingSource1;
            this.dataLayoutControl1.Location = new System.Drawing.Point(24, 12);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.Root = this.Root;
            this.dataLayoutControl1.Size = new System.Drawing.Size(524, 362);
            this.dataLayoutControl1.TabIndex = 7;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // EmployeeTextEdit
            // 
            this.EmployeeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Employee", true));
            this.EmployeeTextEdit.Location = new System.Drawing.Point(12, 29);
            this.EmployeeTextEdit.Name = "EmployeeTextEdit";
            this.EmployeeTextEdit.Size = new System.Drawing.Size(163, 20);
            this.EmployeeTextEdit.StyleController = this.dataLayoutControl1;
            this.EmployeeTextEdit.TabIndex = 4;
            // 
            // CustomerTextEdit
            // 
            this.CustomerTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Customer", true));
            this.CustomerTextEdit.Location = new System.Drawing.Point(189, 29);
            this.CustomerTextEdit.Name = "CustomerTextEdit";
            this.CustomerTextEdit.Size = new System.Drawing.Size(158, 20);
            this.CustomerTextEdit.StyleController = this.dataLayoutControl1;
            this.CustomerTextEdit.TabIndex = 5;
            // 
            // ClientTextEdit
            // 
            this.ClientTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Client", true));
            this.ClientTextEdit.Location = new System.Drawing.Point(361, 29);
            this.ClientTextEdit.Name = "ClientTextEdit";
            this.ClientTextEdit.Size = new System.Drawing.Size(151, 20);
            this.ClientTextEdit.StyleController = this.dataLayoutControl1;
            this.ClientTextEdit.TabIndex = 6;
            // 
            // ProgramTextEdit
            // 
            this.ProgramTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Program", true));
            this.ProgramTextEdit.Location = new System.Drawing.Point(361, 111);
            this.ProgramTextEdit.Name = "ProgramTextEdit";
            this.ProgramTextEdit.Size = new System.Drawing.Size(151, 20);
            this.ProgramTextEdit.StyleController = this.dataLayoutControl1;
            this.ProgramTextEdit.TabIndex = 7;
            // 
            // Colour1TextEdit
            // 
            this.Colour1TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Colour1", true));
            this.Colour1TextEdit.Location = new System.Drawing.Point(12, 70);
            this.Colour1TextEdit.Name = "Colour1TextEdit";
            this.Colour1TextEdit.Size = new System.Drawing.Size(163, 20);
            this.Colour1TextEdit.StyleController = this.dataLayoutControl1;
            this.Colour1TextEdit.TabIndex = 8;
            // 
            // Colour2TextEdit
            // 
            this.Colour2TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Colour2", true));
            this.Colour2TextEdit.Location = new System.Drawing.Point(189, 70);
            this.Colour2TextEdit.Name = "Colour2TextEdit";
            this.Colour2TextEdit.Size = new System.Drawing.Size(158, 20);
            this.Colour2TextEdit.StyleController = this.dataLayoutControl1;
            this.Colour2TextEdit.TabIndex = 9;
            // 
            // Colour3TextEdit
            // 
            this.Colour3TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Colour3", true));
            this.Colour3TextEdit.Location = new System.Drawing.Point(361, 70);
            this.Colour3TextEdit.Name = "Colour3TextEdit";
            this.Colour3TextEdit.Size = new System.Drawing.Size(151, 20);
            this.Colour3TextEdit.StyleController = this.dataLayoutControl1;
            this.Colour3TextEdit.TabIndex = 10;
            // 
            // Colour4TextEdit
            // 
            this.Colour4TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Colour4", true));
            this.Colour4TextEdit.Location = new System.Drawing.Point(12, 111);
            this.Colour4TextEdit.Name = "Colour4TextEdit";
            this.Colour4TextEdit.Size = new System.Drawing.Size(163, 20);
            this.Colour4TextEdit.StyleController = this.dataLayoutControl1;
            this.Colour4TextEdit.TabIndex = 11;
            // 
            // Colour5TextEdit
            // 
            this.Colour5TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Colour5", true));
            this.Colour5TextEdit.Location = new System.Drawing.Point(189, 111);
            this.Colour5TextEdit.Name = "Colour5TextEdit";
            this.Colour5TextEdit.Size = new System.Drawing.Size(158, 20);
            this.Colour5TextEdit.StyleController = this.dataLayoutControl1;
            this.Colour5TextEdit.TabIndex = 12;
            // 
            // OrderInfo1TextEdit
            // 
            this.OrderInfo1TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "OrderInfo1", true));
            this.OrderInfo1TextEdit.Location = new System.Drawing.Point(12, 152);
            this.OrderInfo1TextEdit.Name = "OrderInfo1TextEdit";
            this.OrderInfo1TextEdit.Size = new System.Drawing.Size(163, 20);
            this.OrderInfo1TextEdit.StyleController = this.dataLayoutControl1;
            this.OrderInfo1TextEdit.TabIndex = 13;
            // 
            // OrderInfo2TextEdit
            // 
            this.OrderInfo2TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "OrderInfo2", true));
            this.OrderInfo2TextEdit.Location = new System.Drawing.Point(189, 152);
            this.OrderInfo2TextEdit.Name = "OrderInfo2TextEdit";
            this.OrderInfo2TextEdit.Size = new System.Drawing.Size(158, 20);
            this.OrderInfo2TextEdit.StyleController = this.dataLayoutControl1;
            this.OrderInfo2TextEdit.TabIndex = 14;
            // 
            // OrderInfo3TextEdit
            // 
            this.OrderInfo3TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "OrderInfo3", true));
            this.OrderInfo3TextEdit.Location = new System.Drawing.Point(361, 152);
            this.OrderInfo3TextEdit.Name = "OrderInfo3TextEdit";
            this.OrderInfo3TextEdit.Size = new System.Drawing.Size(151, 20);
            this.OrderInfo3TextEdit.StyleController = this.dataLayoutControl1;
            this.OrderInfo3TextEdit.TabIndex = 15;
            // 
            // OrderInfo4TextEdit
            // 
            this.OrderInfo4TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "OrderInfo4", true));
            this.OrderInfo4TextEdit.Location = new System.Drawing.Point(12, 193);
            this.OrderInfo4TextEdit.Name = "OrderInfo4TextEdit";
            this.OrderInfo4TextEdit.Size = new System.Drawing.Size(163, 20);
            this.OrderInfo4TextEdit.StyleController = this.dataLayoutControl1;
            this.OrderInfo4TextEdit.TabIndex = 16;
            // 
            // OrderInfo5TextEdit
            // 
            this.OrderInfo5TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "OrderInfo5", true));
            this.OrderInfo5TextEdit.Location = new System.Drawing.Point(189, 193);
            this.OrderInfo5TextEdit.Name = "OrderInfo5TextEdit";
            this.OrderInfo5TextEdit.Size = new System.Drawing.Size(158, 20);
            this.OrderInfo5TextEdit.StyleController = this.dataLayoutControl1;
            this.OrderInfo5TextEdit.TabIndex = 17;
            // 
            // OrderInfo6TextEdit
            // 
            this.OrderInfo6TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "OrderInfo6", true));
            this.OrderInfo6TextEdit.Location = new System.Drawing.Point(361, 193);
            this.OrderInfo6TextEdit.Name = "OrderInfo6TextEdit";
            this.OrderInfo6TextEdit.Size = new System.Drawing.Size(151, 20);
            this.OrderInfo6TextEdit.StyleController = this.dataLayoutControl1;
            this.OrderInfo6TextEdit.TabIndex = 18;
            // 
            // OrderInfo7TextEdit
            // 
            this.OrderInfo7TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "OrderInfo7", true));
            this.OrderInfo7TextEdit.Location = new System.Drawing.Point(12, 234);
            this.OrderInfo7TextEdit.Name = "OrderInfo7TextEdit";
            this.OrderInfo7TextEdit.Size = new System.Drawing.Size(163, 20);
            this.OrderInfo7TextEdit.StyleController = this.dataLayoutControl1;
            this.OrderInfo7TextEdit.TabIndex = 19;
            // 
            // OrderInfo8TextEdit
            // 
            this.OrderInfo8TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "OrderInfo8", true));
            this.OrderInfo8TextEdit.Location = new System.Drawing.Point(189, 234);
            this.OrderInfo8TextEdit.Name = "OrderInfo8TextEdit";
            this.OrderInfo8TextEdit.Size = new System.Drawing.Size(158, 20);
            this.OrderInfo8TextEdit.StyleController = this.dataLayoutControl1;
            this.OrderInfo8TextEdit.TabIndex = 20;
            // 
            // OrderInfo9TextEdit
            // 
            this.OrderInfo9TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "OrderInfo9", true));
            this.OrderInfo9TextEdit.Location = new System.Drawing.Point(361, 234);
            this.OrderInfo9TextEdit.Name = "OrderInfo9TextEdit";
            this.OrderInfo9TextEdit.Size = new System.Drawing.Size(151, 20);
            this.OrderInfo9TextEdit.StyleController = this.dataLayoutControl1;
            this.OrderInfo9TextEdit.TabIndex = 21;
            // 
            // OrderInfo10TextEdit
            // 
            this.OrderInfo10TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "OrderInfo10", true));
            this.OrderInfo10TextEdit.Location = new System.Drawing.Point(12, 275);
            this.OrderInfo10TextEdit.Name = "OrderInfo10TextEdit";
            this.OrderInfo10TextEdit.Size = new System.Drawing.Size(163, 20);
            this.OrderInfo10TextEdit.StyleController = this.dataLayoutControl1;
            this.OrderInfo10TextEdit.TabIndex = 22;
            // 
            // DeliveryDateDateEdit
            // 
            this.DeliveryDateDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "DeliveryDate", true));
            this.DeliveryDateDateEdit.EditValue = null;
            this.DeliveryDateDateEdit.Location = new System.Drawing.Point(361, 275);
            this.DeliveryDateDateEdit.Name = "DeliveryDateDateEdit";
            this.DeliveryDateDateEdit.Properties.AllowNullInput = DefaultBoolean.True;
            this.DeliveryDateDateEdit.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.DeliveryDateDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.DeliveryDateDateEdit.Size = new System.Drawing.Size(151, 20);
            this.DeliveryDateDateEdit.StyleController = this.dataLayoutControl1;
            this.DeliveryDateDateEdit.TabIndex = 23;
            // 
            // ShippingDateDateEdit
            // 
            this.ShippingDateDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "ShippingDate", true));
            this.ShippingDateDateEdit.EditValue = null;
            this.ShippingDateDateEdit.Location = new System.Drawing.Point(189, 275);
            this.ShippingDateDateEdit.Name = "ShippingDateDateEdit";
            this.ShippingDateDateEdit.Properties.AllowNullInput = DefaultBoolean.True;
            this.ShippingDateDateEdit.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.ShippingDateDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.ShippingDateDateEdit.Size = new System.Drawing.Size(158, 20);
            this.ShippingDateDateEdit.StyleController = this.dataLayoutControl1;
            this.ShippingDateDateEdit.TabIndex = 24;
            // 
            // WarehousDateDateEdit
            // 
            this.WarehousDateDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "WarehousDate", true));
            this.WarehousDateDateEdit.EditValue = null;
            this.WarehousDateDateEdit.Location = new System.Drawing.Point(12, 316);
            this.WarehousDateDateEdit.Name = "WarehousDateDateEdit";
            this.WarehousDateDateEdit.Properties.AllowNullInput = DefaultBoolean.True;
            this.WarehousDateDateEdit.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.WarehousDateDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.WarehousDateDateEdit.Size = new System.Drawing.Size(163, 20);
            this.WarehousDateDateEdit.StyleController = this.dataLayoutControl1;
            this.WarehousDateDateEdit.TabIndex = 25;
            // 
            // TextShortTextEdit
            // 
            this.TextShortTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "TextShort", true));
            this.TextShortTextEdit.Location = new System.Drawing.Point(189, 316);
            this.TextShortTextEdit.Name = "TextShortTextEdit";
            this.TextShortTextEdit.Size = new System.Drawing.Size(158, 20);
            this.TextShortTextEdit.StyleController = this.dataLayoutControl1;
            this.TextShortTextEdit.TabIndex = 26;
            // 
            // TextLongTextEdit
            // 
            this.TextLongTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "TextLong", true));
            this.TextLongTextEdit.Location = new System.Drawing.Point(361, 316);
            this.TextLongTextEdit.Name = "TextLongTextEdit";
            this.TextLongTextEdit.Size = new System.Drawing.Size(151, 20);
            this.TextLongTextEdit.StyleController = this.dataLayoutControl1;
            this.TextLongTextEdit.TabIndex = 27;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(524, 362);
            this.Root.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AllowDrawBackground = false;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForEmployee,
            this.ItemForColour1,
            this.ItemForOrderInfo2,
            this.ItemForOrderInfo4,
            this.ItemForOrderInfo8,
            this.ItemForOrderInfo10,
            this.ItemForCustomer,
            this.ItemForColour2,
            this.ItemForColour4,
            this.ItemForOrderInfo3,
            this.ItemForOrderInfo5,
            this.ItemForOrderInfo9,
            this.ItemForDeliveryDate,
            this.ItemForWarehousDate,
            this.ItemForClient,
            this.ItemForColour3,
            this.ItemForColour5,
            this.ItemForProgram,
            this.ItemForOrderInfo1,
            this.ItemForOrderInfo6,
            this.ItemForOrderInfo7,
            this.ItemForShippingDate,
            this.ItemForTextShort,
            this.ItemForTextLong,
            this.emptySpaceItem1,
            this.emptySpaceItem2});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "autoGeneratedGroup0";
            this.layoutControlGroup1.Size = new System.Drawing.Size(504, 342);
            // 
            // ItemForEmployee
            // 
            this.ItemForEmployee.Control = this.EmployeeTextEdit;
            this.ItemForEmployee.Location = new System.Drawing.Point(0, 0);
            this.ItemForEmployee.Name = "ItemForEmployee";
            this.ItemForEmployee.Size = new System.Drawing.Size(167, 41);
            this.ItemForEmployee.Text = "Employee";
            this.ItemForEmployee.TextLocation = Locations.Top;
            this.ItemForEmployee.TextSize = new System.Drawing.Size(85, 14);
            // 
            // ItemForColour1
            // 
            this.ItemForColour1.Control = this.Colour1TextEdit;
            this.ItemForColour1.Location = new System.Drawing.Point(0, 41);
            this.ItemForColour1.Name = "ItemForColour1";
            this.ItemForColour1.Size = new System.Drawing.Size(167, 41);
            this.ItemForColour1.Text = "Colour1";
            this.ItemForColour1.TextLocation = Locations.Top;
            this.ItemForColour1.TextSize = new System.Drawing.Size(85, 14);
            // 
            // ItemForOrderInfo2
            // 
            this.ItemForOrderInfo2.Control = this.OrderInfo2TextEdit;
            this.ItemForOrderInfo2.Location = new System.Drawing.Point(177, 123);
            this.ItemForOrderInfo2.Name = "ItemForOrderInfo2";
            this.ItemForOrderInfo2.Size = new System.Drawing.Size(162, 41);
            this.ItemForOrderInfo2.Text = "Order Info2";
            this.ItemForOrderInfo2.TextLocation = Locations.Top;
            this.ItemForOrderInfo2.TextSize = new System.Drawing.Size(85, 14);
            // 
            // ItemForOrderInfo4
            // 
            this.ItemForOrderInfo4.Control = this.OrderInfo4TextEdit;
            this.ItemForOrderInfo4.Location = new System.Drawing.Point(0, 164);
            this.ItemForOrderInfo4.Name = "ItemForOrderInfo4";
            this.ItemForOrderInfo4.Size = new System.Drawing.Size(167, 41);
            this.ItemForOrderInfo4.Text = "Order Info4";
            this.ItemForOrderInfo4.TextLocation = Locations.Top;
            this.ItemForOrderInfo4.TextSize = new System.Drawing.Size(85, 14);
            // 
            // ItemForOrderInfo8
            // 
            this.ItemForOrderInfo8.Control = this.OrderInfo8TextEdit;
            this.ItemForOrderInfo8.Location = new System.Drawing.Point(177, 205);
            this.ItemForOrderInfo8.Name = "ItemForOrderInfo8";
            this.ItemForOrderInfo8.Size = new System.Drawing.Size(162, 41);
            this.ItemForOrderInfo8.Text = "Order Info8";
            this.ItemForOrderInfo8.TextLocation = Locations.Top;
            this.ItemForOrderInfo8.TextSize = new System.Drawing.Size(85, 14);
            // 
            // ItemForOrderInfo10
            // 
            this.ItemForOrderInfo10.Control = this.OrderInfo10TextEdit;
            this.ItemForOrderInfo10.Location = new System.Drawing.Point(0, 246);
            this.ItemForOrderInfo10.Name = "ItemForOrderInfo10";
            this.ItemForOrderInfo10.Size = new System.Drawing.Size(167, 41);
            this.ItemForOrderInfo10.Text = "Order Info10";
            this.ItemForOrderInfo10.TextLocation = Locations.Top;
            this.ItemForOrderInfo10.TextSize = new System.Drawing.Size(85, 14);
            // 
            // ItemForCustomer
            // 
            this.ItemForCustomer.Control = this.CustomerTextEdit;
            this.ItemForCustomer.Location = new System.Drawing.Point(177, 0);
            this.ItemForCustomer.Name = "ItemForCustomer";
            this.ItemForCustomer.Size = new System.Drawing.Size(162, 41);
            this.ItemForCustomer.Text = "Customer";
            this.ItemForCustomer.TextLocation = Locations.Top;
            this.ItemForCustomer.TextSize = new System.Drawing.Size(85, 14);
            // 
            // ItemForColour2
            // 
            this.ItemForColour2.Control = this.Colour2TextEdit;
            this.ItemForColour2.Location = new System.Drawing.Point(177, 41);
            this.ItemForColour2.Name = "ItemForColour2";
            this.ItemForColour2.Size = new System.Drawing.Size(162, 41);
            this.ItemForColour2.Text = "Colour2";
            this.ItemForColour2.TextLocation = Locations.Top;
            this.ItemForColour2.TextSize = new System.Drawing.Size(85, 14);
            // 
            // ItemForColour4
            // 
            this.ItemForColour4.Control = this.Colour4TextEdit;
            this.ItemForColour4.Location = new System.Drawing.Point(0, 82);
            this.ItemForColour4.Name = "ItemForColour4";
            this.ItemForColour4.Size = new System.Drawing.Size(167, 41);
            this.ItemForColour4.Text = "Colour4";
            this.ItemForColour4.TextLocation = Locations.Top;
            this.ItemForColour4.TextSize = new System.Drawing.Size(85, 14);
            // 
            // ItemForOrderInfo3
            // 
            this.ItemForOrderInfo3.Control = this.OrderInfo3TextEdit;
            this.ItemForOrderInfo3.Location = new System.Drawing.Point(349, 123);
            this.ItemForOrderInfo3.Name = "ItemForOrderInfo3";
            this.ItemForOrderInfo3.Size = new System.Drawing.Size(155, 41);
            this.ItemForOrderInfo3.Text = "Order Info3";
            this.ItemForOrderInfo3.TextLocation = Locations.Top;
            this.ItemForOrderInfo3.TextSize = new System.Drawing.Size(85, 14);
            // 
            // ItemForOrderInfo5
            // 
            this.ItemForOrderInfo5.Control = this.OrderInfo5TextEdit;
            this.ItemForOrderInfo5.Location = new System.Drawing.Point(177, 164);
            this.ItemForOrderInfo5.Name = "ItemForOrderInfo5";
            this.ItemForOrderInfo5.Size = new System.Drawing.Size(162, 41);
            this.ItemForOrderInfo5.Text = "Order Info5";
            this.ItemForOrderInfo5.TextLocation = Locations.Top;
            this.ItemForOrderInfo5.TextSize = new System.Drawing.Size(85, 14);
            // 
            // ItemForOrderInfo9
            // 
            this.ItemForOrderInfo9.Control = this.OrderInfo9TextEdit;
            this.ItemForOrderInfo9.Location = new System.Drawing.Point(349, 205);
            this.ItemForOrderInfo9.Name = "ItemForOrderInfo9";
            this.ItemForOrderInfo9.Size = new System.Drawing.Size(155, 41);
            this.ItemForOrderInfo9.Text = "Order Info9";
            this.ItemForOrderInfo9.TextLocation = Locations.Top;
            this.ItemForOrderInfo9.TextSize = new System.Drawing.Size(85, 14);
            // 
            // ItemForDeliveryDate
            // 
            this.ItemForDeliveryDate.Control = this.DeliveryDateDateEdit;
            this.ItemForDeliveryDate.Location = new System.Drawing.Point(349, 246);
            this.ItemForDeliveryDate.Name = "ItemForDeliveryDate";
            this.ItemForDeliveryDate.Size = new System.Drawing.Size(155, 41);
            this.ItemForDeliveryDate.Text = "Delivery Date";
            this.ItemForDeliveryDate.TextLocation = Locations.Top;
            this.ItemForDeliveryDate.TextSize = new System.Drawing.Size(85, 14);
            // 
            // ItemForWarehousDate
            // 
            this.ItemForWarehousDate.Control = this.WarehousDateDateEdit;
            this.ItemForWarehousDate.Location = new System.Drawing.Point(0, 287);
            this.ItemForWarehousDate.Name = "ItemForWarehousDate";
            this.ItemForWarehousDate.Size = new System.Drawing.Size(167, 55);
            this.ItemForWarehousDate.Text = "Warehous Date";
            this.ItemForWarehousDate.TextLocation = Locations.Top;
            this.ItemForWarehousDate.TextSize = new System.Drawing.Size(85, 14);
            // 
            // ItemForClient
            // 
            this.ItemForClient.Control = this.ClientTextEdit;
            this.ItemForClient.Location = new System.Drawing.Point(349, 0);
            this.ItemForClient.Name = "ItemForClient";
            this.ItemForClient.Size = new System.Drawing.Size(155, 41);
            this.ItemForClient.Text = "Client";
            this.ItemForClient.TextLocation = Locations.Top;
            this.ItemForClient.TextSize = new System.Drawing.Size(85, 14);
            // 
            // ItemForColour3
            // 
            this.ItemForColour3.Control = this.Colour3TextEdit;
            this.ItemForColour3.Location = new System.Drawing.Point(349, 41);
            this.ItemForColour3.Name = "ItemForColour3";
            this.ItemForColour3.Size = new System.Drawing.Size(155, 41);
            this.ItemForColour3.Text = "Colour3";
            this.ItemForColour3.TextLocation = Locations.Top;
            this.ItemForColour3.TextSize = new System.Drawing.Size(85, 14);
            // 
            // ItemForColour5
            // 
            this.ItemForColour5.Control = this.Colour5TextEdit;
            this.ItemForColour5.Location = new System.Drawing.Point(177, 82);
            this.ItemForColour5.Name = "ItemForColour5";
            this.ItemForColour5.Size = new System.Drawing.Size(162, 41);
            this.ItemForColour5.Text = "Colour5";
            this.ItemForColour5.TextLocation = Locations.Top;
            this.ItemForColour5.TextSize = new System.Drawing.Size(85, 14);
            // 
            // ItemForProgram
            // 
            this.ItemForProgram.Control = this.ProgramTextEdit;
            this.ItemForProgram.Location = new System.Drawing.Point(349, 82);
            this.ItemForProgram.Name = "ItemForProgram";
            this.ItemForProgram.Size = new System.Drawing.Size(155, 41);
            this.ItemForProgram.Text = "Program";
            this.ItemForProgram.TextLocation = Locations.Top;
            this.ItemForProgram.TextSize = new System.Drawing.Size(85, 14);
            // 
            // ItemForOrderInfo1
            // 
            this.ItemForOrderInfo1.Control = this.OrderInfo1TextEdit;
            this.ItemForOrderInfo1.Location = new System.Drawing.Point(0, 123);
            this.ItemForOrderInfo1.Name = "ItemForOrderInfo1";
            this.ItemForOrderInfo1.Size = new System.Drawing.Size(167, 41);
            this.ItemForOrderInfo1.Text = "Order Info1";
            this.ItemForOrderInfo1.TextLocation = Locations.Top;
            this.ItemForOrderInfo1.TextSize = new System.Drawing.Size(85, 14);
            // 
            // ItemForOrderInfo6
            // 
            this.ItemForOrderInfo6.Control = this.OrderInfo6TextEdit;
            this.ItemForOrderInfo6.Location = new System.Drawing.Point(349, 164);
            this.ItemForOrderInfo6.Name = "ItemForOrderInfo6";
            this.ItemForOrderInfo6.Size = new System.Drawing.Size(155, 41);
            this.ItemForOrderInfo6.Text = "Order Info6";
            this.ItemForOrderInfo6.TextLocation = Locations.Top;
            this.ItemForOrderInfo6.TextSize = new System.Drawing.Size(85, 14);
            // 
            // ItemForOrderInfo7
            // 
            this.ItemForOrderInfo7.Control = this.OrderInfo7TextEdit;
            this.ItemForOrderInfo7.Location = new System.Drawing.Point(0, 205);
            this.ItemForOrderInfo7.Name = "ItemForOrderInfo7";
            this.ItemForOrderInfo7.Size = new System.Drawing.Size(167, 41);
            this.ItemForOrderInfo7.Text = "Order Info7";
            this.ItemForOrderInfo7.TextLocation = Locations.Top;
            this.ItemForOrderInfo7.TextSize = new System.Drawing.Size(85, 14);
            // 
            // ItemForShippingDate
            // 
            this.ItemForShippingDate.Control = this.ShippingDateDateEdit;
            this.ItemForShippingDate.Location = new System.Drawing.Point(177, 246);
            this.ItemForShippingDate.Name = "ItemForShippingDate";
            this.ItemForShippingDate.Size = new System.Drawing.Size(162, 41);
            this.ItemForShippingDate.Text = "Shipping Date";
            this.ItemForShippingDate.TextLocation = Locations.Top;
            this.ItemForShippingDate.TextSize = new System.Drawing.Size(85, 14);
            // 
            // ItemForTextShort
            // 
            this.ItemForTextShort.Control = this.TextShortTextEdit;
            this.ItemForTextShort.Location = new System.Drawing.Point(177, 287);
            this.ItemForTextShort.Name = "ItemForTextShort";
            this.ItemForTextShort.Size = new System.Drawing.Size(162, 55);
            this.ItemForTextShort.Text = "Text Short";
            this.ItemForTextShort.TextLocation = Locations.Top;
            this.ItemForTextShort.TextSize = new System.Drawing.Size(85, 14);
            // 
            // ItemForTextLong
            // 
            this.ItemForTextLong.Control = this.TextLongTextEdit;
            this.ItemForTextLong.Location = new System.Drawing.Point(349, 287);
            this.ItemForTextLong.Name = "ItemForTextLong";
            this.ItemForTextLong.Size = new System.Drawing.Size(155, 55);
            this.ItemForTextLong.Text = "Text Long";
            this.ItemForTextLong.TextLocation = Locations.Top;
            this.ItemForTextLong.TextSize = new System.Drawing.Size(85, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(167, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(10, 342);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(339, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(10, 342);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // bindingSource1
            // 
            viewOrderUpdateViewModel1.ActualDeliveryDate = null;
            viewOrderUpdateViewModel1.AdmitDate = new DateTime(0L);
            viewOrderUpdateViewModel1.Admiter = null;
            viewOrderUpdateViewModel1.Articleno = null;
            viewOrderUpdateViewModel1.AuditName = null;
            viewOrderUpdateViewModel1.AuditStatus = default(AuditStatus);
            viewOrderUpdateViewModel1.CheckChangeCount = 0;
            viewOrderUpdateViewModel1.CheckMetailErrorCount = 0;
            viewOrderUpdateViewModel1.CheckMetailPassCount = 0;
            viewOrderUpdateViewModel1.CheckPxmCount = 0;
            viewOrderUpdateViewModel1.Client = null;
            viewOrderUpdateViewModel1.Colour1 = null;
            viewOrderUpdateViewModel1.Colour2 = null;
            viewOrderUpdateViewModel1.Colour3 = null;
            viewOrderUpdateViewModel1.Colour4 = null;
            viewOrderUpdateViewModel1.Colour5 = null;
            viewOrderUpdateViewModel1.Comm = null;
            viewOrderUpdateViewModel1.Customer = null;
            viewOrderUpdateViewModel1.DataAuditor = null;
            viewOrderUpdateViewModel1.DateCreate = null;
            viewOrderUpdateViewModel1.DeliveryDate = null;
            viewOrderUpdateViewModel1.DoorColour = null;
            viewOrderUpdateViewModel1.DwgAuditor = null;
            viewOrderUpdateViewModel1.Employee = null;
            viewOrderUpdateViewModel1.ExceptionDate = null;
            viewOrderUpdateViewModel1.FCode = null;
            viewOrderUpdateViewModel1.Handler = null;
            viewOrderUpdateViewModel1.Id = new Guid("00000000-0000-0000-0000-000000000000");
            viewOrderUpdateViewModel1.InBoundCount = null;
            viewOrderUpdateViewModel1.IsEdited = false;
            viewOrderUpdateViewModel1.IsException = null;
            viewOrderUpdateViewModel1.IsShip = null;
            viewOrderUpdateViewModel1.IsStandardPart = false;
            viewOrderUpdateViewModel1.IsUrgent = false;
            viewOrderUpdateViewModel1.IsWccOrder = false;
            viewOrderUpdateViewModel1.Lchange = null;
            viewOrderUpdateViewModel1.LevelIndex = null;
            viewOrderUpdateViewModel1.Logistics = null;
            viewOrderUpdateViewModel1.MatColourArea1 = null;
            viewOrderUpdateViewModel1.MatColourArea2 = null;
            viewOrderUpdateViewModel1.NumberPlate = null;
            viewOrderUpdateViewModel1.OperatePeople = null;
            viewOrderUpdateViewModel1.OrderCnt = 0;
            viewOrderUpdateViewModel1.OrderId = null;
            viewOrderUpdateViewModel1.OrderInfo1 = null;
            viewOrderUpdateViewModel1.OrderInfo10 = null;
            viewOrderUpdateViewModel1.OrderInfo2 = null;
            viewOrderUpdateViewModel1.OrderInfo3 = null;
            viewOrderUpdateViewModel1.OrderInfo4 = null;
            viewOrderUpdateViewModel1.OrderInfo5 = null;
            viewOrderUpdateViewModel1.OrderInfo6 = null;
            viewOrderUpdateViewModel1.OrderInfo7 = null;
            viewOrderUpdateViewModel1.OrderInfo8 = null;
            viewOrderUpdateViewModel1.OrderInfo9 = null;
            viewOrderUpdateViewModel1.OutBoundCount = null;
            viewOrderUpdateViewModel1.PackageQtys = null;
            viewOrderUpdateViewModel1.PackageType = null;
            viewOrderUpdateViewModel1.ProcessTime = null;
            viewOrderUpdateViewModel1.ProductCnt = 0;
            viewOrderUpdateViewModel1.ProductionType = default(ProductionType);
            viewOrderUpdateViewModel1.Program = null;
            viewOrderUpdateViewModel1.Remark = null;
            viewOrderUpdateViewModel1.RoomName = null;
            viewOrderUpdateViewModel1.SalesOrderNo = null;
            viewOrderUpdateViewModel1.ShippingDate = null;
            viewOrderUpdateViewModel1.Status = 0;
            viewOrderUpdateViewModel1.TextLong = null;
            viewOrderUpdateViewModel1.TextShort = null;
            viewOrderUpdateViewModel1.WarehousDate = null;
            viewOrderUpdateViewModel1.WSCode = null;
            this.bindingSource1.DataSource = viewOrderUpdateViewModel1;
            this.bindingSource1.Position = 0;
            // 
            // SplitOrderDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(572, 419);
            this.Controls.Add(this.dataLayoutControl1);
            this.Controls.Add(this.Close);
            this.Controls.Add(this.Save);
            this.Name = "SplitOrderDialog";
            this.Text = "SplitOrderDialog";
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.EmployeeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CustomerTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProgramTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Colour1TextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Colour2TextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Colour3TextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Colour4TextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Colour5TextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OrderInfo1TextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OrderInfo2TextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OrderInfo3TextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OrderInfo4TextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OrderInfo5TextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OrderInfo6TextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OrderInfo7TextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OrderInfo8TextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OrderInfo9TextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OrderInfo10TextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeliveryDateDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeliveryDateDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShippingDateDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShippingDateDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WarehousDateDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WarehousDateDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextShortTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextLongTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEmployee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForColour1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOrderInfo2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOrderInfo4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOrderInfo8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOrderInfo10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForColour2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForColour4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOrderInfo3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOrderInfo5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOrderInfo9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDeliveryDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForWarehousDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForClient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForColour3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForColour5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForProgram)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOrderInfo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOrderInfo6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOrderInfo7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForShippingDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTextShort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTextLong)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.SimpleButton Close;
        private DevExpress.XtraEditors.SimpleButton Save;
        public System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.TextEdit EmployeeTextEdit;
        private DevExpress.XtraEditors.TextEdit CustomerTextEdit;
        private DevExpress.XtraEditors.TextEdit ClientTextEdit;
        private DevExpress.XtraEditors.TextEdit ProgramTextEdit;
        private DevExpress.XtraEditors.TextEdit Colour1TextEdit;
        private DevExpress.XtraEditors.TextEdit Colour2TextEdit;
        private DevExpress.XtraEditors.TextEdit Colour3TextEdit;
        private DevExpress.XtraEditors.TextEdit Colour4TextEdit;
        private DevExpress.XtraEditors.TextEdit Colour5TextEdit;
        private DevExpress.XtraEditors.TextEdit OrderInfo1TextEdit;
        private DevExpress.XtraEditors.TextEdit OrderInfo2TextEdit;
        private DevExpress.XtraEditors.TextEdit OrderInfo3TextEdit;
        private DevExpress.XtraEditors.TextEdit OrderInfo4TextEdit;
        private DevExpress.XtraEditors.TextEdit OrderInfo5TextEdit;
        private DevExpress.XtraEditors.TextEdit OrderInfo6TextEdit;
        private DevExpress.XtraEditors.TextEdit OrderInfo7TextEdit;
        private DevExpress.XtraEditors.TextEdit OrderInfo8TextEdit;
        private DevExpress.XtraEditors.TextEdit OrderInfo9TextEdit;
        private DevExpress.XtraEditors.TextEdit OrderInfo10TextEdit;
        private DevExpress.XtraEditors.DateEdit DeliveryDateDateEdit;
        private DevExpress.XtraEditors.DateEdit ShippingDateDateEdit;
        private DevExpress.XtraEditors.DateEdit WarehousDateDateEdit;
        private DevExpress.XtraEditors.TextEdit TextShortTextEdit;
        private DevExpress.XtraEditors.TextEdit TextLongTextEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem ItemForEmployee;
        private DevExpress.XtraLayout.LayoutControlItem ItemForColour1;
        private DevExpress.XtraLayout.LayoutControlItem ItemForOrderInfo2;
        private DevExpress.XtraLayout.LayoutControlItem ItemForOrderInfo4;
        private DevExpress.XtraLayout.LayoutControlItem ItemForOrderInfo8;
        private DevExpress.XtraLayout.LayoutControlItem ItemForOrderInfo10;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCustomer;
        private DevExpress.XtraLayout.LayoutControlItem ItemForColour2;
        private DevExpress.XtraLayout.LayoutControlItem ItemForColour4;
        private DevExpress.XtraLayout.LayoutControlItem ItemForOrderInfo3;
        private DevExpress.XtraLayout.LayoutControlItem ItemForOrderInfo5;
        private DevExpress.XtraLayout.LayoutControlItem ItemForOrderInfo9;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDeliveryDate;
        private DevExpress.XtraLayout.LayoutControlItem ItemForWarehousDate;
        private DevExpress.XtraLayout.LayoutControlItem ItemForClient;
        private DevExpress.XtraLayout.LayoutControlItem ItemForColour3;
        private DevExpress.XtraLayout.LayoutControlItem ItemForColour5;
        private DevExpress.XtraLayout.LayoutControlItem ItemForProgram;
        private DevExpress.XtraLayout.LayoutControlItem ItemForOrderInfo1;
        private DevExpress.XtraLayout.LayoutControlItem ItemForOrderInfo6;
        private DevExpress.XtraLayout.LayoutControlItem ItemForOrderInfo7;
        private DevExpress.XtraLayout.LayoutControlItem ItemForShippingDate;
        private DevExpress.XtraLayout.LayoutControlItem ItemForTextShort;
        private DevExpress.XtraLayout.LayoutControlItem ItemForTextLong;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
    }
}
