// Stand-in for DevExpress.XtraSplashScreen and DevExpress.XtraWaitForm: splash, wait and overlay forms show nothing;
// an overlay gives its owner the wait cursor until it is closed.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraSplashScreen
{
    public interface IOverlaySplashScreenHandle : IDisposable
    {
        void Close();
    }

    public class SplashScreenManager : Component
    {
        sealed class OverlayHandle : IOverlaySplashScreenHandle
        {
            readonly Control owner;
            public OverlayHandle(Control owner) { this.owner = owner; if (owner != null) owner.UseWaitCursor = true; }
            public void Close() { if (owner != null && !owner.IsDisposed) owner.UseWaitCursor = false; }
            public void Dispose() => Close();
        }

        public SplashScreenManager() { }
        public SplashScreenManager(Form parentForm, Type splashFormType, bool useFadeIn, bool useFadeOut) { }
        public SplashScreenManager(Control parentControl, Type splashFormType, bool useFadeIn, bool useFadeOut, Type parentType) { }

        public bool IsSplashFormVisible { get; private set; }
        public int ClosingDelay { get; set; }

        /// <summary>The manager whose wait form is shown, or null.</summary>
        public static SplashScreenManager Default { get; private set; }

        public void ShowWaitForm() { IsSplashFormVisible = true; Default = this; }
        public void CloseWaitForm() { IsSplashFormVisible = false; if (Default == this) Default = null; }
        /// <summary>
        /// The caption is dropped here; DevExpress passes it, like the description on the next
        /// line, to the wait form that is shown.
        /// </summary>
        public void SetWaitFormCaption(string caption) { }
        public void SetWaitFormDescription(string description) { }

        public static IOverlaySplashScreenHandle ShowOverlayForm(Control owner, bool? fadeIn = null, bool? fadeOut = null, bool? customPanelBackColor = null) => new OverlayHandle(owner);
        public static void CloseOverlayForm(IOverlaySplashScreenHandle handle) => handle?.Close();
        public static void ShowForm(Type type, bool useFadeIn, bool useFadeOut) { }
        public static void CloseForm() { }
        public static void ShowDefaultWaitForm() { }
        public static void ShowDefaultWaitForm(string caption, string description) { }
        public static void CloseDefaultWaitForm() { }
    }
}

namespace DevExpress.XtraWaitForm
{
    /// <summary>Base of the program's wait forms.</summary>
    public class WaitForm : XtraEditors.XtraForm
    {
        public virtual void SetCaption(string caption) { }
    }
}
