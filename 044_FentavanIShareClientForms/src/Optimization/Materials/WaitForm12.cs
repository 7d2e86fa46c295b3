namespace Fentavan.iShare.Client.Forms.Optimization.Materials
{
    /// <summary>
    /// The wait form that the splash screen manager of the optimisation material screen shows
    /// while it loads and imports: a plain DevExpress wait form.
    /// </summary>
    public class WaitForm12 : DevExpress.XtraWaitForm.WaitForm
    {
    }
}
