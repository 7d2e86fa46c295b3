/*
 * Layout customization form with a localized title, a button panel and hidden-items list at the
 * top and the layout tree below. On load it replaces the designer-created ButtonsPanel with a
 * MyButtonsPanel inside the same layout item, so the save and load layout buttons show messages
 * instead of taking their base actions.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Customization;
using DevExpress.XtraLayout.Customization.Controls;
using Fentavan.iShare.Client.Core.Localizations;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.Report.ReportViewer
{
    public class ReportUserCustomizationForm : UserCustomizationForm, ITransientDependency
    {
        private readonly ILocalizationConfiguration L;
        private System.ComponentModel.IContainer components;
        private LayoutControl layoutControl1;
        private ButtonsPanel buttonsPanel;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem1;
        private LayoutTreeView layoutTreeView1;
        private HiddenItemsList hiddenItemsList1;
        private LayoutControlItem layoutControlItem2;

        public ReportUserCustomizationForm(ILocalizationConfiguration l)
        {
            L = l;

            InitializeComponent();
        }


        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);
            this.Text = (string)L["iShare::Customization"];


            // The panel is reached through its layout item, which the designer set up as
            // layoutControlItem1.
            LayoutControlItem item = layoutControl1.GetItemByControl(buttonsPanel);
            ButtonsPanel panel = item.Control as ButtonsPanel;
            MyButtonsPanel myPanel = new MyButtonsPanel();
            // The old panel is unregistered before the swap and the new one registered only after
            // EndInit and reparenting, so only one panel is registered at a time.
            panel.UnRegister();
            
            item.BeginInit();
            
            item.Control = myPanel;
            // The new panel takes the old one's place in the control tree, and the old panel is
            // detached so it no longer shows.
            myPanel.Parent = panel.Parent;
            panel.Parent = null;
            
            item.EndInit();
            
            myPanel.Register();
            item.Update();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // Required method for Designer support - do not modify
        // the contents of this method with the code editor.
        private void InitializeComponent()
        {
            layoutControl1 = new LayoutControl();
            buttonsPanel = new ButtonsPanel();
            layoutControlGroup1 = new LayoutControlGroup();
            layoutControlItem1 = new LayoutControlItem();
            layoutTreeView1 = new LayoutTreeView();
            hiddenItemsList1 = new HiddenItemsList();
            layoutControlItem2 = new LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)hiddenItemsList1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(hiddenItemsList1);
            layoutControl1.Controls.Add(buttonsPanel);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Top;
            layoutControl1.Location = new System.Drawing.Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle?(new System.Drawing.Rectangle(518, 0, 650, 400));
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new System.Drawing.Size(448, 90);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";
            // 
            // buttonsPanel
            // 
            buttonsPanel.Location = new System.Drawing.Point(2, 2);
            buttonsPanel.Name = "buttonsPanel";
            buttonsPanel.Size = new System.Drawing.Size(100, 25);
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { layoutControlItem1, layoutControlItem2 });
            layoutControlGroup1.Name = "Root";
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup1.Size = new System.Drawing.Size(448, 90);
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = buttonsPanel;
            layoutControlItem1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(448, 29);
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // layoutTreeView1
            // 
            layoutTreeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutTreeView1.Location = new System.Drawing.Point(0, 90);
            layoutTreeView1.Name = "layoutTreeView1";
            layoutTreeView1.Role = default(TreeViewRoles);
            layoutTreeView1.ShowHiddenItemsInTreeView = true;
            layoutTreeView1.Size = new System.Drawing.Size(448, 270);
            // 
            // hiddenItemsList1
            // 
            hiddenItemsList1.Location = new System.Drawing.Point(2, 31);
            hiddenItemsList1.Name = "hiddenItemsList1";
            hiddenItemsList1.Size = new System.Drawing.Size(444, 57);
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = hiddenItemsList1;
            layoutControlItem2.Location = new System.Drawing.Point(0, 29);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(448, 61);
            layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // 
            // ReportUserCustomizationForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(448, 360);
            Controls.Add(layoutTreeView1);
            Controls.Add(layoutControl1);
            MinimumSize = new System.Drawing.Size(212, 106);
            Name = "ReportUserCustomizationForm";
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)hiddenItemsList1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ResumeLayout(false);
        }
    }
}
