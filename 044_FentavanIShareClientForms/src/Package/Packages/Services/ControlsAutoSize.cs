/*
 * Scales a form's child controls in proportion to a resize. setTag walks the control tree and
 * stores each control's original width, height, left, top and font size in its Tag; setControls
 * later multiplies those stored values by the given ratios. setTag must run first, because
 * setControls skips controls whose Tag is null. The class also centres a control in its parent and
 * numbers grid rows.
 */
using System;
using System.Windows.Forms;

namespace Fentavan.iShare.Client.Forms.Package.Packages.Services
{
    class ControlsAutoSize
    {
        public float x;
        public float y;

        /// <summary>
        /// 设置控件初始大小
        /// </summary>
        public void setTag(Control cons)
        {
            foreach (Control con in cons.Controls)
            {
                // The Tag becomes a semicolon-separated string, for example "100;20;10;5;9" for a
                // 100x20 control at (10,5) with a 9 pt font. Any existing Tag is overwritten.
                con.Tag = con.Width + ";" + con.Height + ";" + con.Left + ";" + con.Top + ";" + con.Font.Size;

                if (con.Controls.Count > 0)
                {
                    setTag(con);
                }
            }
        }

        /// <summary>
        /// 根据控件的初始大小自动调整
        /// </summary>
        public void setControls(float newX, float newY, Control cons)
        {
            foreach (Control con in cons.Controls)
            {
                if (con.Tag != null)
                {
                    // Sizes come from the stored originals rather than the current size, so
                    // repeated resizes don't compound rounding: a stored width of 100 with newX
                    // 1.5 gives 150 every time. The fifth field, font size, is not applied, and
                    // the method only recurses into controls that have a Tag.
                    string[] mytag = con.Tag.ToString().Split(new char[] { ';' });
                    con.Width = Convert.ToInt32((Convert.ToSingle(mytag[0])) * newX);//根据比例设置控件宽度
                    con.Height = Convert.ToInt32(Convert.ToSingle(mytag[1]) * newY);//根据比例设置控件高度
                    con.Left = Convert.ToInt32(Convert.ToSingle(mytag[2]) * newX);//根据比例设置控件左边距 
                    con.Top = Convert.ToInt32(Convert.ToSingle(mytag[3]) * newY);//根据比例设置控件顶边距
                    if (con.Controls.Count > 0)
                    {
                        setControls(newX, newY, con);

                    }
                }

            }
        }

        /// <summary>
        /// 在x轴上居中控件
        /// </summary>
        /// <param name="ctr"></param>
        /// <returns></returns>
        public bool CenterCtr(Control ctr, bool isLR, bool isUD)
        {
            Control containerWindow = ctr.Parent;
            // With a parent width of 400 and a control width of 100, the control's left edge
            // becomes 150. An axis whose flag is false keeps its current coordinate. ctr must have
            // a parent.
            int CtrLeft = isLR == true ? (containerWindow.Width - ctr.Width) / 2 : ctr.Location.X;
            int CtrTop = isUD == true ? (containerWindow.Height - ctr.Height) / 2 : ctr.Location.Y;
            ctr.Location = new System.Drawing.Point(CtrLeft, CtrTop);
            return true;
        }

        /// <summary>
        /// 自定义显示表格Grid行号
        /// </summary>
        /// <param name="gv"></param>
        /// <param name="width"></param>
        public void DrawRowIndicator(DevExpress.XtraGrid.Views.Grid.GridView gv,
            int width)
        {
            // The header cell shows the total data row count, and data rows show their 1-based
            // position. Negative handles, such as group rows, keep their default text.
            gv.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler((x, y) => {
                if (y.Info.Kind ==
                    DevExpress.Utils.Drawing.IndicatorKind.Header)
                    y.Info.DisplayText = (x as DevExpress.XtraGrid.Views.Grid.GridView).DataRowCount.ToString();
                if (y.Info.IsRowIndicator)
                {
                    if (y.RowHandle > -1)
                    { y.Info.DisplayText = (y.RowHandle + 1).ToString(); }
                }
            });
            // A width of 0 falls back to 50 pixels.
            if (width != 0)
                gv.IndicatorWidth = width;
            else
                gv.IndicatorWidth = 50;
        }

    }
}
