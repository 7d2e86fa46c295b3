namespace Fentavan.iShare.Client.Forms.WorkShop
{
    /// <summary>
    /// The wait form that the splash screen managers of the workshop scan queries and the
    /// engineering-order part scan show while they load: a plain DevExpress wait form.
    /// </summary>
    public class WaitForm10 : DevExpress.XtraWaitForm.WaitForm
    {
    }
}
