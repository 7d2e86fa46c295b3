namespace Fentavan.iShare.Client.Forms.SalesOrder
{
    partial class OrderJsonModelDilog
    {
        // Dispose and InitializeComponent stand in OrderJsonModelDilog.FormEvents.cs; these are the controls they create.
        private System.ComponentModel.IContainer components = null;
        // The WPF host is a plain control here: under Mono, which has no WPF, a field of a WPF type stops the form from loading (WpfRuntime).
        private System.Windows.Forms.Control order3D;
        private Fentavan.GraphicDisplay.Core.KJLJsonAudit kjlJsonAudit => Fentavan.GraphicDisplay.Core.WpfRuntime.ViewOf<Fentavan.GraphicDisplay.Core.KJLJsonAudit>(this.order3D);
        private DevExpress.XtraEditors.LabelControl OrderInfoLabel;
    }
}
