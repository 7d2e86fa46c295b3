using Fentavan.iShare.Client.Core.Localizations;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Forms.Optimization.FillOptimization.Enum;
using Fentavan.iShare.Client.Forms.Optimization.FillOptimization.ViewModels;

namespace Fentavan.iShare.Client.Forms.Optimization.FillOptimization
{
    partial class FillOptimizationDataSheetSettingDialog
    {
        private readonly ILocalizationConfiguration L;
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

        #region Windows 窗体设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            FillOptimizationDataSheetSettingCURDViewModel FillOptimizationDataSheetSettingCURDViewModelBindingSource = new FillOptimizationDataSheetSettingCURDViewModel();
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.Close = new DevExpress.XtraEditors.SimpleButton();
            this.Save = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.DataTableNameImageComboBoxEdit = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.ItemForDataTableName = new DevExpress.XtraLayout.LayoutControlItem();
            this.Info01FieldTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForInfo01Field = new DevExpress.XtraLayout.LayoutControlItem();
            this.Info02FieldTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForInfo02Field = new DevExpress.XtraLayout.LayoutControlItem();
            this.Info03FieldTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForInfo03Field = new DevExpress.XtraLayout.LayoutControlItem();
            this.Info04FieldTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForInfo04Field = new DevExpress.XtraLayout.LayoutControlItem();
            this.Info05FieldTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForInfo05Field = new DevExpress.XtraLayout.LayoutControlItem();
            this.Info06FieldTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForInfo06Field = new DevExpress.XtraLayout.LayoutControlItem();
            this.Info07FieldTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForInfo07Field = new DevExpress.XtraLayout.LayoutControlItem();
            this.Info08FieldTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForInfo08Field = new DevExpress.XtraLayout.LayoutControlItem();
            this.Info09FieldTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForInfo09Field = new DevExpress.XtraLayout.LayoutControlItem();
            this.Info10FieldTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForInfo10Field = new DevExpress.XtraLayout.LayoutControlItem();
            this.Info11FieldTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForInfo11Field = new DevExpress.XtraLayout.LayoutControlItem();
            this.Info12FieldTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForInfo12Field = new DevExpress.XtraLayout.LayoutControlItem();
            this.Info13FieldTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForInfo13Field = new DevExpress.XtraLayout.LayoutControlItem();
            this.Info14FieldTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForInfo14Field = new DevExpress.XtraLayout.LayoutControlItem();
            this.Info15FieldTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForInfo15Field = new DevExpress.XtraLayout.LayoutControlItem();
            this.Info16FieldTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForInfo16Field = new DevExpress.XtraLayout.LayoutControlItem();
            this.Info17FieldTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForInfo17Field = new DevExpress.XtraLayout.LayoutControlItem();
            this.Info18FieldTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForInfo18Field = new DevExpress.XtraLayout.LayoutControlItem();
            this.Info19FieldTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForInfo19Field = new DevExpress.XtraLayout.LayoutControlItem();
            this.Info20FieldTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForInfo20Field = new DevExpress.XtraLayout.LayoutControlItem();
            this.Info21FieldTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForInfo21Field = new DevExpress.XtraLayout.LayoutControlItem();
            this.Info22FieldTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForInfo22Field = new DevExpress.XtraLayout.LayoutControlItem();
            this.Info23FieldTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForInfo23Field = new DevExpress.XtraLayout.LayoutControlItem();
            this.Info24FieldTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForInfo24Field = new DevExpress.XtraLayout.LayoutControlItem();
            this.Info25FieldTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForInfo25Field = new DevExpress.XtraLayout.LayoutControlItem();
            this.Info26FieldTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForInfo26Field = new DevExpress.XtraLayout.LayoutControlItem();
            this.Info27FieldTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForInfo27Field = new DevExpress.XtraLayout.LayoutControlItem();
            this.Info28FieldTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForInfo28Field = new DevExpress.XtraLayout.LayoutControlItem();
            this.Info29FieldTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForInfo29Field = new DevExpress.XtraLayout.LayoutControlItem();
            this.Info30FieldTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForInfo30Field = new DevExpress.XtraLayout.LayoutControlItem();
            this.Info31FieldTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForInfo31Field = new DevExpress.XtraLayout.LayoutControlItem();
            this.Info32FieldTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForInfo32Field = new DevExpress.XtraLayout.LayoutControlItem();
            this.Info33FieldTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForInfo33Field = new DevExpress.XtraLayout.LayoutControlItem();
            this.Info34FieldTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForInfo34Field = new DevExpress.XtraLayout.LayoutControlItem();
            this.Info35FieldTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForInfo35Field = new DevExpress.XtraLayout.LayoutControlItem();
            this.Info36FieldTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForInfo36Field = new DevExpress.XtraLayout.LayoutControlItem();
            this.Info37FieldTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForInfo37Field = new DevExpress.XtraLayout.LayoutControlItem();
            this.Info38FieldTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForInfo38Field = new DevExpress.XtraLayout.LayoutControlItem();
            this.Info39FieldTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForInfo39Field = new DevExpress.XtraLayout.LayoutControlItem();
            this.Info40FieldTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForInfo40Field = new DevExpress.XtraLayout.LayoutControlItem();
            this.Info41FieldTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForInfo41Field = new DevExpress.XtraLayout.LayoutControlItem();
            this.Info42FieldTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForInfo42Field = new DevExpress.XtraLayout.LayoutControlItem();
            this.Info43FieldTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForInfo43Field = new DevExpress.XtraLayout.LayoutControlItem();
            this.Info44FieldTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForInfo44Field = new DevExpress.XtraLayout.LayoutControlItem();
            this.Info45FieldTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForInfo45Field = new DevExpress.XtraLayout.LayoutControlItem();
            this.Info46FieldTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForInfo46Field = new DevExpress.XtraLayout.LayoutControlItem();
            this.Info47FieldTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForInfo47Field = new DevExpress.XtraLayout.LayoutControlItem();
            this.Info48FieldTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForInfo48Field = new DevExpress.XtraLayout.LayoutControlItem();
            this.Info49FieldTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForInfo49Field = new DevExpress.XtraLayout.LayoutControlItem();
            this.Info50FieldTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForInfo50Field = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataTableNameImageComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDataTableName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Info01FieldTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForInfo01Field)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Info02FieldTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForInfo02Field)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Info03FieldTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForInfo03Field)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Info04FieldTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForInfo04Field)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Info05FieldTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForInfo05Field)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Info06FieldTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForInfo06Field)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Info07FieldTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForInfo07Field)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Info08FieldTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForInfo08Field)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Info09FieldTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForInfo09Field)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Info10FieldTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForInfo10Field)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Info11FieldTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForInfo11Field)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Info12FieldTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForInfo12Field)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Info13FieldTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForInfo13Field)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Info14FieldTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForInfo14Field)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Info15FieldTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForInfo15Field)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Info16FieldTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForInfo16Field)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Info17FieldTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForInfo17Field)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Info18FieldTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForInfo18Field)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Info19FieldTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForInfo19Field)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Info20FieldTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForInfo20Field)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Info21FieldTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForInfo21Field)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Info22FieldTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForInfo22Field)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Info23FieldTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForInfo23Field)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Info24FieldTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForInfo24Field)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Info25FieldTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForInfo25Field)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Info26FieldTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForInfo26Field)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Info27FieldTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForInfo27Field)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Info28FieldTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForInfo28Field)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Info29FieldTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForInfo29Field)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Info30FieldTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForInfo30Field)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Info31FieldTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForInfo31Field)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Info32FieldTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForInfo32Field)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Info33FieldTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForInfo33Field)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Info34FieldTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForInfo34Field)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Info35FieldTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForInfo35Field)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Info36FieldTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForInfo36Field)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Info37FieldTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForInfo37Field)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Info38FieldTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForInfo38Field)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Info39FieldTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForInfo39Field)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Info40FieldTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForInfo40Field)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Info41FieldTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForInfo41Field)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Info42FieldTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForInfo42Field)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Info43FieldTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForInfo43Field)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Info44FieldTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForInfo44Field)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Info45FieldTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForInfo45Field)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Info46FieldTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForInfo46Field)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Info47FieldTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForInfo47Field)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Info48FieldTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForInfo48Field)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Info49FieldTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForInfo49Field)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Info50FieldTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForInfo50Field)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.DataTableNameImageComboBoxEdit);
            this.dataLayoutControl1.Controls.Add(this.Info01FieldTextEdit);
            this.dataLayoutControl1.Controls.Add(this.Info02FieldTextEdit);
            this.dataLayoutControl1.Controls.Add(this.Info03FieldTextEdit);
            this.dataLayoutControl1.Controls.Add(this.Info04FieldTextEdit);
            this.dataLayoutControl1.Controls.Add(this.Info05FieldTextEdit);
            this.dataLayoutControl1.Controls.Add(this.Info06FieldTextEdit);
            this.dataLayoutControl1.Controls.Add(this.Info07FieldTextEdit);
            this.dataLayoutControl1.Controls.Add(this.Info08FieldTextEdit);
            this.dataLayoutControl1.Controls.Add(this.Info09FieldTextEdit);
            this.dataLayoutControl1.Controls.Add(this.Info10FieldTextEdit);
            this.dataLayoutControl1.Controls.Add(this.Info11FieldTextEdit);
            this.dataLayoutControl1.Controls.Add(this.Info12FieldTextEdit);
            this.dataLayoutControl1.Controls.Add(this.Info13FieldTextEdit);
            this.dataLayoutControl1.Controls.Add(this.Info14FieldTextEdit);
            this.dataLayoutControl1.Controls.Add(this.Info15FieldTextEdit);
            this.dataLayoutControl1.Controls.Add(this.Info16FieldTextEdit);
            this.dataLayoutControl1.Controls.Add(this.Info17FieldTextEdit);
            this.dataLayoutControl1.Controls.Add(this.Info18FieldTextEdit);
            this.dataLayoutControl1.Controls.Add(this.Info19FieldTextEdit);
            this.dataLayoutControl1.Controls.Add(this.Info20FieldTextEdit);
            this.dataLayoutControl1.Controls.Add(this.Info21FieldTextEdit);
            this.dataLayoutControl1.Controls.Add(this.Info22FieldTextEdit);
            this.dataLayoutControl1.Controls.Add(this.Info23FieldTextEdit);
            this.dataLayoutControl1.Controls.Add(this.Info24FieldTextEdit);
            this.dataLayoutControl1.Controls.Add(this.Info25FieldTextEdit);
            this.dataLayoutControl1.Controls.Add(this.Info26FieldTextEdit);
            this.dataLayoutControl1.Controls.Add(this.Info27FieldTextEdit);
            this.dataLayoutControl1.Controls.Add(this.Info28FieldTextEdit);
            this.dataLayoutControl1.Controls.Add(this.Info29FieldTextEdit);
            this.dataLayoutControl1.Controls.Add(this.Info30FieldTextEdit);
            this.dataLayoutControl1.Controls.Add(this.Info31FieldTextEdit);
            this.dataLayoutControl1.Controls.Add(this.Info32FieldTextEdit);
            this.dataLayoutControl1.Controls.Add(this.Info33FieldTextEdit);
            this.dataLayoutControl1.Controls.Add(this.Info34FieldTextEdit);
            this.dataLayoutControl1.Controls.Add(this.Info35FieldTextEdit);
            this.dataLayoutControl1.Controls.Add(this.Info36FieldTextEdit);
            this.dataLayoutControl1.Controls.Add(this.Info37FieldTextEdit);
            this.dataLayoutControl1.Controls.Add(this.Info38FieldTextEdit);
            this.dataLayoutControl1.Controls.Add(this.Info39FieldTextEdit);
            this.dataLayoutControl1.Controls.Add(this.Info40FieldTextEdit);
            this.dataLayoutControl1.Controls.Add(this.Info41FieldTextEdit);
            this.dataLayoutControl1.Controls.Add(this.Info42FieldTextEdit);
            this.dataLayoutControl1.Controls.Add(this.Info43FieldTextEdit);
            this.dataLayoutControl1.Controls.Add(this.Info44FieldTextEdit);
            this.dataLayoutControl1.Controls.Add(this.Info45FieldTextEdit);
            this.dataLayoutControl1.Controls.Add(this.Info46FieldTextEdit);
            this.dataLayoutControl1.Controls.Add(this.Info47FieldTextEdit);
            this.dataLayoutControl1.Controls.Add(this.Info48FieldTextEdit);
            this.dataLayoutControl1.Controls.Add(this.Info49FieldTextEdit);
            this.dataLayoutControl1.Controls.Add(this.Info50FieldTextEdit);
            this.dataLayoutControl1.DataSource = this.bindingSource1;
            this.dataLayoutControl1.Location = new System.Drawing.Point(25, 12);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1177, 285, 650, 400);
            this.dataLayoutControl1.Root = this.Root;
            this.dataLayoutControl1.Size = new System.Drawing.Size(957, 414);
            this.dataLayoutControl1.TabIndex = 0;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(957, 414);
            this.Root.TextVisible = false;
            // 
            // Close
            // 
            this.Close.Location = new System.Drawing.Point(895, 419);
            this.Close.Name = "Close";
            this.Close.Size = new System.Drawing.Size(75, 23);
            this.Close.TabIndex = 4;
            this.Close.Text = "simpleButton2";
            this.Close.Click += new System.EventHandler(this.Close_Click);
            // 
            // Save
            // 
            this.Save.Location = new System.Drawing.Point(809, 419);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(75, 23);
            this.Save.TabIndex = 3;
            this.Save.Text = "simpleButton1";
            this.Save.Click += new System.EventHandler(this.Save_Click);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AllowDrawBackground = false;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForDataTableName,
            this.ItemForInfo06Field,
            this.ItemForInfo12Field,
            this.ItemForInfo18Field,
            this.ItemForInfo24Field,
            this.ItemForInfo30Field,
            this.ItemForInfo36Field,
            this.ItemForInfo42Field,
            this.ItemForInfo48Field,
            this.ItemForInfo01Field,
            this.ItemForInfo02Field,
            this.ItemForInfo03Field,
            this.ItemForInfo04Field,
            this.ItemForInfo05Field,
            this.ItemForInfo07Field,
            this.ItemForInfo08Field,
            this.ItemForInfo09Field,
            this.ItemForInfo10Field,
            this.ItemForInfo11Field,
            this.ItemForInfo13Field,
            this.ItemForInfo14Field,
            this.ItemForInfo15Field,
            this.ItemForInfo16Field,
            this.ItemForInfo17Field,
            this.ItemForInfo19Field,
            this.ItemForInfo20Field,
            this.ItemForInfo21Field,
            this.ItemForInfo22Field,
            this.ItemForInfo23Field,
            this.ItemForInfo25Field,
            this.ItemForInfo26Field,
            this.ItemForInfo27Field,
            this.ItemForInfo28Field,
            this.ItemForInfo29Field,
            this.ItemForInfo31Field,
            this.ItemForInfo32Field,
            this.ItemForInfo33Field,
            this.ItemForInfo34Field,
            this.ItemForInfo35Field,
            this.ItemForInfo37Field,
            this.ItemForInfo38Field,
            this.ItemForInfo39Field,
            this.ItemForInfo40Field,
            this.ItemForInfo41Field,
            this.ItemForInfo43Field,
            this.ItemForInfo44Field,
            this.ItemForInfo45Field,
            this.ItemForInfo46Field,
            this.ItemForInfo47Field,
            this.ItemForInfo50Field,
            this.ItemForInfo49Field,
            this.emptySpaceItem4,
            this.emptySpaceItem2,
            this.emptySpaceItem3,
            this.emptySpaceItem5,
            this.emptySpaceItem6,
            this.emptySpaceItem7});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "autoGeneratedGroup0";
            this.layoutControlGroup1.Size = new System.Drawing.Size(937, 394);
            // 
            // DataTableNameImageComboBoxEdit
            // 
            this.DataTableNameImageComboBoxEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "DataTableName", true));
            this.DataTableNameImageComboBoxEdit.Location = new System.Drawing.Point(12, 29);
            this.DataTableNameImageComboBoxEdit.Name = "DataTableNameImageComboBoxEdit";
            this.DataTableNameImageComboBoxEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.DataTableNameImageComboBoxEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.DataTableNameImageComboBoxEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DataTableNameImageComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DataTableNameImageComboBoxEdit.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Defult", TableNameType.Defult, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("T_Optimization_FillCPartAndStripOptimizationMaterials", TableNameType.T_Optimization_FillCPartAndStripOptimizationMaterials, 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("T_Optimization_FillCPartAndStripRemainingMaterials", TableNameType.T_Optimization_FillCPartAndStripRemainingMaterials, 2),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("T_Optimization_FillCPartAndStripSawPictureBrowses", TableNameType.T_Optimization_FillCPartAndStripSawPictureBrowses, 3),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("T_Optimization_FillCPartAndStripStandParts", TableNameType.T_Optimization_FillCPartAndStripStandParts, 4)});
            this.DataTableNameImageComboBoxEdit.Properties.UseCtrlScroll = true;
            this.DataTableNameImageComboBoxEdit.Size = new System.Drawing.Size(152, 20);
            this.DataTableNameImageComboBoxEdit.StyleController = this.dataLayoutControl1;
            this.DataTableNameImageComboBoxEdit.TabIndex = 4;
            // 
            // ItemForDataTableName
            // 
            this.ItemForDataTableName.Control = this.DataTableNameImageComboBoxEdit;
            this.ItemForDataTableName.Location = new System.Drawing.Point(0, 0);
            this.ItemForDataTableName.Name = "ItemForDataTableName";
            this.ItemForDataTableName.Size = new System.Drawing.Size(156, 41);
            this.ItemForDataTableName.Text = "Data Table Name";
            this.ItemForDataTableName.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForDataTableName.TextSize = new System.Drawing.Size(94, 14);
            // 
            // Info01FieldTextEdit
            // 
            this.Info01FieldTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Info01Field", true));
            this.Info01FieldTextEdit.Location = new System.Drawing.Point(178, 29);
            this.Info01FieldTextEdit.Name = "Info01FieldTextEdit";
            this.Info01FieldTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.Info01FieldTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Info01FieldTextEdit.Properties.Mask.EditMask = "N0";
            this.Info01FieldTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.Info01FieldTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Info01FieldTextEdit.Size = new System.Drawing.Size(148, 20);
            this.Info01FieldTextEdit.StyleController = this.dataLayoutControl1;
            this.Info01FieldTextEdit.TabIndex = 5;
            // 
            // ItemForInfo01Field
            // 
            this.ItemForInfo01Field.Control = this.Info01FieldTextEdit;
            this.ItemForInfo01Field.Location = new System.Drawing.Point(166, 0);
            this.ItemForInfo01Field.Name = "ItemForInfo01Field";
            this.ItemForInfo01Field.Size = new System.Drawing.Size(152, 41);
            this.ItemForInfo01Field.Text = "Info01Field";
            this.ItemForInfo01Field.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForInfo01Field.TextSize = new System.Drawing.Size(94, 14);
            // 
            // Info02FieldTextEdit
            // 
            this.Info02FieldTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Info02Field", true));
            this.Info02FieldTextEdit.Location = new System.Drawing.Point(340, 29);
            this.Info02FieldTextEdit.Name = "Info02FieldTextEdit";
            this.Info02FieldTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.Info02FieldTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Info02FieldTextEdit.Properties.Mask.EditMask = "N0";
            this.Info02FieldTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.Info02FieldTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Info02FieldTextEdit.Size = new System.Drawing.Size(147, 20);
            this.Info02FieldTextEdit.StyleController = this.dataLayoutControl1;
            this.Info02FieldTextEdit.TabIndex = 6;
            // 
            // ItemForInfo02Field
            // 
            this.ItemForInfo02Field.Control = this.Info02FieldTextEdit;
            this.ItemForInfo02Field.Location = new System.Drawing.Point(328, 0);
            this.ItemForInfo02Field.Name = "ItemForInfo02Field";
            this.ItemForInfo02Field.Size = new System.Drawing.Size(151, 41);
            this.ItemForInfo02Field.Text = "Info02Field";
            this.ItemForInfo02Field.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForInfo02Field.TextSize = new System.Drawing.Size(94, 14);
            // 
            // Info03FieldTextEdit
            // 
            this.Info03FieldTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Info03Field", true));
            this.Info03FieldTextEdit.Location = new System.Drawing.Point(501, 29);
            this.Info03FieldTextEdit.Name = "Info03FieldTextEdit";
            this.Info03FieldTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.Info03FieldTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Info03FieldTextEdit.Properties.Mask.EditMask = "N0";
            this.Info03FieldTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.Info03FieldTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Info03FieldTextEdit.Size = new System.Drawing.Size(144, 20);
            this.Info03FieldTextEdit.StyleController = this.dataLayoutControl1;
            this.Info03FieldTextEdit.TabIndex = 7;
            // 
            // ItemForInfo03Field
            // 
            this.ItemForInfo03Field.Control = this.Info03FieldTextEdit;
            this.ItemForInfo03Field.Location = new System.Drawing.Point(489, 0);
            this.ItemForInfo03Field.Name = "ItemForInfo03Field";
            this.ItemForInfo03Field.Size = new System.Drawing.Size(148, 41);
            this.ItemForInfo03Field.Text = "Info03Field";
            this.ItemForInfo03Field.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForInfo03Field.TextSize = new System.Drawing.Size(94, 14);
            // 
            // Info04FieldTextEdit
            // 
            this.Info04FieldTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Info04Field", true));
            this.Info04FieldTextEdit.Location = new System.Drawing.Point(659, 29);
            this.Info04FieldTextEdit.Name = "Info04FieldTextEdit";
            this.Info04FieldTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.Info04FieldTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Info04FieldTextEdit.Properties.Mask.EditMask = "N0";
            this.Info04FieldTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.Info04FieldTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Info04FieldTextEdit.Size = new System.Drawing.Size(140, 20);
            this.Info04FieldTextEdit.StyleController = this.dataLayoutControl1;
            this.Info04FieldTextEdit.TabIndex = 8;
            // 
            // ItemForInfo04Field
            // 
            this.ItemForInfo04Field.Control = this.Info04FieldTextEdit;
            this.ItemForInfo04Field.Location = new System.Drawing.Point(647, 0);
            this.ItemForInfo04Field.Name = "ItemForInfo04Field";
            this.ItemForInfo04Field.Size = new System.Drawing.Size(144, 41);
            this.ItemForInfo04Field.Text = "Info04Field";
            this.ItemForInfo04Field.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForInfo04Field.TextSize = new System.Drawing.Size(94, 14);
            // 
            // Info05FieldTextEdit
            // 
            this.Info05FieldTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Info05Field", true));
            this.Info05FieldTextEdit.Location = new System.Drawing.Point(813, 29);
            this.Info05FieldTextEdit.Name = "Info05FieldTextEdit";
            this.Info05FieldTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.Info05FieldTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Info05FieldTextEdit.Properties.Mask.EditMask = "N0";
            this.Info05FieldTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.Info05FieldTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Info05FieldTextEdit.Size = new System.Drawing.Size(132, 20);
            this.Info05FieldTextEdit.StyleController = this.dataLayoutControl1;
            this.Info05FieldTextEdit.TabIndex = 9;
            // 
            // ItemForInfo05Field
            // 
            this.ItemForInfo05Field.Control = this.Info05FieldTextEdit;
            this.ItemForInfo05Field.Location = new System.Drawing.Point(801, 0);
            this.ItemForInfo05Field.Name = "ItemForInfo05Field";
            this.ItemForInfo05Field.Size = new System.Drawing.Size(136, 41);
            this.ItemForInfo05Field.Text = "Info05Field";
            this.ItemForInfo05Field.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForInfo05Field.TextSize = new System.Drawing.Size(94, 14);
            // 
            // Info06FieldTextEdit
            // 
            this.Info06FieldTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Info06Field", true));
            this.Info06FieldTextEdit.Location = new System.Drawing.Point(12, 70);
            this.Info06FieldTextEdit.Name = "Info06FieldTextEdit";
            this.Info06FieldTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.Info06FieldTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Info06FieldTextEdit.Properties.Mask.EditMask = "N0";
            this.Info06FieldTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.Info06FieldTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Info06FieldTextEdit.Size = new System.Drawing.Size(152, 20);
            this.Info06FieldTextEdit.StyleController = this.dataLayoutControl1;
            this.Info06FieldTextEdit.TabIndex = 10;
            // 
            // ItemForInfo06Field
            // 
            this.ItemForInfo06Field.Control = this.Info06FieldTextEdit;
            this.ItemForInfo06Field.Location = new System.Drawing.Point(0, 41);
            this.ItemForInfo06Field.Name = "ItemForInfo06Field";
            this.ItemForInfo06Field.Size = new System.Drawing.Size(156, 41);
            this.ItemForInfo06Field.Text = "Info06Field";
            this.ItemForInfo06Field.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForInfo06Field.TextSize = new System.Drawing.Size(94, 14);
            // 
            // Info07FieldTextEdit
            // 
            this.Info07FieldTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Info07Field", true));
            this.Info07FieldTextEdit.Location = new System.Drawing.Point(178, 70);
            this.Info07FieldTextEdit.Name = "Info07FieldTextEdit";
            this.Info07FieldTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.Info07FieldTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Info07FieldTextEdit.Properties.Mask.EditMask = "N0";
            this.Info07FieldTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.Info07FieldTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Info07FieldTextEdit.Size = new System.Drawing.Size(148, 20);
            this.Info07FieldTextEdit.StyleController = this.dataLayoutControl1;
            this.Info07FieldTextEdit.TabIndex = 11;
            // 
            // ItemForInfo07Field
            // 
            this.ItemForInfo07Field.Control = this.Info07FieldTextEdit;
            this.ItemForInfo07Field.Location = new System.Drawing.Point(166, 41);
            this.ItemForInfo07Field.Name = "ItemForInfo07Field";
            this.ItemForInfo07Field.Size = new System.Drawing.Size(152, 41);
            this.ItemForInfo07Field.Text = "Info07Field";
            this.ItemForInfo07Field.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForInfo07Field.TextSize = new System.Drawing.Size(94, 14);
            // 
            // Info08FieldTextEdit
            // 
            this.Info08FieldTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Info08Field", true));
            this.Info08FieldTextEdit.Location = new System.Drawing.Point(340, 70);
            this.Info08FieldTextEdit.Name = "Info08FieldTextEdit";
            this.Info08FieldTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.Info08FieldTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Info08FieldTextEdit.Properties.Mask.EditMask = "N0";
            this.Info08FieldTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.Info08FieldTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Info08FieldTextEdit.Size = new System.Drawing.Size(147, 20);
            this.Info08FieldTextEdit.StyleController = this.dataLayoutControl1;
            this.Info08FieldTextEdit.TabIndex = 12;
            // 
            // ItemForInfo08Field
            // 
            this.ItemForInfo08Field.Control = this.Info08FieldTextEdit;
            this.ItemForInfo08Field.Location = new System.Drawing.Point(328, 41);
            this.ItemForInfo08Field.Name = "ItemForInfo08Field";
            this.ItemForInfo08Field.Size = new System.Drawing.Size(151, 41);
            this.ItemForInfo08Field.Text = "Info08Field";
            this.ItemForInfo08Field.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForInfo08Field.TextSize = new System.Drawing.Size(94, 14);
            // 
            // Info09FieldTextEdit
            // 
            this.Info09FieldTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Info09Field", true));
            this.Info09FieldTextEdit.Location = new System.Drawing.Point(501, 70);
            this.Info09FieldTextEdit.Name = "Info09FieldTextEdit";
            this.Info09FieldTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.Info09FieldTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Info09FieldTextEdit.Properties.Mask.EditMask = "N0";
            this.Info09FieldTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.Info09FieldTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Info09FieldTextEdit.Size = new System.Drawing.Size(144, 20);
            this.Info09FieldTextEdit.StyleController = this.dataLayoutControl1;
            this.Info09FieldTextEdit.TabIndex = 13;
            // 
            // ItemForInfo09Field
            // 
            this.ItemForInfo09Field.Control = this.Info09FieldTextEdit;
            this.ItemForInfo09Field.Location = new System.Drawing.Point(489, 41);
            this.ItemForInfo09Field.Name = "ItemForInfo09Field";
            this.ItemForInfo09Field.Size = new System.Drawing.Size(148, 41);
            this.ItemForInfo09Field.Text = "Info09Field";
            this.ItemForInfo09Field.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForInfo09Field.TextSize = new System.Drawing.Size(94, 14);
            // 
            // Info10FieldTextEdit
            // 
            this.Info10FieldTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Info10Field", true));
            this.Info10FieldTextEdit.Location = new System.Drawing.Point(659, 70);
            this.Info10FieldTextEdit.Name = "Info10FieldTextEdit";
            this.Info10FieldTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.Info10FieldTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Info10FieldTextEdit.Properties.Mask.EditMask = "N0";
            this.Info10FieldTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.Info10FieldTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Info10FieldTextEdit.Size = new System.Drawing.Size(140, 20);
            this.Info10FieldTextEdit.StyleController = this.dataLayoutControl1;
            this.Info10FieldTextEdit.TabIndex = 14;
            // 
            // ItemForInfo10Field
            // 
            this.ItemForInfo10Field.Control = this.Info10FieldTextEdit;
            this.ItemForInfo10Field.Location = new System.Drawing.Point(647, 41);
            this.ItemForInfo10Field.Name = "ItemForInfo10Field";
            this.ItemForInfo10Field.Size = new System.Drawing.Size(144, 41);
            this.ItemForInfo10Field.Text = "Info10Field";
            this.ItemForInfo10Field.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForInfo10Field.TextSize = new System.Drawing.Size(94, 14);
            // 
            // Info11FieldTextEdit
            // 
            this.Info11FieldTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Info11Field", true));
            this.Info11FieldTextEdit.Location = new System.Drawing.Point(813, 70);
            this.Info11FieldTextEdit.Name = "Info11FieldTextEdit";
            this.Info11FieldTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.Info11FieldTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Info11FieldTextEdit.Properties.Mask.EditMask = "N0";
            this.Info11FieldTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.Info11FieldTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Info11FieldTextEdit.Size = new System.Drawing.Size(132, 20);
            this.Info11FieldTextEdit.StyleController = this.dataLayoutControl1;
            this.Info11FieldTextEdit.TabIndex = 15;
            // 
            // ItemForInfo11Field
            // 
            this.ItemForInfo11Field.Control = this.Info11FieldTextEdit;
            this.ItemForInfo11Field.Location = new System.Drawing.Point(801, 41);
            this.ItemForInfo11Field.Name = "ItemForInfo11Field";
            this.ItemForInfo11Field.Size = new System.Drawing.Size(136, 41);
            this.ItemForInfo11Field.Text = "Info11Field";
            this.ItemForInfo11Field.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForInfo11Field.TextSize = new System.Drawing.Size(94, 14);
            // 
            // Info12FieldTextEdit
            // 
            this.Info12FieldTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Info12Field", true));
            this.Info12FieldTextEdit.Location = new System.Drawing.Point(12, 111);
            this.Info12FieldTextEdit.Name = "Info12FieldTextEdit";
            this.Info12FieldTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.Info12FieldTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Info12FieldTextEdit.Properties.Mask.EditMask = "N0";
            this.Info12FieldTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.Info12FieldTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Info12FieldTextEdit.Size = new System.Drawing.Size(152, 20);
            this.Info12FieldTextEdit.StyleController = this.dataLayoutControl1;
            this.Info12FieldTextEdit.TabIndex = 16;
            // 
            // ItemForInfo12Field
            // 
            this.ItemForInfo12Field.Control = this.Info12FieldTextEdit;
            this.ItemForInfo12Field.Location = new System.Drawing.Point(0, 82);
            this.ItemForInfo12Field.Name = "ItemForInfo12Field";
            this.ItemForInfo12Field.Size = new System.Drawing.Size(156, 41);
            this.ItemForInfo12Field.Text = "Info12Field";
            this.ItemForInfo12Field.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForInfo12Field.TextSize = new System.Drawing.Size(94, 14);
            // 
            // Info13FieldTextEdit
            // 
            this.Info13FieldTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Info13Field", true));
            this.Info13FieldTextEdit.Location = new System.Drawing.Point(178, 111);
            this.Info13FieldTextEdit.Name = "Info13FieldTextEdit";
            this.Info13FieldTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.Info13FieldTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Info13FieldTextEdit.Properties.Mask.EditMask = "N0";
            this.Info13FieldTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.Info13FieldTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Info13FieldTextEdit.Size = new System.Drawing.Size(148, 20);
            this.Info13FieldTextEdit.StyleController = this.dataLayoutControl1;
            this.Info13FieldTextEdit.TabIndex = 17;
            // 
            // ItemForInfo13Field
            // 
            this.ItemForInfo13Field.Control = this.Info13FieldTextEdit;
            this.ItemForInfo13Field.Location = new System.Drawing.Point(166, 82);
            this.ItemForInfo13Field.Name = "ItemForInfo13Field";
            this.ItemForInfo13Field.Size = new System.Drawing.Size(152, 41);
            this.ItemForInfo13Field.Text = "Info13Field";
            this.ItemForInfo13Field.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForInfo13Field.TextSize = new System.Drawing.Size(94, 14);
            // 
            // Info14FieldTextEdit
            // 
            this.Info14FieldTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Info14Field", true));
            this.Info14FieldTextEdit.Location = new System.Drawing.Point(340, 111);
            this.Info14FieldTextEdit.Name = "Info14FieldTextEdit";
            this.Info14FieldTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.Info14FieldTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Info14FieldTextEdit.Properties.Mask.EditMask = "N0";
            this.Info14FieldTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.Info14FieldTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Info14FieldTextEdit.Size = new System.Drawing.Size(147, 20);
            this.Info14FieldTextEdit.StyleController = this.dataLayoutControl1;
            this.Info14FieldTextEdit.TabIndex = 18;
            // 
            // ItemForInfo14Field
            // 
            this.ItemForInfo14Field.Control = this.Info14FieldTextEdit;
            this.ItemForInfo14Field.Location = new System.Drawing.Point(328, 82);
            this.ItemForInfo14Field.Name = "ItemForInfo14Field";
            this.ItemForInfo14Field.Size = new System.Drawing.Size(151, 41);
            this.ItemForInfo14Field.Text = "Info14Field";
            this.ItemForInfo14Field.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForInfo14Field.TextSize = new System.Drawing.Size(94, 14);
            // 
            // Info15FieldTextEdit
            // 
            this.Info15FieldTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Info15Field", true));
            this.Info15FieldTextEdit.Location = new System.Drawing.Point(501, 111);
            this.Info15FieldTextEdit.Name = "Info15FieldTextEdit";
            this.Info15FieldTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.Info15FieldTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Info15FieldTextEdit.Properties.Mask.EditMask = "N0";
            this.Info15FieldTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.Info15FieldTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Info15FieldTextEdit.Size = new System.Drawing.Size(144, 20);
            this.Info15FieldTextEdit.StyleController = this.dataLayoutControl1;
            this.Info15FieldTextEdit.TabIndex = 19;
            // 
            // ItemForInfo15Field
            // 
            this.ItemForInfo15Field.Control = this.Info15FieldTextEdit;
            this.ItemForInfo15Field.Location = new System.Drawing.Point(489, 82);
            this.ItemForInfo15Field.Name = "ItemForInfo15Field";
            this.ItemForInfo15Field.Size = new System.Drawing.Size(148, 41);
            this.ItemForInfo15Field.Text = "Info15Field";
            this.ItemForInfo15Field.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForInfo15Field.TextSize = new System.Drawing.Size(94, 14);
            // 
            // Info16FieldTextEdit
            // 
            this.Info16FieldTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Info16Field", true));
            this.Info16FieldTextEdit.Location = new System.Drawing.Point(659, 111);
            this.Info16FieldTextEdit.Name = "Info16FieldTextEdit";
            this.Info16FieldTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.Info16FieldTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Info16FieldTextEdit.Properties.Mask.EditMask = "N0";
            this.Info16FieldTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.Info16FieldTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Info16FieldTextEdit.Size = new System.Drawing.Size(140, 20);
            this.Info16FieldTextEdit.StyleController = this.dataLayoutControl1;
            this.Info16FieldTextEdit.TabIndex = 20;
            // 
            // ItemForInfo16Field
            // 
            this.ItemForInfo16Field.Control = this.Info16FieldTextEdit;
            this.ItemForInfo16Field.Location = new System.Drawing.Point(647, 82);
            this.ItemForInfo16Field.Name = "ItemForInfo16Field";
            this.ItemForInfo16Field.Size = new System.Drawing.Size(144, 41);
            this.ItemForInfo16Field.Text = "Info16Field";
            this.ItemForInfo16Field.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForInfo16Field.TextSize = new System.Drawing.Size(94, 14);
            // 
            // Info17FieldTextEdit
            // 
            this.Info17FieldTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Info17Field", true));
            this.Info17FieldTextEdit.Location = new System.Drawing.Point(813, 111);
            this.Info17FieldTextEdit.Name = "Info17FieldTextEdit";
            this.Info17FieldTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.Info17FieldTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Info17FieldTextEdit.Properties.Mask.EditMask = "N0";
            this.Info17FieldTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.Info17FieldTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Info17FieldTextEdit.Size = new System.Drawing.Size(132, 20);
            this.Info17FieldTextEdit.StyleController = this.dataLayoutControl1;
            this.Info17FieldTextEdit.TabIndex = 21;
            // 
            // ItemForInfo17Field
            // 
            this.ItemForInfo17Field.Control = this.Info17FieldTextEdit;
            this.ItemForInfo17Field.Location = new System.Drawing.Point(801, 82);
            this.ItemForInfo17Field.Name = "ItemForInfo17Field";
            this.ItemForInfo17Field.Size = new System.Drawing.Size(136, 41);
            this.ItemForInfo17Field.Text = "Info17Field";
            this.ItemForInfo17Field.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForInfo17Field.TextSize = new System.Drawing.Size(94, 14);
            // 
            // Info18FieldTextEdit
            // 
            this.Info18FieldTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Info18Field", true));
            this.Info18FieldTextEdit.Location = new System.Drawing.Point(12, 152);
            this.Info18FieldTextEdit.Name = "Info18FieldTextEdit";
            this.Info18FieldTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.Info18FieldTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Info18FieldTextEdit.Properties.Mask.EditMask = "N0";
            this.Info18FieldTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.Info18FieldTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Info18FieldTextEdit.Size = new System.Drawing.Size(152, 20);
            this.Info18FieldTextEdit.StyleController = this.dataLayoutControl1;
            this.Info18FieldTextEdit.TabIndex = 22;
            // 
            // ItemForInfo18Field
            // 
            this.ItemForInfo18Field.Control = this.Info18FieldTextEdit;
            this.ItemForInfo18Field.Location = new System.Drawing.Point(0, 123);
            this.ItemForInfo18Field.Name = "ItemForInfo18Field";
            this.ItemForInfo18Field.Size = new System.Drawing.Size(156, 41);
            this.ItemForInfo18Field.Text = "Info18Field";
            this.ItemForInfo18Field.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForInfo18Field.TextSize = new System.Drawing.Size(94, 14);
            // 
            // Info19FieldTextEdit
            // 
            this.Info19FieldTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Info19Field", true));
            this.Info19FieldTextEdit.Location = new System.Drawing.Point(178, 152);
            this.Info19FieldTextEdit.Name = "Info19FieldTextEdit";
            this.Info19FieldTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.Info19FieldTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Info19FieldTextEdit.Properties.Mask.EditMask = "N0";
            this.Info19FieldTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.Info19FieldTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Info19FieldTextEdit.Size = new System.Drawing.Size(148, 20);
            this.Info19FieldTextEdit.StyleController = this.dataLayoutControl1;
            this.Info19FieldTextEdit.TabIndex = 23;
            // 
            // ItemForInfo19Field
            // 
            this.ItemForInfo19Field.Control = this.Info19FieldTextEdit;
            this.ItemForInfo19Field.Location = new System.Drawing.Point(166, 123);
            this.ItemForInfo19Field.Name = "ItemForInfo19Field";
            this.ItemForInfo19Field.Size = new System.Drawing.Size(152, 41);
            this.ItemForInfo19Field.Text = "Info19Field";
            this.ItemForInfo19Field.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForInfo19Field.TextSize = new System.Drawing.Size(94, 14);
            // 
            // Info20FieldTextEdit
            // 
            this.Info20FieldTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Info20Field", true));
            this.Info20FieldTextEdit.Location = new System.Drawing.Point(340, 152);
            this.Info20FieldTextEdit.Name = "Info20FieldTextEdit";
            this.Info20FieldTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.Info20FieldTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Info20FieldTextEdit.Properties.Mask.EditMask = "N0";
            this.Info20FieldTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.Info20FieldTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Info20FieldTextEdit.Size = new System.Drawing.Size(147, 20);
            this.Info20FieldTextEdit.StyleController = this.dataLayoutControl1;
            this.Info20FieldTextEdit.TabIndex = 24;
            // 
            // ItemForInfo20Field
            // 
            this.ItemForInfo20Field.Control = this.Info20FieldTextEdit;
            this.ItemForInfo20Field.Location = new System.Drawing.Point(328, 123);
            this.ItemForInfo20Field.Name = "ItemForInfo20Field";
            this.ItemForInfo20Field.Size = new System.Drawing.Size(151, 41);
            this.ItemForInfo20Field.Text = "Info20Field";
            this.ItemForInfo20Field.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForInfo20Field.TextSize = new System.Drawing.Size(94, 14);
            // 
            // Info21FieldTextEdit
            // 
            this.Info21FieldTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Info21Field", true));
            this.Info21FieldTextEdit.Location = new System.Drawing.Point(501, 152);
            this.Info21FieldTextEdit.Name = "Info21FieldTextEdit";
            this.Info21FieldTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.Info21FieldTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Info21FieldTextEdit.Properties.Mask.EditMask = "N0";
            this.Info21FieldTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.Info21FieldTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Info21FieldTextEdit.Size = new System.Drawing.Size(144, 20);
            this.Info21FieldTextEdit.StyleController = this.dataLayoutControl1;
            this.Info21FieldTextEdit.TabIndex = 25;
            // 
            // ItemForInfo21Field
            // 
            this.ItemForInfo21Field.Control = this.Info21FieldTextEdit;
            this.ItemForInfo21Field.Location = new System.Drawing.Point(489, 123);
            this.ItemForInfo21Field.Name = "ItemForInfo21Field";
            this.ItemForInfo21Field.Size = new System.Drawing.Size(148, 41);
            this.ItemForInfo21Field.Text = "Info21Field";
            this.ItemForInfo21Field.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForInfo21Field.TextSize = new System.Drawing.Size(94, 14);
            // 
            // Info22FieldTextEdit
            // 
            this.Info22FieldTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Info22Field", true));
            this.Info22FieldTextEdit.Location = new System.Drawing.Point(659, 152);
            this.Info22FieldTextEdit.Name = "Info22FieldTextEdit";
            this.Info22FieldTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.Info22FieldTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Info22FieldTextEdit.Properties.Mask.EditMask = "N0";
            this.Info22FieldTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.Info22FieldTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Info22FieldTextEdit.Size = new System.Drawing.Size(140, 20);
            this.Info22FieldTextEdit.StyleController = this.dataLayoutControl1;
            this.Info22FieldTextEdit.TabIndex = 26;
            // 
            // ItemForInfo22Field
            // 
            this.ItemForInfo22Field.Control = this.Info22FieldTextEdit;
            this.ItemForInfo22Field.Location = new System.Drawing.Point(647, 123);
            this.ItemForInfo22Field.Name = "ItemForInfo22Field";
            this.ItemForInfo22Field.Size = new System.Drawing.Size(144, 41);
            this.ItemForInfo22Field.Text = "Info22Field";
            this.ItemForInfo22Field.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForInfo22Field.TextSize = new System.Drawing.Size(94, 14);
            // 
            // Info23FieldTextEdit
            // 
            this.Info23FieldTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Info23Field", true));
            this.Info23FieldTextEdit.Location = new System.Drawing.Point(813, 152);
            this.Info23FieldTextEdit.Name = "Info23FieldTextEdit";
            this.Info23FieldTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.Info23FieldTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Info23FieldTextEdit.Properties.Mask.EditMask = "N0";
            this.Info23FieldTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.Info23FieldTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Info23FieldTextEdit.Size = new System.Drawing.Size(132, 20);
            this.Info23FieldTextEdit.StyleController = this.dataLayoutControl1;
            this.Info23FieldTextEdit.TabIndex = 27;
            // 
            // ItemForInfo23Field
            // 
            this.ItemForInfo23Field.Control = this.Info23FieldTextEdit;
            this.ItemForInfo23Field.Location = new System.Drawing.Point(801, 123);
            this.ItemForInfo23Field.Name = "ItemForInfo23Field";
            this.ItemForInfo23Field.Size = new System.Drawing.Size(136, 41);
            this.ItemForInfo23Field.Text = "Info23Field";
            this.ItemForInfo23Field.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForInfo23Field.TextSize = new System.Drawing.Size(94, 14);
            // 
            // Info24FieldTextEdit
            // 
            this.Info24FieldTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Info24Field", true));
            this.Info24FieldTextEdit.Location = new System.Drawing.Point(12, 193);
            this.Info24FieldTextEdit.Name = "Info24FieldTextEdit";
            this.Info24FieldTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.Info24FieldTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Info24FieldTextEdit.Properties.Mask.EditMask = "N0";
            this.Info24FieldTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.Info24FieldTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Info24FieldTextEdit.Size = new System.Drawing.Size(152, 20);
            this.Info24FieldTextEdit.StyleController = this.dataLayoutControl1;
            this.Info24FieldTextEdit.TabIndex = 28;
            // 
            // ItemForInfo24Field
            // 
            this.ItemForInfo24Field.Control = this.Info24FieldTextEdit;
            this.ItemForInfo24Field.Location = new System.Drawing.Point(0, 164);
            this.ItemForInfo24Field.Name = "ItemForInfo24Field";
            this.ItemForInfo24Field.Size = new System.Drawing.Size(156, 41);
            this.ItemForInfo24Field.Text = "Info24Field";
            this.ItemForInfo24Field.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForInfo24Field.TextSize = new System.Drawing.Size(94, 14);
            // 
            // Info25FieldTextEdit
            // 
            this.Info25FieldTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Info25Field", true));
            this.Info25FieldTextEdit.Location = new System.Drawing.Point(178, 193);
            this.Info25FieldTextEdit.Name = "Info25FieldTextEdit";
            this.Info25FieldTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.Info25FieldTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Info25FieldTextEdit.Properties.Mask.EditMask = "N0";
            this.Info25FieldTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.Info25FieldTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Info25FieldTextEdit.Size = new System.Drawing.Size(148, 20);
            this.Info25FieldTextEdit.StyleController = this.dataLayoutControl1;
            this.Info25FieldTextEdit.TabIndex = 29;
            // 
            // ItemForInfo25Field
            // 
            this.ItemForInfo25Field.Control = this.Info25FieldTextEdit;
            this.ItemForInfo25Field.Location = new System.Drawing.Point(166, 164);
            this.ItemForInfo25Field.Name = "ItemForInfo25Field";
            this.ItemForInfo25Field.Size = new System.Drawing.Size(152, 41);
            this.ItemForInfo25Field.Text = "Info25Field";
            this.ItemForInfo25Field.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForInfo25Field.TextSize = new System.Drawing.Size(94, 14);
            // 
            // Info26FieldTextEdit
            // 
            this.Info26FieldTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Info26Field", true));
            this.Info26FieldTextEdit.Location = new System.Drawing.Point(340, 193);
            this.Info26FieldTextEdit.Name = "Info26FieldTextEdit";
            this.Info26FieldTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.Info26FieldTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Info26FieldTextEdit.Properties.Mask.EditMask = "N0";
            this.Info26FieldTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.Info26FieldTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Info26FieldTextEdit.Size = new System.Drawing.Size(147, 20);
            this.Info26FieldTextEdit.StyleController = this.dataLayoutControl1;
            this.Info26FieldTextEdit.TabIndex = 30;
            // 
            // ItemForInfo26Field
            // 
            this.ItemForInfo26Field.Control = this.Info26FieldTextEdit;
            this.ItemForInfo26Field.Location = new System.Drawing.Point(328, 164);
            this.ItemForInfo26Field.Name = "ItemForInfo26Field";
            this.ItemForInfo26Field.Size = new System.Drawing.Size(151, 41);
            this.ItemForInfo26Field.Text = "Info26Field";
            this.ItemForInfo26Field.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForInfo26Field.TextSize = new System.Drawing.Size(94, 14);
            // 
            // Info27FieldTextEdit
            // 
            this.Info27FieldTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Info27Field", true));
            this.Info27FieldTextEdit.Location = new System.Drawing.Point(501, 193);
            this.Info27FieldTextEdit.Name = "Info27FieldTextEdit";
            this.Info27FieldTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.Info27FieldTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Info27FieldTextEdit.Properties.Mask.EditMask = "N0";
            this.Info27FieldTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.Info27FieldTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Info27FieldTextEdit.Size = new System.Drawing.Size(144, 20);
            this.Info27FieldTextEdit.StyleController = this.dataLayoutControl1;
            this.Info27FieldTextEdit.TabIndex = 31;
            // 
            // ItemForInfo27Field
            // 
            this.ItemForInfo27Field.Control = this.Info27FieldTextEdit;
            this.ItemForInfo27Field.Location = new System.Drawing.Point(489, 164);
            this.ItemForInfo27Field.Name = "ItemForInfo27Field";
            this.ItemForInfo27Field.Size = new System.Drawing.Size(148, 41);
            this.ItemForInfo27Field.Text = "Info27Field";
            this.ItemForInfo27Field.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForInfo27Field.TextSize = new System.Drawing.Size(94, 14);
            // 
            // Info28FieldTextEdit
            // 
            this.Info28FieldTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Info28Field", true));
            this.Info28FieldTextEdit.Location = new System.Drawing.Point(659, 193);
            this.Info28FieldTextEdit.Name = "Info28FieldTextEdit";
            this.Info28FieldTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.Info28FieldTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Info28FieldTextEdit.Properties.Mask.EditMask = "N0";
            this.Info28FieldTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.Info28FieldTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Info28FieldTextEdit.Size = new System.Drawing.Size(140, 20);
            this.Info28FieldTextEdit.StyleController = this.dataLayoutControl1;
            this.Info28FieldTextEdit.TabIndex = 32;
            // 
            // ItemForInfo28Field
            // 
            this.ItemForInfo28Field.Control = this.Info28FieldTextEdit;
            this.ItemForInfo28Field.Location = new System.Drawing.Point(647, 164);
            this.ItemForInfo28Field.Name = "ItemForInfo28Field";
            this.ItemForInfo28Field.Size = new System.Drawing.Size(144, 41);
            this.ItemForInfo28Field.Text = "Info28Field";
            this.ItemForInfo28Field.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForInfo28Field.TextSize = new System.Drawing.Size(94, 14);
            // 
            // Info29FieldTextEdit
            // 
            this.Info29FieldTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Info29Field", true));
            this.Info29FieldTextEdit.Location = new System.Drawing.Point(813, 193);
            this.Info29FieldTextEdit.Name = "Info29FieldTextEdit";
            this.Info29FieldTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.Info29FieldTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Info29FieldTextEdit.Properties.Mask.EditMask = "N0";
            this.Info29FieldTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.Info29FieldTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Info29FieldTextEdit.Size = new System.Drawing.Size(132, 20);
            this.Info29FieldTextEdit.StyleController = this.dataLayoutControl1;
            this.Info29FieldTextEdit.TabIndex = 33;
            // 
            // ItemForInfo29Field
            // 
            this.ItemForInfo29Field.Control = this.Info29FieldTextEdit;
            this.ItemForInfo29Field.Location = new System.Drawing.Point(801, 164);
            this.ItemForInfo29Field.Name = "ItemForInfo29Field";
            this.ItemForInfo29Field.Size = new System.Drawing.Size(136, 41);
            this.ItemForInfo29Field.Text = "Info29Field";
            this.ItemForInfo29Field.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForInfo29Field.TextSize = new System.Drawing.Size(94, 14);
            // 
            // Info30FieldTextEdit
            // 
            this.Info30FieldTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Info30Field", true));
            this.Info30FieldTextEdit.Location = new System.Drawing.Point(12, 234);
            this.Info30FieldTextEdit.Name = "Info30FieldTextEdit";
            this.Info30FieldTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.Info30FieldTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Info30FieldTextEdit.Properties.Mask.EditMask = "N0";
            this.Info30FieldTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.Info30FieldTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Info30FieldTextEdit.Size = new System.Drawing.Size(152, 20);
            this.Info30FieldTextEdit.StyleController = this.dataLayoutControl1;
            this.Info30FieldTextEdit.TabIndex = 34;
            // 
            // ItemForInfo30Field
            // 
            this.ItemForInfo30Field.Control = this.Info30FieldTextEdit;
            this.ItemForInfo30Field.Location = new System.Drawing.Point(0, 205);
            this.ItemForInfo30Field.Name = "ItemForInfo30Field";
            this.ItemForInfo30Field.Size = new System.Drawing.Size(156, 41);
            this.ItemForInfo30Field.Text = "Info30Field";
            this.ItemForInfo30Field.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForInfo30Field.TextSize = new System.Drawing.Size(94, 14);
            // 
            // Info31FieldTextEdit
            // 
            this.Info31FieldTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Info31Field", true));
            this.Info31FieldTextEdit.Location = new System.Drawing.Point(178, 234);
            this.Info31FieldTextEdit.Name = "Info31FieldTextEdit";
            this.Info31FieldTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.Info31FieldTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Info31FieldTextEdit.Properties.Mask.EditMask = "N0";
            this.Info31FieldTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.Info31FieldTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Info31FieldTextEdit.Size = new System.Drawing.Size(148, 20);
            this.Info31FieldTextEdit.StyleController = this.dataLayoutControl1;
            this.Info31FieldTextEdit.TabIndex = 35;
            // 
            // ItemForInfo31Field
            // 
            this.ItemForInfo31Field.Control = this.Info31FieldTextEdit;
            this.ItemForInfo31Field.Location = new System.Drawing.Point(166, 205);
            this.ItemForInfo31Field.Name = "ItemForInfo31Field";
            this.ItemForInfo31Field.Size = new System.Drawing.Size(152, 41);
            this.ItemForInfo31Field.Text = "Info31Field";
            this.ItemForInfo31Field.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForInfo31Field.TextSize = new System.Drawing.Size(94, 14);
            // 
            // Info32FieldTextEdit
            // 
            this.Info32FieldTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Info32Field", true));
            this.Info32FieldTextEdit.Location = new System.Drawing.Point(340, 234);
            this.Info32FieldTextEdit.Name = "Info32FieldTextEdit";
            this.Info32FieldTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.Info32FieldTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Info32FieldTextEdit.Properties.Mask.EditMask = "N0";
            this.Info32FieldTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.Info32FieldTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Info32FieldTextEdit.Size = new System.Drawing.Size(147, 20);
            this.Info32FieldTextEdit.StyleController = this.dataLayoutControl1;
            this.Info32FieldTextEdit.TabIndex = 36;
            // 
            // ItemForInfo32Field
            // 
            this.ItemForInfo32Field.Control = this.Info32FieldTextEdit;
            this.ItemForInfo32Field.Location = new System.Drawing.Point(328, 205);
            this.ItemForInfo32Field.Name = "ItemForInfo32Field";
            this.ItemForInfo32Field.Size = new System.Drawing.Size(151, 41);
            this.ItemForInfo32Field.Text = "Info32Field";
            this.ItemForInfo32Field.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForInfo32Field.TextSize = new System.Drawing.Size(94, 14);
            // 
            // Info33FieldTextEdit
            // 
            this.Info33FieldTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Info33Field", true));
            this.Info33FieldTextEdit.Location = new System.Drawing.Point(501, 234);
            this.Info33FieldTextEdit.Name = "Info33FieldTextEdit";
            this.Info33FieldTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.Info33FieldTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Info33FieldTextEdit.Properties.Mask.EditMask = "N0";
            this.Info33FieldTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.Info33FieldTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Info33FieldTextEdit.Size = new System.Drawing.Size(144, 20);
            this.Info33FieldTextEdit.StyleController = this.dataLayoutControl1;
            this.Info33FieldTextEdit.TabIndex = 37;
            // 
            // ItemForInfo33Field
            // 
            this.ItemForInfo33Field.Control = this.Info33FieldTextEdit;
            this.ItemForInfo33Field.Location = new System.Drawing.Point(489, 205);
            this.ItemForInfo33Field.Name = "ItemForInfo33Field";
            this.ItemForInfo33Field.Size = new System.Drawing.Size(148, 41);
            this.ItemForInfo33Field.Text = "Info33Field";
            this.ItemForInfo33Field.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForInfo33Field.TextSize = new System.Drawing.Size(94, 14);
            // 
            // Info34FieldTextEdit
            // 
            this.Info34FieldTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Info34Field", true));
            this.Info34FieldTextEdit.Location = new System.Drawing.Point(659, 234);
            this.Info34FieldTextEdit.Name = "Info34FieldTextEdit";
            this.Info34FieldTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.Info34FieldTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Info34FieldTextEdit.Properties.Mask.EditMask = "N0";
            this.Info34FieldTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.Info34FieldTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Info34FieldTextEdit.Size = new System.Drawing.Size(140, 20);
            this.Info34FieldTextEdit.StyleController = this.dataLayoutControl1;
            this.Info34FieldTextEdit.TabIndex = 38;
            // 
            // ItemForInfo34Field
            // 
            this.ItemForInfo34Field.Control = this.Info34FieldTextEdit;
            this.ItemForInfo34Field.Location = new System.Drawing.Point(647, 205);
            this.ItemForInfo34Field.Name = "ItemForInfo34Field";
            this.ItemForInfo34Field.Size = new System.Drawing.Size(144, 41);
            this.ItemForInfo34Field.Text = "Info34Field";
            this.ItemForInfo34Field.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForInfo34Field.TextSize = new System.Drawing.Size(94, 14);
            // 
            // Info35FieldTextEdit
            // 
            this.Info35FieldTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Info35Field", true));
            this.Info35FieldTextEdit.Location = new System.Drawing.Point(813, 234);
            this.Info35FieldTextEdit.Name = "Info35FieldTextEdit";
            this.Info35FieldTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.Info35FieldTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Info35FieldTextEdit.Properties.Mask.EditMask = "N0";
            this.Info35FieldTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.Info35FieldTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Info35FieldTextEdit.Size = new System.Drawing.Size(132, 20);
            this.Info35FieldTextEdit.StyleController = this.dataLayoutControl1;
            this.Info35FieldTextEdit.TabIndex = 39;
            // 
            // ItemForInfo35Field
            // 
            this.ItemForInfo35Field.Control = this.Info35FieldTextEdit;
            this.ItemForInfo35Field.Location = new System.Drawing.Point(801, 205);
            this.ItemForInfo35Field.Name = "ItemForInfo35Field";
            this.ItemForInfo35Field.Size = new System.Drawing.Size(136, 41);
            this.ItemForInfo35Field.Text = "Info35Field";
            this.ItemForInfo35Field.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForInfo35Field.TextSize = new System.Drawing.Size(94, 14);
            // 
            // Info36FieldTextEdit
            // 
            this.Info36FieldTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Info36Field", true));
            this.Info36FieldTextEdit.Location = new System.Drawing.Point(12, 275);
            this.Info36FieldTextEdit.Name = "Info36FieldTextEdit";
            this.Info36FieldTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.Info36FieldTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Info36FieldTextEdit.Properties.Mask.EditMask = "N0";
            this.Info36FieldTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.Info36FieldTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Info36FieldTextEdit.Size = new System.Drawing.Size(152, 20);
            this.Info36FieldTextEdit.StyleController = this.dataLayoutControl1;
            this.Info36FieldTextEdit.TabIndex = 40;
            // 
            // ItemForInfo36Field
            // 
            this.ItemForInfo36Field.Control = this.Info36FieldTextEdit;
            this.ItemForInfo36Field.Location = new System.Drawing.Point(0, 246);
            this.ItemForInfo36Field.Name = "ItemForInfo36Field";
            this.ItemForInfo36Field.Size = new System.Drawing.Size(156, 41);
            this.ItemForInfo36Field.Text = "Info36Field";
            this.ItemForInfo36Field.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForInfo36Field.TextSize = new System.Drawing.Size(94, 14);
            // 
            // Info37FieldTextEdit
            // 
            this.Info37FieldTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Info37Field", true));
            this.Info37FieldTextEdit.Location = new System.Drawing.Point(178, 275);
            this.Info37FieldTextEdit.Name = "Info37FieldTextEdit";
            this.Info37FieldTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.Info37FieldTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Info37FieldTextEdit.Properties.Mask.EditMask = "N0";
            this.Info37FieldTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.Info37FieldTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Info37FieldTextEdit.Size = new System.Drawing.Size(148, 20);
            this.Info37FieldTextEdit.StyleController = this.dataLayoutControl1;
            this.Info37FieldTextEdit.TabIndex = 41;
            // 
            // ItemForInfo37Field
            // 
            this.ItemForInfo37Field.Control = this.Info37FieldTextEdit;
            this.ItemForInfo37Field.Location = new System.Drawing.Point(166, 246);
            this.ItemForInfo37Field.Name = "ItemForInfo37Field";
            this.ItemForInfo37Field.Size = new System.Drawing.Size(152, 41);
            this.ItemForInfo37Field.Text = "Info37Field";
            this.ItemForInfo37Field.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForInfo37Field.TextSize = new System.Drawing.Size(94, 14);
            // 
            // Info38FieldTextEdit
            // 
            this.Info38FieldTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Info38Field", true));
            this.Info38FieldTextEdit.Location = new System.Drawing.Point(340, 275);
            this.Info38FieldTextEdit.Name = "Info38FieldTextEdit";
            this.Info38FieldTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.Info38FieldTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Info38FieldTextEdit.Properties.Mask.EditMask = "N0";
            this.Info38FieldTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.Info38FieldTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Info38FieldTextEdit.Size = new System.Drawing.Size(147, 20);
            this.Info38FieldTextEdit.StyleController = this.dataLayoutControl1;
            this.Info38FieldTextEdit.TabIndex = 42;
            // 
            // ItemForInfo38Field
            // 
            this.ItemForInfo38Field.Control = this.Info38FieldTextEdit;
            this.ItemForInfo38Field.Location = new System.Drawing.Point(328, 246);
            this.ItemForInfo38Field.Name = "ItemForInfo38Field";
            this.ItemForInfo38Field.Size = new System.Drawing.Size(151, 41);
            this.ItemForInfo38Field.Text = "Info38Field";
            this.ItemForInfo38Field.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForInfo38Field.TextSize = new System.Drawing.Size(94, 14);
            // 
            // Info39FieldTextEdit
            // 
            this.Info39FieldTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Info39Field", true));
            this.Info39FieldTextEdit.Location = new System.Drawing.Point(501, 275);
            this.Info39FieldTextEdit.Name = "Info39FieldTextEdit";
            this.Info39FieldTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.Info39FieldTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Info39FieldTextEdit.Properties.Mask.EditMask = "N0";
            this.Info39FieldTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.Info39FieldTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Info39FieldTextEdit.Size = new System.Drawing.Size(144, 20);
            this.Info39FieldTextEdit.StyleController = this.dataLayoutControl1;
            this.Info39FieldTextEdit.TabIndex = 43;
            // 
            // ItemForInfo39Field
            // 
            this.ItemForInfo39Field.Control = this.Info39FieldTextEdit;
            this.ItemForInfo39Field.Location = new System.Drawing.Point(489, 246);
            this.ItemForInfo39Field.Name = "ItemForInfo39Field";
            this.ItemForInfo39Field.Size = new System.Drawing.Size(148, 41);
            this.ItemForInfo39Field.Text = "Info39Field";
            this.ItemForInfo39Field.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForInfo39Field.TextSize = new System.Drawing.Size(94, 14);
            // 
            // Info40FieldTextEdit
            // 
            this.Info40FieldTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Info40Field", true));
            this.Info40FieldTextEdit.Location = new System.Drawing.Point(659, 275);
            this.Info40FieldTextEdit.Name = "Info40FieldTextEdit";
            this.Info40FieldTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.Info40FieldTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Info40FieldTextEdit.Properties.Mask.EditMask = "N0";
            this.Info40FieldTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.Info40FieldTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Info40FieldTextEdit.Size = new System.Drawing.Size(140, 20);
            this.Info40FieldTextEdit.StyleController = this.dataLayoutControl1;
            this.Info40FieldTextEdit.TabIndex = 44;
            // 
            // ItemForInfo40Field
            // 
            this.ItemForInfo40Field.Control = this.Info40FieldTextEdit;
            this.ItemForInfo40Field.Location = new System.Drawing.Point(647, 246);
            this.ItemForInfo40Field.Name = "ItemForInfo40Field";
            this.ItemForInfo40Field.Size = new System.Drawing.Size(144, 41);
            this.ItemForInfo40Field.Text = "Info40Field";
            this.ItemForInfo40Field.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForInfo40Field.TextSize = new System.Drawing.Size(94, 14);
            // 
            // Info41FieldTextEdit
            // 
            this.Info41FieldTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Info41Field", true));
            this.Info41FieldTextEdit.Location = new System.Drawing.Point(813, 275);
            this.Info41FieldTextEdit.Name = "Info41FieldTextEdit";
            this.Info41FieldTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.Info41FieldTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Info41FieldTextEdit.Properties.Mask.EditMask = "N0";
            this.Info41FieldTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.Info41FieldTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Info41FieldTextEdit.Size = new System.Drawing.Size(132, 20);
            this.Info41FieldTextEdit.StyleController = this.dataLayoutControl1;
            this.Info41FieldTextEdit.TabIndex = 45;
            // 
            // ItemForInfo41Field
            // 
            this.ItemForInfo41Field.Control = this.Info41FieldTextEdit;
            this.ItemForInfo41Field.Location = new System.Drawing.Point(801, 246);
            this.ItemForInfo41Field.Name = "ItemForInfo41Field";
            this.ItemForInfo41Field.Size = new System.Drawing.Size(136, 41);
            this.ItemForInfo41Field.Text = "Info41Field";
            this.ItemForInfo41Field.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForInfo41Field.TextSize = new System.Drawing.Size(94, 14);
            // 
            // Info42FieldTextEdit
            // 
            this.Info42FieldTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Info42Field", true));
            this.Info42FieldTextEdit.Location = new System.Drawing.Point(12, 316);
            this.Info42FieldTextEdit.Name = "Info42FieldTextEdit";
            this.Info42FieldTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.Info42FieldTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Info42FieldTextEdit.Properties.Mask.EditMask = "N0";
            this.Info42FieldTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.Info42FieldTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Info42FieldTextEdit.Size = new System.Drawing.Size(152, 20);
            this.Info42FieldTextEdit.StyleController = this.dataLayoutControl1;
            this.Info42FieldTextEdit.TabIndex = 46;
            // 
            // ItemForInfo42Field
            // 
            this.ItemForInfo42Field.Control = this.Info42FieldTextEdit;
            this.ItemForInfo42Field.Location = new System.Drawing.Point(0, 287);
            this.ItemForInfo42Field.Name = "ItemForInfo42Field";
            this.ItemForInfo42Field.Size = new System.Drawing.Size(156, 41);
            this.ItemForInfo42Field.Text = "Info42Field";
            this.ItemForInfo42Field.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForInfo42Field.TextSize = new System.Drawing.Size(94, 14);
            // 
            // Info43FieldTextEdit
            // 
            this.Info43FieldTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Info43Field", true));
            this.Info43FieldTextEdit.Location = new System.Drawing.Point(178, 316);
            this.Info43FieldTextEdit.Name = "Info43FieldTextEdit";
            this.Info43FieldTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.Info43FieldTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Info43FieldTextEdit.Properties.Mask.EditMask = "N0";
            this.Info43FieldTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.Info43FieldTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Info43FieldTextEdit.Size = new System.Drawing.Size(148, 20);
            this.Info43FieldTextEdit.StyleController = this.dataLayoutControl1;
            this.Info43FieldTextEdit.TabIndex = 47;
            // 
            // ItemForInfo43Field
            // 
            this.ItemForInfo43Field.Control = this.Info43FieldTextEdit;
            this.ItemForInfo43Field.Location = new System.Drawing.Point(166, 287);
            this.ItemForInfo43Field.Name = "ItemForInfo43Field";
            this.ItemForInfo43Field.Size = new System.Drawing.Size(152, 41);
            this.ItemForInfo43Field.Text = "Info43Field";
            this.ItemForInfo43Field.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForInfo43Field.TextSize = new System.Drawing.Size(94, 14);
            // 
            // Info44FieldTextEdit
            // 
            this.Info44FieldTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Info44Field", true));
            this.Info44FieldTextEdit.Location = new System.Drawing.Point(340, 316);
            this.Info44FieldTextEdit.Name = "Info44FieldTextEdit";
            this.Info44FieldTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.Info44FieldTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Info44FieldTextEdit.Properties.Mask.EditMask = "N0";
            this.Info44FieldTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.Info44FieldTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Info44FieldTextEdit.Size = new System.Drawing.Size(147, 20);
            this.Info44FieldTextEdit.StyleController = this.dataLayoutControl1;
            this.Info44FieldTextEdit.TabIndex = 48;
            // 
            // ItemForInfo44Field
            // 
            this.ItemForInfo44Field.Control = this.Info44FieldTextEdit;
            this.ItemForInfo44Field.Location = new System.Drawing.Point(328, 287);
            this.ItemForInfo44Field.Name = "ItemForInfo44Field";
            this.ItemForInfo44Field.Size = new System.Drawing.Size(151, 41);
            this.ItemForInfo44Field.Text = "Info44Field";
            this.ItemForInfo44Field.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForInfo44Field.TextSize = new System.Drawing.Size(94, 14);
            // 
            // Info45FieldTextEdit
            // 
            this.Info45FieldTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Info45Field", true));
            this.Info45FieldTextEdit.Location = new System.Drawing.Point(501, 316);
            this.Info45FieldTextEdit.Name = "Info45FieldTextEdit";
            this.Info45FieldTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.Info45FieldTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Info45FieldTextEdit.Properties.Mask.EditMask = "N0";
            this.Info45FieldTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.Info45FieldTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Info45FieldTextEdit.Size = new System.Drawing.Size(144, 20);
            this.Info45FieldTextEdit.StyleController = this.dataLayoutControl1;
            this.Info45FieldTextEdit.TabIndex = 49;
            // 
            // ItemForInfo45Field
            // 
            this.ItemForInfo45Field.Control = this.Info45FieldTextEdit;
            this.ItemForInfo45Field.Location = new System.Drawing.Point(489, 287);
            this.ItemForInfo45Field.Name = "ItemForInfo45Field";
            this.ItemForInfo45Field.Size = new System.Drawing.Size(148, 41);
            this.ItemForInfo45Field.Text = "Info45Field";
            this.ItemForInfo45Field.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForInfo45Field.TextSize = new System.Drawing.Size(94, 14);
            // 
            // Info46FieldTextEdit
            // 
            this.Info46FieldTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Info46Field", true));
            this.Info46FieldTextEdit.Location = new System.Drawing.Point(659, 316);
            this.Info46FieldTextEdit.Name = "Info46FieldTextEdit";
            this.Info46FieldTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.Info46FieldTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Info46FieldTextEdit.Properties.Mask.EditMask = "N0";
            this.Info46FieldTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.Info46FieldTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Info46FieldTextEdit.Size = new System.Drawing.Size(140, 20);
            this.Info46FieldTextEdit.StyleController = this.dataLayoutControl1;
            this.Info46FieldTextEdit.TabIndex = 50;
            // 
            // ItemForInfo46Field
            // 
            this.ItemForInfo46Field.Control = this.Info46FieldTextEdit;
            this.ItemForInfo46Field.Location = new System.Drawing.Point(647, 287);
            this.ItemForInfo46Field.Name = "ItemForInfo46Field";
            this.ItemForInfo46Field.Size = new System.Drawing.Size(144, 107);
            this.ItemForInfo46Field.Text = "Info46Field";
            this.ItemForInfo46Field.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForInfo46Field.TextSize = new System.Drawing.Size(94, 14);
            // 
            // Info47FieldTextEdit
            // 
            this.Info47FieldTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Info47Field", true));
            this.Info47FieldTextEdit.Location = new System.Drawing.Point(813, 316);
            this.Info47FieldTextEdit.Name = "Info47FieldTextEdit";
            this.Info47FieldTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.Info47FieldTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Info47FieldTextEdit.Properties.Mask.EditMask = "N0";
            this.Info47FieldTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.Info47FieldTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Info47FieldTextEdit.Size = new System.Drawing.Size(132, 20);
            this.Info47FieldTextEdit.StyleController = this.dataLayoutControl1;
            this.Info47FieldTextEdit.TabIndex = 51;
            // 
            // ItemForInfo47Field
            // 
            this.ItemForInfo47Field.Control = this.Info47FieldTextEdit;
            this.ItemForInfo47Field.Location = new System.Drawing.Point(801, 287);
            this.ItemForInfo47Field.Name = "ItemForInfo47Field";
            this.ItemForInfo47Field.Size = new System.Drawing.Size(136, 107);
            this.ItemForInfo47Field.Text = "Info47Field";
            this.ItemForInfo47Field.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForInfo47Field.TextSize = new System.Drawing.Size(94, 14);
            // 
            // Info48FieldTextEdit
            // 
            this.Info48FieldTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Info48Field", true));
            this.Info48FieldTextEdit.Location = new System.Drawing.Point(12, 357);
            this.Info48FieldTextEdit.Name = "Info48FieldTextEdit";
            this.Info48FieldTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.Info48FieldTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Info48FieldTextEdit.Properties.Mask.EditMask = "N0";
            this.Info48FieldTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.Info48FieldTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Info48FieldTextEdit.Size = new System.Drawing.Size(152, 20);
            this.Info48FieldTextEdit.StyleController = this.dataLayoutControl1;
            this.Info48FieldTextEdit.TabIndex = 52;
            // 
            // ItemForInfo48Field
            // 
            this.ItemForInfo48Field.Control = this.Info48FieldTextEdit;
            this.ItemForInfo48Field.Location = new System.Drawing.Point(0, 328);
            this.ItemForInfo48Field.Name = "ItemForInfo48Field";
            this.ItemForInfo48Field.Size = new System.Drawing.Size(156, 66);
            this.ItemForInfo48Field.Text = "Info48Field";
            this.ItemForInfo48Field.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForInfo48Field.TextSize = new System.Drawing.Size(94, 14);
            // 
            // Info49FieldTextEdit
            // 
            this.Info49FieldTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Info49Field", true));
            this.Info49FieldTextEdit.Location = new System.Drawing.Point(178, 357);
            this.Info49FieldTextEdit.Name = "Info49FieldTextEdit";
            this.Info49FieldTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.Info49FieldTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Info49FieldTextEdit.Properties.Mask.EditMask = "N0";
            this.Info49FieldTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.Info49FieldTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Info49FieldTextEdit.Size = new System.Drawing.Size(148, 20);
            this.Info49FieldTextEdit.StyleController = this.dataLayoutControl1;
            this.Info49FieldTextEdit.TabIndex = 53;
            // 
            // ItemForInfo49Field
            // 
            this.ItemForInfo49Field.Control = this.Info49FieldTextEdit;
            this.ItemForInfo49Field.Location = new System.Drawing.Point(166, 328);
            this.ItemForInfo49Field.Name = "ItemForInfo49Field";
            this.ItemForInfo49Field.Size = new System.Drawing.Size(152, 66);
            this.ItemForInfo49Field.Text = "Info49Field";
            this.ItemForInfo49Field.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForInfo49Field.TextSize = new System.Drawing.Size(94, 14);
            // 
            // Info50FieldTextEdit
            // 
            this.Info50FieldTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Info50Field", true));
            this.Info50FieldTextEdit.Location = new System.Drawing.Point(340, 357);
            this.Info50FieldTextEdit.Name = "Info50FieldTextEdit";
            this.Info50FieldTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.Info50FieldTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Info50FieldTextEdit.Properties.Mask.EditMask = "N0";
            this.Info50FieldTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.Info50FieldTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Info50FieldTextEdit.Size = new System.Drawing.Size(147, 20);
            this.Info50FieldTextEdit.StyleController = this.dataLayoutControl1;
            this.Info50FieldTextEdit.TabIndex = 54;
            // 
            // ItemForInfo50Field
            // 
            this.ItemForInfo50Field.Control = this.Info50FieldTextEdit;
            this.ItemForInfo50Field.Location = new System.Drawing.Point(328, 328);
            this.ItemForInfo50Field.Name = "ItemForInfo50Field";
            this.ItemForInfo50Field.Size = new System.Drawing.Size(151, 66);
            this.ItemForInfo50Field.Text = "Info50Field";
            this.ItemForInfo50Field.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForInfo50Field.TextSize = new System.Drawing.Size(94, 14);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(489, 328);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(148, 66);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(156, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(10, 394);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(318, 0);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(10, 394);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(479, 0);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(10, 394);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.Location = new System.Drawing.Point(637, 0);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(10, 394);
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.Location = new System.Drawing.Point(791, 0);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(10, 394);
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // bindingSource1
            // 
            FillOptimizationDataSheetSettingCURDViewModelBindingSource.DataTableName = TableNameType.Defult;
            FillOptimizationDataSheetSettingCURDViewModelBindingSource.Id = new System.Guid("00000000-0000-0000-0000-000000000000");

            FillOptimizationDataSheetSettingCURDViewModelBindingSource.Info01Field = 0;
            FillOptimizationDataSheetSettingCURDViewModelBindingSource.Info02Field = 0;
            FillOptimizationDataSheetSettingCURDViewModelBindingSource.Info03Field = 0;
            FillOptimizationDataSheetSettingCURDViewModelBindingSource.Info04Field = 0;
            FillOptimizationDataSheetSettingCURDViewModelBindingSource.Info05Field = 0;
            FillOptimizationDataSheetSettingCURDViewModelBindingSource.Info06Field = 0;
            FillOptimizationDataSheetSettingCURDViewModelBindingSource.Info07Field = 0;
            FillOptimizationDataSheetSettingCURDViewModelBindingSource.Info08Field = 0;
            FillOptimizationDataSheetSettingCURDViewModelBindingSource.Info09Field = 0;
            FillOptimizationDataSheetSettingCURDViewModelBindingSource.Info10Field = 0;
            FillOptimizationDataSheetSettingCURDViewModelBindingSource.Info11Field = 0;
            FillOptimizationDataSheetSettingCURDViewModelBindingSource.Info12Field = 0;
            FillOptimizationDataSheetSettingCURDViewModelBindingSource.Info13Field = 0;
            FillOptimizationDataSheetSettingCURDViewModelBindingSource.Info14Field = 0;
            FillOptimizationDataSheetSettingCURDViewModelBindingSource.Info15Field = 0;
            FillOptimizationDataSheetSettingCURDViewModelBindingSource.Info16Field = 0;
            FillOptimizationDataSheetSettingCURDViewModelBindingSource.Info17Field = 0;
            FillOptimizationDataSheetSettingCURDViewModelBindingSource.Info18Field = 0;
            FillOptimizationDataSheetSettingCURDViewModelBindingSource.Info19Field = 0;
            FillOptimizationDataSheetSettingCURDViewModelBindingSource.Info20Field = 0;
            FillOptimizationDataSheetSettingCURDViewModelBindingSource.Info21Field = 0;
            FillOptimizationDataSheetSettingCURDViewModelBindingSource.Info22Field = 0;
            FillOptimizationDataSheetSettingCURDViewModelBindingSource.Info23Field = 0;
            FillOptimizationDataSheetSettingCURDViewModelBindingSource.Info24Field = 0;
            FillOptimizationDataSheetSettingCURDViewModelBindingSource.Info25Field = 0;
            FillOptimizationDataSheetSettingCURDViewModelBindingSource.Info26Field = 0;
            FillOptimizationDataSheetSettingCURDViewModelBindingSource.Info27Field = 0;
            FillOptimizationDataSheetSettingCURDViewModelBindingSource.Info28Field = 0;
            FillOptimizationDataSheetSettingCURDViewModelBindingSource.Info29Field = 0;
            FillOptimizationDataSheetSettingCURDViewModelBindingSource.Info30Field = 0;
            FillOptimizationDataSheetSettingCURDViewModelBindingSource.Info31Field = 0;
            FillOptimizationDataSheetSettingCURDViewModelBindingSource.Info32Field = 0;
            FillOptimizationDataSheetSettingCURDViewModelBindingSource.Info33Field = 0;
            FillOptimizationDataSheetSettingCURDViewModelBindingSource.Info34Field = 0;
            FillOptimizationDataSheetSettingCURDViewModelBindingSource.Info35Field = 0;
            FillOptimizationDataSheetSettingCURDViewModelBindingSource.Info36Field = 0;
            FillOptimizationDataSheetSettingCURDViewModelBindingSource.Info37Field = 0;
            FillOptimizationDataSheetSettingCURDViewModelBindingSource.Info38Field = 0;
            FillOptimizationDataSheetSettingCURDViewModelBindingSource.Info39Field = 0;
            FillOptimizationDataSheetSettingCURDViewModelBindingSource.Info40Field = 0;
            FillOptimizationDataSheetSettingCURDViewModelBindingSource.Info41Field = 0;
            FillOptimizationDataSheetSettingCURDViewModelBindingSource.Info42Field = 0;
            FillOptimizationDataSheetSettingCURDViewModelBindingSource.Info43Field = 0;
            FillOptimizationDataSheetSettingCURDViewModelBindingSource.Info44Field = 0;
            FillOptimizationDataSheetSettingCURDViewModelBindingSource.Info45Field = 0;
            FillOptimizationDataSheetSettingCURDViewModelBindingSource.Info46Field = 0;
            FillOptimizationDataSheetSettingCURDViewModelBindingSource.Info47Field = 0;
            FillOptimizationDataSheetSettingCURDViewModelBindingSource.Info48Field = 0;
            FillOptimizationDataSheetSettingCURDViewModelBindingSource.Info49Field = 0;
            FillOptimizationDataSheetSettingCURDViewModelBindingSource.Info50Field = 0;

            this.bindingSource1.DataSource = FillOptimizationDataSheetSettingCURDViewModelBindingSource;
            this.bindingSource1.Position = 0;
            // 
            // FillOptimizationDataSheetSettingDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1004, 466);
            this.Controls.Add(this.Close);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.dataLayoutControl1);
            this.Name = "FillOptimizationDataSheetSettingDialog";
            this.Text = "FillOptimizationDataSheetSettingDialog";
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataTableNameImageComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDataTableName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Info01FieldTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForInfo01Field)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Info02FieldTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForInfo02Field)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Info03FieldTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForInfo03Field)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Info04FieldTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForInfo04Field)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Info05FieldTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForInfo05Field)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Info06FieldTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForInfo06Field)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Info07FieldTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForInfo07Field)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Info08FieldTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForInfo08Field)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Info09FieldTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForInfo09Field)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Info10FieldTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForInfo10Field)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Info11FieldTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForInfo11Field)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Info12FieldTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForInfo12Field)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Info13FieldTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForInfo13Field)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Info14FieldTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForInfo14Field)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Info15FieldTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForInfo15Field)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Info16FieldTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForInfo16Field)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Info17FieldTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForInfo17Field)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Info18FieldTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForInfo18Field)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Info19FieldTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForInfo19Field)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Info20FieldTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForInfo20Field)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Info21FieldTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForInfo21Field)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Info22FieldTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForInfo22Field)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Info23FieldTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForInfo23Field)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Info24FieldTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForInfo24Field)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Info25FieldTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForInfo25Field)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Info26FieldTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForInfo26Field)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Info27FieldTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForInfo27Field)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Info28FieldTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForInfo28Field)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Info29FieldTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForInfo29Field)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Info30FieldTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForInfo30Field)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Info31FieldTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForInfo31Field)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Info32FieldTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForInfo32Field)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Info33FieldTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForInfo33Field)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Info34FieldTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForInfo34Field)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Info35FieldTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForInfo35Field)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Info36FieldTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForInfo36Field)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Info37FieldTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForInfo37Field)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Info38FieldTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForInfo38Field)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Info39FieldTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForInfo39Field)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Info40FieldTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForInfo40Field)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Info41FieldTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForInfo41Field)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Info42FieldTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForInfo42Field)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Info43FieldTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForInfo43Field)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Info44FieldTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForInfo44Field)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Info45FieldTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForInfo45Field)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Info46FieldTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForInfo46Field)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Info47FieldTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForInfo47Field)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Info48FieldTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForInfo48Field)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Info49FieldTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForInfo49Field)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Info50FieldTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForInfo50Field)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        public System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraEditors.SimpleButton Close;
        private DevExpress.XtraEditors.SimpleButton Save;
        private DevExpress.XtraEditors.ImageComboBoxEdit DataTableNameImageComboBoxEdit;
        private DevExpress.XtraEditors.TextEdit Info01FieldTextEdit;
        private DevExpress.XtraEditors.TextEdit Info02FieldTextEdit;
        private DevExpress.XtraEditors.TextEdit Info03FieldTextEdit;
        private DevExpress.XtraEditors.TextEdit Info04FieldTextEdit;
        private DevExpress.XtraEditors.TextEdit Info05FieldTextEdit;
        private DevExpress.XtraEditors.TextEdit Info06FieldTextEdit;
        private DevExpress.XtraEditors.TextEdit Info07FieldTextEdit;
        private DevExpress.XtraEditors.TextEdit Info08FieldTextEdit;
        private DevExpress.XtraEditors.TextEdit Info09FieldTextEdit;
        private DevExpress.XtraEditors.TextEdit Info10FieldTextEdit;
        private DevExpress.XtraEditors.TextEdit Info11FieldTextEdit;
        private DevExpress.XtraEditors.TextEdit Info12FieldTextEdit;
        private DevExpress.XtraEditors.TextEdit Info13FieldTextEdit;
        private DevExpress.XtraEditors.TextEdit Info14FieldTextEdit;
        private DevExpress.XtraEditors.TextEdit Info15FieldTextEdit;
        private DevExpress.XtraEditors.TextEdit Info16FieldTextEdit;
        private DevExpress.XtraEditors.TextEdit Info17FieldTextEdit;
        private DevExpress.XtraEditors.TextEdit Info18FieldTextEdit;
        private DevExpress.XtraEditors.TextEdit Info19FieldTextEdit;
        private DevExpress.XtraEditors.TextEdit Info20FieldTextEdit;
        private DevExpress.XtraEditors.TextEdit Info21FieldTextEdit;
        private DevExpress.XtraEditors.TextEdit Info22FieldTextEdit;
        private DevExpress.XtraEditors.TextEdit Info23FieldTextEdit;
        private DevExpress.XtraEditors.TextEdit Info24FieldTextEdit;
        private DevExpress.XtraEditors.TextEdit Info25FieldTextEdit;
        private DevExpress.XtraEditors.TextEdit Info26FieldTextEdit;
        private DevExpress.XtraEditors.TextEdit Info27FieldTextEdit;
        private DevExpress.XtraEditors.TextEdit Info28FieldTextEdit;
        private DevExpress.XtraEditors.TextEdit Info29FieldTextEdit;
        private DevExpress.XtraEditors.TextEdit Info30FieldTextEdit;
        private DevExpress.XtraEditors.TextEdit Info31FieldTextEdit;
        private DevExpress.XtraEditors.TextEdit Info32FieldTextEdit;
        private DevExpress.XtraEditors.TextEdit Info33FieldTextEdit;
        private DevExpress.XtraEditors.TextEdit Info34FieldTextEdit;
        private DevExpress.XtraEditors.TextEdit Info35FieldTextEdit;
        private DevExpress.XtraEditors.TextEdit Info36FieldTextEdit;
        private DevExpress.XtraEditors.TextEdit Info37FieldTextEdit;
        private DevExpress.XtraEditors.TextEdit Info38FieldTextEdit;
        private DevExpress.XtraEditors.TextEdit Info39FieldTextEdit;
        private DevExpress.XtraEditors.TextEdit Info40FieldTextEdit;
        private DevExpress.XtraEditors.TextEdit Info41FieldTextEdit;
        private DevExpress.XtraEditors.TextEdit Info42FieldTextEdit;
        private DevExpress.XtraEditors.TextEdit Info43FieldTextEdit;
        private DevExpress.XtraEditors.TextEdit Info44FieldTextEdit;
        private DevExpress.XtraEditors.TextEdit Info45FieldTextEdit;
        private DevExpress.XtraEditors.TextEdit Info46FieldTextEdit;
        private DevExpress.XtraEditors.TextEdit Info47FieldTextEdit;
        private DevExpress.XtraEditors.TextEdit Info48FieldTextEdit;
        private DevExpress.XtraEditors.TextEdit Info49FieldTextEdit;
        private DevExpress.XtraEditors.TextEdit Info50FieldTextEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDataTableName;
        private DevExpress.XtraLayout.LayoutControlItem ItemForInfo06Field;
        private DevExpress.XtraLayout.LayoutControlItem ItemForInfo12Field;
        private DevExpress.XtraLayout.LayoutControlItem ItemForInfo18Field;
        private DevExpress.XtraLayout.LayoutControlItem ItemForInfo24Field;
        private DevExpress.XtraLayout.LayoutControlItem ItemForInfo30Field;
        private DevExpress.XtraLayout.LayoutControlItem ItemForInfo31Field;
        private DevExpress.XtraLayout.LayoutControlItem ItemForInfo32Field;
        private DevExpress.XtraLayout.LayoutControlItem ItemForInfo33Field;
        private DevExpress.XtraLayout.LayoutControlItem ItemForInfo34Field;
        private DevExpress.XtraLayout.LayoutControlItem ItemForInfo35Field;
        private DevExpress.XtraLayout.LayoutControlItem ItemForInfo36Field;
        private DevExpress.XtraLayout.LayoutControlItem ItemForInfo37Field;
        private DevExpress.XtraLayout.LayoutControlItem ItemForInfo38Field;
        private DevExpress.XtraLayout.LayoutControlItem ItemForInfo39Field;
        private DevExpress.XtraLayout.LayoutControlItem ItemForInfo40Field;
        private DevExpress.XtraLayout.LayoutControlItem ItemForInfo41Field;
        private DevExpress.XtraLayout.LayoutControlItem ItemForInfo42Field;
        private DevExpress.XtraLayout.LayoutControlItem ItemForInfo43Field;
        private DevExpress.XtraLayout.LayoutControlItem ItemForInfo44Field;
        private DevExpress.XtraLayout.LayoutControlItem ItemForInfo45Field;
        private DevExpress.XtraLayout.LayoutControlItem ItemForInfo46Field;
        private DevExpress.XtraLayout.LayoutControlItem ItemForInfo47Field;
        private DevExpress.XtraLayout.LayoutControlItem ItemForInfo48Field;
        private DevExpress.XtraLayout.LayoutControlItem ItemForInfo49Field;
        private DevExpress.XtraLayout.LayoutControlItem ItemForInfo50Field;
        private DevExpress.XtraLayout.LayoutControlItem ItemForInfo01Field;
        private DevExpress.XtraLayout.LayoutControlItem ItemForInfo02Field;
        private DevExpress.XtraLayout.LayoutControlItem ItemForInfo03Field;
        private DevExpress.XtraLayout.LayoutControlItem ItemForInfo04Field;
        private DevExpress.XtraLayout.LayoutControlItem ItemForInfo05Field;
        private DevExpress.XtraLayout.LayoutControlItem ItemForInfo07Field;
        private DevExpress.XtraLayout.LayoutControlItem ItemForInfo08Field;
        private DevExpress.XtraLayout.LayoutControlItem ItemForInfo09Field;
        private DevExpress.XtraLayout.LayoutControlItem ItemForInfo10Field;
        private DevExpress.XtraLayout.LayoutControlItem ItemForInfo11Field;
        private DevExpress.XtraLayout.LayoutControlItem ItemForInfo13Field;
        private DevExpress.XtraLayout.LayoutControlItem ItemForInfo14Field;
        private DevExpress.XtraLayout.LayoutControlItem ItemForInfo15Field;
        private DevExpress.XtraLayout.LayoutControlItem ItemForInfo16Field;
        private DevExpress.XtraLayout.LayoutControlItem ItemForInfo17Field;
        private DevExpress.XtraLayout.LayoutControlItem ItemForInfo19Field;
        private DevExpress.XtraLayout.LayoutControlItem ItemForInfo20Field;
        private DevExpress.XtraLayout.LayoutControlItem ItemForInfo21Field;
        private DevExpress.XtraLayout.LayoutControlItem ItemForInfo22Field;
        private DevExpress.XtraLayout.LayoutControlItem ItemForInfo23Field;
        private DevExpress.XtraLayout.LayoutControlItem ItemForInfo25Field;
        private DevExpress.XtraLayout.LayoutControlItem ItemForInfo26Field;
        private DevExpress.XtraLayout.LayoutControlItem ItemForInfo27Field;
        private DevExpress.XtraLayout.LayoutControlItem ItemForInfo28Field;
        private DevExpress.XtraLayout.LayoutControlItem ItemForInfo29Field;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
    }
}
