/*
 * Large dialog that hosts an injected ReportViewerView: the view is docked to fill a panel that
 * fills the form, which opens centered on screen.
 */
using DevExpress.XtraEditors;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.Report.ReportViewer
{
    public class ReportViewerDialog : XtraForm, ITransientDependency
    {
        private ReportViewerView View;
        private System.ComponentModel.IContainer components;
        private ReportViewerView reportViewerView2;
        private PanelControl panelControl1;



        public ReportViewerDialog(ReportViewerView view)
        {
            View = view;

            InitializeComponent();

            // Must follow InitializeComponent, because InitView adds the view to panelControl1,
            // which is created there.
            InitView();
        }


        private async void InitView()
        {
            View.Dock = DockStyle.Fill;
            View.Location = new System.Drawing.Point(0, 0);
            View.Name = "reportViewerView";
            // Dock Fill overrides this size and location once the view sits in the panel.
            View.Size = new System.Drawing.Size(1177, 200);
            View.TabIndex = 2;
            View.AutoScroll = true;


            panelControl1.Controls.Add(View);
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
            panelControl1 = new PanelControl();
            ((System.ComponentModel.ISupportInitialize)panelControl1).BeginInit();
            SuspendLayout();
            // 
            // panelControl1
            // 
            panelControl1.Dock = DockStyle.Fill;
            panelControl1.Location = new System.Drawing.Point(0, 0);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new System.Drawing.Size(1177, 744);
            panelControl1.TabIndex = 0;
            // 
            // ReportViewerDialog
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1177, 744);
            Controls.Add(panelControl1);
            Name = "ReportViewerDialog";
            StartPosition = FormStartPosition.CenterScreen;
            ((System.ComponentModel.ISupportInitialize)panelControl1).EndInit();
            ResumeLayout(false);
        }
    }
}
