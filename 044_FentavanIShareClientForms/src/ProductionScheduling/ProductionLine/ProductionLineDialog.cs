/*
 * Modal WinForms dialog for editing a production line's code and name, bound through
 * bindingSource_ProductionLine to a ProductionLineViewModel. The constructor builds the designer
 * controls, then replaces their labels with localized text and applies the shared styling. Save
 * validates the layout's editors and closes the dialog with OK only when validation passes; the
 * close button dismisses it without a result.
 */
using Fentavan.iShare.Client.Forms.ProductionScheduling.ProductionLine.ViewModels;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraDataLayout;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared;
using Volo.Abp.DependencyInjection;
using Fentavan.iShare.Client.Forms.Shared.Extensions;

#pragma warning disable CS1591

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.ProductionLine
{
    /// <summary>
    /// ITransientDependency lets the ABP container create a fresh dialog for each resolve.
    /// </summary>
    public class ProductionLineDialog : XtraForm, ITransientDependency
    {
        private readonly ILocalizationConfiguration L;
        private IContainer components;
        private DataLayoutControl dataLayoutControl1;
        private LayoutControlGroup Root;
        private TextEdit ProductLineTextEdit;
        private TextEdit ProductLineNameTextEdit;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem ItemForProductLine;
        private LayoutControlItem ItemForProductLineName;
        private SimpleButton simpleButton2;
        private SimpleButton Save;
        /// <summary>
        /// Public so callers can supply and read back the edited record.
        /// </summary>
        public BindingSource bindingSource_ProductionLine;

        public ProductionLineDialog(ILocalizationConfiguration l)
        {
            L = l;
            InitializeComponent();
            // Must follow InitializeComponent, because it writes into controls that method
            // creates.
            InitData();
        }
        private void InitData()
        {
            // Overwrites the designer's fixed English captions.
            this.ItemForProductLine.Text = L["ProductionScheduling::ProductLine"];
            this.ItemForProductLineName.Text = L["ProductionScheduling::ProductLineName"];
            this.Save.Text = L["AbpUi::Save"];
            this.simpleButton2.Text= L["AbpUi::Close"];
            this.SetFormControlsStyle("", L, "", "", true, false, false, true);
            base.Controls.SetControlsStyle(null, "", "", true);
        }

        private async void simpleButton2_Click(object sender, EventArgs e)
        {
            // Closing a modal dialog without setting DialogResult reports Cancel to ShowDialog.
            this.Close();
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // On failed validation DialogResult stays unset, so the dialog stays open for
            // correction.
            if (DataLayoutControlHelper.ValidationConrol(dataLayoutControl1))
            {
                // Assigning DialogResult on a modal form closes it and returns OK.
                this.DialogResult = DialogResult.OK;
            }
        }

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
            this.components = new Container();
            this.dataLayoutControl1 = new DataLayoutControl();
            this.ProductLineTextEdit = new TextEdit();
            this.ProductLineNameTextEdit = new TextEdit();
            this.Root = new LayoutControlGroup();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.ItemForProductLine = new LayoutControlItem();
            this.ItemForProductLineName = new LayoutControlItem();
            this.simpleButton2 = new SimpleButton();
            this.Save = new SimpleButton();
            this.bindingSource_ProductionLine = new BindingSource(this.components);
            ((ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((ISupportInitialize)(this.ProductLineTextEdit.Properties)).BeginInit();
            ((ISupportInitialize)(this.ProductLineNameTextEdit.Properties)).BeginInit();
            ((ISupportInitialize)(this.Root)).BeginInit();
            ((ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((ISupportInitialize)(this.ItemForProductLine)).BeginInit();
            ((ISupportInitialize)(this.ItemForProductLineName)).BeginInit();
            ((ISupportInitialize)(this.bindingSource_ProductionLine)).BeginInit();
            this.SuspendLayout();
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.ProductLineTextEdit);
            this.dataLayoutControl1.Controls.Add(this.ProductLineNameTextEdit);
            this.dataLayoutControl1.DataSource = this.bindingSource_ProductionLine;
            this.dataLayoutControl1.Location = new Point(17, 4);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(751, 79, 650, 400);
            this.dataLayoutControl1.Root = this.Root;
            this.dataLayoutControl1.Size = new Size(269, 94);
            this.dataLayoutControl1.TabIndex = 0;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // ProductLineTextEdit
            // 
            this.ProductLineTextEdit.DataBindings.Add(new Binding("EditValue", this.bindingSource_ProductionLine, "ProductLine", true));
            this.ProductLineTextEdit.Location = new Point(2, 19);
            this.ProductLineTextEdit.Name = "ProductLineTextEdit";
            this.ProductLineTextEdit.Size = new Size(265, 20);
            this.ProductLineTextEdit.StyleController = this.dataLayoutControl1;
            this.ProductLineTextEdit.TabIndex = 4;
            // 
            // ProductLineNameTextEdit
            // 
            this.ProductLineNameTextEdit.DataBindings.Add(new Binding("EditValue", this.bindingSource_ProductionLine, "ProductLineName", true));
            this.ProductLineNameTextEdit.Location = new Point(2, 60);
            this.ProductLineNameTextEdit.Name = "ProductLineNameTextEdit";
            this.ProductLineNameTextEdit.Size = new Size(265, 20);
            this.ProductLineNameTextEdit.StyleController = this.dataLayoutControl1;
            this.ProductLineNameTextEdit.TabIndex = 5;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new BaseLayoutItem[] {
            this.layoutControlGroup1});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new Size(269, 94);
            this.Root.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AllowDrawBackground = false;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] {
            this.ItemForProductLine,
            this.ItemForProductLineName});
            this.layoutControlGroup1.Location = new Point(0, 0);
            this.layoutControlGroup1.Name = "autoGeneratedGroup0";
            this.layoutControlGroup1.Size = new Size(269, 94);
            // 
            // ItemForProductLine
            // 
            this.ItemForProductLine.Control = this.ProductLineTextEdit;
            this.ItemForProductLine.Location = new Point(0, 0);
            this.ItemForProductLine.Name = "ItemForProductLine";
            this.ItemForProductLine.Size = new Size(269, 41);
            this.ItemForProductLine.Text = "Product Line";
            this.ItemForProductLine.TextLocation = Locations.Top;
            this.ItemForProductLine.TextSize = new Size(104, 14);
            // 
            // ItemForProductLineName
            // 
            this.ItemForProductLineName.Control = this.ProductLineNameTextEdit;
            this.ItemForProductLineName.Location = new Point(0, 41);
            this.ItemForProductLineName.Name = "ItemForProductLineName";
            this.ItemForProductLineName.Size = new Size(269, 53);
            this.ItemForProductLineName.Text = "Product Line Name";
            this.ItemForProductLineName.TextLocation = Locations.Top;
            this.ItemForProductLineName.TextSize = new Size(104, 14);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Location = new Point(201, 104);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new Size(83, 22);
            this.simpleButton2.TabIndex = 7;
            this.simpleButton2.Text = "simpleButton2";
            this.simpleButton2.Click += new EventHandler(this.simpleButton2_Click);
            // 
            // Save
            // 
            this.Save.Location = new Point(114, 104);
            this.Save.Name = "Save";
            this.Save.Size = new Size(81, 22);
            this.Save.TabIndex = 6;
            this.Save.Text = "Save";
            this.Save.Click += new EventHandler(this.simpleButton1_Click);
            // 
            // bindingSource_ProductionLine
            // 
            this.bindingSource_ProductionLine.DataSource = typeof(ProductionLineViewModel);
            // 
            // ProductionLineDialog
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(305, 140);
            this.Controls.Add(this.dataLayoutControl1);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.simpleButton2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProductionLineDialog";
            this.StartPosition = FormStartPosition.CenterScreen;
            ((ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.ProductLineTextEdit.Properties)).EndInit();
            ((ISupportInitialize)(this.ProductLineNameTextEdit.Properties)).EndInit();
            ((ISupportInitialize)(this.Root)).EndInit();
            ((ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((ISupportInitialize)(this.ItemForProductLine)).EndInit();
            ((ISupportInitialize)(this.ItemForProductLineName)).EndInit();
            ((ISupportInitialize)(this.bindingSource_ProductionLine)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
