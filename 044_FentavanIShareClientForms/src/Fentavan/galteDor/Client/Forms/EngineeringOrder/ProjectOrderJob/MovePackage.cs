/*
 * Lets the user pick one package code from a drop-down and hands it back through shared static
 * state. Before showing the form, the caller fills the static movePackageData list. Each time the
 * form is shown, the drop-down is refilled with the codes from that list. Confirming writes the
 * chosen code into ProduceStandardPackageDialog.MovePagecode and closes with OK, while Cancel
 * closes with Cancel.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.EngineeringOrder.ViewModels;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.EngineeringOrder.ProjectOrderJob
{
    public class MovePackage : XtraForm, ITransientDependency
    {
        private readonly ILocalizationConfiguration L;

        private System.ComponentModel.IContainer components;
        private LayoutControl layoutControl1;
        private LayoutControlGroup Root;
        private ComboBoxEdit PackageSelect;
        private SimpleButton Save;
        private SimpleButton Cancel;
        private LayoutControlItem MoveToPackage;
        private EmptySpaceItem emptySpaceItem2;

        /// <summary>
        /// Static, so every instance shares one list. It is read when the form is shown, so it must
        /// be set before that.
        /// </summary>
        public static List<StandardOrderPackageViewModel> movePackageData { get; set; }

        public MovePackage(ILocalizationConfiguration l)
        {
            L = l;
            InitializeComponent();
            Init();
            MinimizeBox = false;
            MaximizeBox = false;
            FormControlExtension.SetFormControlsStyle(this, (string)L["Package::OMSClient:MovePackage"], null, "", "", true, false, false, true);
        }

        private void Init()
        {
            MoveToPackage.Text = (string)L["Package::MoveToPackage"];
            Save.Text = (string)L["galteDor::Permission:Save"];
            Cancel.Text = (string)L["galteDor::Permission:Cancel"];
        }

        private void Confirm_Click(object sender, EventArgs e)
        {
            // Index -1 means no list item is chosen, so typed text alone does not confirm and the
            // dialog stays open.
            if (PackageSelect.SelectedIndex != -1)
            {
                ProduceStandardPackageDialog.MovePagecode = PackageSelect.SelectedItem.ToString();
                DialogResult = DialogResult.OK;
            }
        }

        private void Cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void MovePackage_Shown(object sender, EventArgs e)
        {
            // The text is cleared on every showing, so a code from the previous use is not carried
            // over.
            PackageSelect.Text = string.Empty;
            // A null list leaves the earlier items in place; a non-null list replaces them
            // entirely.
            if (movePackageData != null)
            {
                PackageSelect.Properties.Items.Clear();
                foreach (StandardOrderPackageViewModel package in movePackageData)
                {
                    PackageSelect.Properties.Items.Add(package.PackageCode);
                }
            }
        }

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
            this.layoutControl1 = new LayoutControl();
            this.PackageSelect = new ComboBoxEdit();
            this.Save = new SimpleButton();
            this.Cancel = new SimpleButton();
            this.Root = new LayoutControlGroup();
            this.MoveToPackage = new LayoutControlItem();
            this.emptySpaceItem2 = new EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PackageSelect.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MoveToPackage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.PackageSelect);
            this.layoutControl1.Location = new Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(2582, 198, 650, 400);
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new Size(466, 133);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // PackageSelect
            // 
            this.PackageSelect.Location = new Point(12, 29);
            this.PackageSelect.Name = "PackageSelect";
            this.PackageSelect.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PackageSelect.Size = new Size(442, 20);
            this.PackageSelect.StyleController = this.layoutControl1;
            this.PackageSelect.TabIndex = 4;
            // 
            // Save
            // 
            this.Save.Location = new Point(256, 139);
            this.Save.Name = "Save";
            this.Save.Size = new Size(84, 22);
            this.Save.TabIndex = 5;
            this.Save.Text = "simpleButton1";
            this.Save.Click += new EventHandler(this.Confirm_Click);
            // 
            // Cancel
            // 
            this.Cancel.Location = new Point(362, 139);
            this.Cancel.Name = "Cancel";
            this.Cancel.Size = new Size(92, 22);
            this.Cancel.TabIndex = 6;
            this.Cancel.Text = "simpleButton2";
            this.Cancel.Click += new EventHandler(this.Cancel_Click);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new BaseLayoutItem[] {
                this.MoveToPackage,
                this.emptySpaceItem2});
            this.Root.Name = "Root";
            this.Root.Size = new Size(466, 133);
            this.Root.TextVisible = false;
            // 
            // MoveToPackage
            // 
            this.MoveToPackage.Control = this.PackageSelect;
            this.MoveToPackage.Location = new Point(0, 0);
            this.MoveToPackage.Name = "MoveToPackage";
            this.MoveToPackage.Size = new Size(446, 41);
            this.MoveToPackage.TextLocation = DevExpress.Utils.Locations.Top;
            this.MoveToPackage.TextSize = new Size(89, 14);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new Point(0, 41);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new Size(446, 72);
            this.emptySpaceItem2.TextSize = new Size(0, 0);
            // 
            // MovePackage
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(471, 175);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.Save);
            this.Controls.Add(this.Cancel);
            this.Name = "MovePackage";
            this.Text = "MovePackage";
            this.Shown += new EventHandler(this.MovePackage_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PackageSelect.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MoveToPackage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
