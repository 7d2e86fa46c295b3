using System;
using System.Drawing;
using System.Windows.Forms;

namespace Fentavan.iShare.Client.Forms.Shared.Helpers
{
    /// <summary>
    /// The scan result that the scan screens flash after each scan: a large green "OK" when result
    /// is true, a red "NG" when it is false. A click, a key or one second closes it.
    /// </summary>
    public class Warning : Form
    {
        private readonly Label labResult = new Label();
        private readonly Timer closeTimer = new Timer { Interval = 1000 };

        public bool result { get; set; }

        /// <summary>Whether the cabinet number of the scanned part shows under the result.</summary>
        public bool IsDisplayCabinetNumber { get; set; }

        /// <summary>The cabinet (container) number of the scanned part.</summary>
        public string CabinetNumberStr { get; set; }

        public Warning()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(300, 200);
            ShowInTaskbar = false;
            KeyPreview = true;
            labResult.Dock = DockStyle.Fill;
            labResult.TextAlign = ContentAlignment.MiddleCenter;
            labResult.Font = new Font(FontFamily.GenericSansSerif, 72, FontStyle.Bold);
            labResult.ForeColor = Color.White;
            labResult.Click += (s, e) => Close();
            Controls.Add(labResult);
            KeyDown += (s, e) => Close();
            closeTimer.Tick += (s, e) => Close();
            Shown += (s, e) =>
            {
                labResult.Text = result ? "OK" : "NG";
                if (IsDisplayCabinetNumber && !string.IsNullOrEmpty(CabinetNumberStr))
                {
                    labResult.Text += Environment.NewLine + CabinetNumberStr;
                }
                BackColor = result ? Color.Green : Color.Red;
                closeTimer.Start();
            };
            FormClosed += (s, e) => closeTimer.Dispose();
        }
    }
}
