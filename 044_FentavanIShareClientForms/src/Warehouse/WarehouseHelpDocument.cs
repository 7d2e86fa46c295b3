using DevExpress.XtraEditors;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Fentavan.iShare.Client.Forms.Warehouse
{
    /// <summary>
    /// A screen's help popup, as StockCheckDocument is the stock check's: borderless, its right edge at
    /// the given X and its top 200 px below the given Y, one line a button; it closes when it loses focus.
    /// </summary>
    public class WarehouseHelpDocument : XtraForm
    {
        private readonly Point location;

        public WarehouseHelpDocument(int locationX, int locationY, params string[] lines)
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.Manual;
            ClientSize = new Size(553, 42 + 34 * lines.Length);
            Controls.Add(new LabelControl { Text = "帮助提示", Location = new Point(20, 8), AutoSize = true });
            for (int i = 0; i < lines.Length; i++)
            {
                Controls.Add(new LabelControl { Text = lines[i], Location = new Point(20, 42 + 34 * i), AutoSize = true });
            }
            location = new Point(locationX - Width, locationY + 200);
            Deactivate += (s, e) => Close();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Location = location;
        }
    }
}
