/*
 * Shows a borderless help popup for stock checking, placed relative to a caller-supplied screen
 * point, draggable by its body, and closed once it loses focus or the pointer leaves it. The
 * two-argument constructor works out the position into x and y, and the Load handler applies it.
 * The parameterless constructor leaves x and y at zero, so Load then moves the popup to the screen
 * origin.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
namespace Fentavan.iShare.Client.Forms.Warehouse.StockCheck
{
    public partial class StockCheckDocument : DevExpress.XtraEditors.XtraForm
    {
        int x;
        int y;
        public StockCheckDocument()
        {
            InitializeComponent();
        }
        public StockCheckDocument(int locationX , int locationY)
        {
            InitializeComponent();
            this.FormBorderStyle = FormBorderStyle.None; // 去掉边框
            // Right-aligns the popup to the given point and drops it 200 pixels lower: a point of
            // (1000, 300) gives a left edge at 1000 minus the form width and a top of 500.
            x = locationX-this.Width;
            y = locationY+ 200;


        }

        private void StockCheckDocument_Load(object sender, EventArgs e)
        {
            this.Location = new Point(x, y);
        }
        
        // 定义模拟鼠标拖动标题栏的常量
        public const int WM_NCLBUTTONDOWN = 0xA1;
        public const int HT_CAPTION = 0x2;

        // 按下鼠标左键时拖动窗体
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // Releasing capture and then sending a non-client left press with HT_CAPTION makes
            // Windows treat the click as a title-bar press, so its own move loop drags the
            // borderless form.
            if (e.Button == MouseButtons.Left)
            {
                ReleaseCapture();
                SendMessage(Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }
        }

        // 调用系统函数实现窗体拖动
        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();

        [DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            this.MouseLeave += ChildForm_MouseLeave;   // 鼠标离开时关闭子窗体
            this.Deactivate += ChildForm_Deactivate;    // 子窗体失去焦点时关闭窗体
        }
        private void ChildForm_MouseLeave(object sender, EventArgs e)
        {
            CloseIfMouseOutside();    // 检查鼠标是否离开窗体
        }

        private void ChildForm_Deactivate(object sender, EventArgs e)
        {
            Close();   // 子窗体失去焦点时，关闭窗体
        }

        private void CloseIfMouseOutside()
        {
            Point mousePos = Cursor.Position;
            // Both values are screen coordinates. MouseLeave also fires when the pointer moves
            // onto one of the labels, and this check keeps the popup open in that case.
            if (!Bounds.Contains(mousePos))
            {
                Close();   // 只有在鼠标离开窗体范围外时，才关闭窗体
            }
        }
    }
}
