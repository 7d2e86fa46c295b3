using System;
using System.Drawing;
using System.Runtime.ExceptionServices;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ELTATO.Client.ThirdPartyManagementPlugin.UI
{
    /// <summary>The work that a wait window runs; e carries the message shown meanwhile.</summary>
    public delegate void WaitWindowEventHandler(object sender, WaitWindowEventArgs e);

    public class WaitWindowEventArgs : EventArgs
    {
        public WaitWindowEventArgs(string message)
        {
            Message = message;
        }

        public string Message { get; }
    }

    /// <summary>
    /// A small modal window that shows a message while a piece of work runs on another thread; it closes when the
    /// work ends, and Show returns then (an exception of the work is thrown again to the caller).
    /// </summary>
    public static class WaitWindow
    {
        public static void Show(WaitWindowEventHandler workerMethod, string message)
        {
            Exception failure = null;
            using (var form = new Form
            {
                FormBorderStyle = FormBorderStyle.FixedDialog, ControlBox = false, ShowInTaskbar = false,
                StartPosition = FormStartPosition.CenterScreen, Size = new Size(320, 90), Text = ""
            })
            {
                form.Controls.Add(new Label { Text = message, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
                form.Shown += (s, e) => Task.Run(() => workerMethod(form, new WaitWindowEventArgs(message)))
                    .ContinueWith(t =>
                    {
                        failure = t.Exception?.InnerException;
                        form.BeginInvoke(new Action(form.Close));
                    });
                form.ShowDialog();
            }
            if (failure != null)
            {
                ExceptionDispatchInfo.Capture(failure).Throw();
            }
        }
    }
}
