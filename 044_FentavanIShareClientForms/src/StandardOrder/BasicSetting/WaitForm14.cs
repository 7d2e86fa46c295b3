namespace Fentavan.iShare.Client.Forms.StandardOrder.BasicSetting
{
    /// <summary>
    /// The wait form that the splash screen managers of the operation and machine screens show while they
    /// import: a plain DevExpress wait form.
    /// </summary>
    public class WaitForm14 : DevExpress.XtraWaitForm.WaitForm
    {
    }
}
