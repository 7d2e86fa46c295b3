namespace Fentavan.iShare.Client.Forms
{
    /// <summary>
    /// The wait form that the splash screen managers of the split-order audit dialogs and the
    /// optimisation's material list show while they load or save: a plain DevExpress wait form.
    /// </summary>
    public class LoginWaitForm : DevExpress.XtraWaitForm.WaitForm
    {
    }
}
