namespace Fentavan.iShare.Client.Forms.Optimization.CsvOptimize
{
    /// <summary>
    /// The wait form that the splash screen managers of the custom menu, split-order audit and
    /// standard-order screens show while they import or export: a plain DevExpress wait form.
    /// </summary>
    public class WaitForm8 : DevExpress.XtraWaitForm.WaitForm
    {
    }
}
