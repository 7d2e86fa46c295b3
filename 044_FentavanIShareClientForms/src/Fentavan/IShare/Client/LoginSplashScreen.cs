using DevExpress.XtraEditors;

namespace Fentavan.iShare.Client
{
    /// <summary>
    /// The splash that LoginForm shows while it starts the ABP application.
    /// </summary>
    public class LoginSplashScreen : XtraForm
    {
    }
}
