using System;
using System.Windows;
using System.Windows.Forms.Integration;

namespace Fentavan.GraphicDisplay.Core
{
    /// <summary>
    /// Whether this part's WPF views can run here. Windows has WPF; Mono has none of its assemblies
    /// (PresentationCore, PresentationFramework, WindowsFormsIntegration), and there a class whose fields, or a method
    /// whose body, name their types does not load. A Windows Forms screen that hosts a view therefore keeps the view's
    /// objects out of its own fields and creates and draws them through Host and Run: under Mono the rest of the screen
    /// works and the host stays empty.
    /// </summary>
    public static class WpfRuntime
    {
        public static bool IsAvailable { get; } =
            Type.GetType("System.Windows.Controls.UserControl, PresentationFramework, Version=4.0.0.0, Culture=neutral, PublicKeyToken=31bf3856ad364e35") != null &&
            Type.GetType("System.Windows.Forms.Integration.ElementHost, WindowsFormsIntegration, Version=4.0.0.0, Culture=neutral, PublicKeyToken=31bf3856ad364e35") != null;

        /// <summary>Runs the WPF work where WPF runs; elsewhere nothing is done.</summary>
        public static void Run(Action wpfWork)
        {
            if (IsAvailable)
                wpfWork();
        }

        /// <summary>The control that shows a WPF view: an ElementHost holding the view where WPF runs, else an empty panel.</summary>
        public static System.Windows.Forms.Control Host(Func<object> view)
        {
            return IsAvailable ? ElementHostOf(view()) : new System.Windows.Forms.Panel();
        }

        /// <summary>The WPF view that a control made by Host shows.</summary>
        public static TView ViewOf<TView>(System.Windows.Forms.Control host) where TView : UIElement
        {
            return (TView)((ElementHost)host).Child;
        }

        private static System.Windows.Forms.Control ElementHostOf(object view)
        {
            return new ElementHost { Child = (UIElement)view };
        }
    }
}
