namespace Fentavan.iShare.Client.Forms.ProductionScheduling.AbnormalParts
{
    /// <summary>
    /// The wait form that the splash screen manager of the engineering-order job dialog shows while
    /// it imports: a plain DevExpress wait form.
    /// </summary>
    public class WaitForm11 : DevExpress.XtraWaitForm.WaitForm
    {
    }
}
