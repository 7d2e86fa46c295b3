/*
 * A partial WinForms dialog that hosts a WPF 3D view and keeps it in step with the form's
 * lifecycle. When the form is shown, DataBind resets the view's selection and the info label,
 * titles the form with OrderId and then calls InitBind. Resizing passes the host control's size on
 * to the view, and closing empties the view's items and model children. Each handler below reaches
 * kjlJsonAudit only through WpfRuntime.Run. GetTransform rotates a vector by angles given in
 * degrees.
 */
using DevExpress.XtraEditors;
using Fentavan.GraphicDisplay.Core;
using System;
using System.Windows.Forms;
using System.Windows.Media.Media3D;

namespace Fentavan.iShare.Client.Forms.SalesOrder
{
    public partial class OrderJsonModelDilog : XtraForm, Volo.Abp.DependencyInjection.ITransientDependency
    {
        public void DataBind()
        {
            // The selection and label are reset before InitBind runs.
            WpfRuntime.Run(() => this.kjlJsonAudit.SelectItem(""));
            OrderInfoLabel.Text = "";
            this.Text = OrderId;
            OrderInfoLabel.Text = "";
            InitBind();
        }
        private void OrderJsonModelDilog_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The view's items and model children are emptied inside one WpfRuntime.Run call,
            // before the label and selection are reset.
            WpfRuntime.Run(() =>
            {
                this.kjlJsonAudit.ClearItem();
                this.kjlJsonAudit.LoadData();
                this.kjlJsonAudit.Models.Children.Clear();
            });
             
            OrderInfoLabel.Text = "";
            WpfRuntime.Run(() => this.kjlJsonAudit.SelectItem(""));
        }

        private void OrderJsonModelDilog_Shown(object sender, EventArgs e)
        {
            this.DataBind();
        }

        private void OrderJsonModelDilog_SizeChanged(object sender, EventArgs e)
        {
            // order3D is anchored on all four sides, so its size follows the form and is passed to
            // the view on each resize.
            WpfRuntime.Run(() => this.kjlJsonAudit.SetSize(this.order3D.Width,this.order3D.Height));
        }
      
        /// <summary>
        /// Rotates pos about X, then Y, then Z, by angles in degrees, and skips any step whose
        /// angle is zero. For example, (0,1,0) with orz 90 gives about (-1,0,0).
        /// </summary>
        private static Vector3D GetTransform(Vector3D pos, float orx, float ory, float orz)
        {
            double tX = pos.X;
            double tY = pos.Y;
            double tZ = pos.Z;

            double tmpX = pos.X;
            double tmpY = pos.Y;
            double tmpZ = pos.Z;

            if (orx != 0)
            {
                tX = Math.Cos((Math.PI / 180) * orx) * tmpY;
                tZ = Math.Sin((Math.PI / 180) * orx) * tmpY;
                tX -= Math.Sin((Math.PI / 180) * orx) * tmpZ;
                tZ += Math.Cos((Math.PI / 180) * orx) * tmpZ;

                tmpY = tX;
                tmpZ = tZ;
            }

            if (ory != 0)
            {
                double kX = Math.Cos((Math.PI / 180) * ory) * tmpX;
                tZ = -Math.Sin((Math.PI / 180) * ory) * tmpX;
                kX += Math.Sin((Math.PI / 180) * ory) * tmpZ;
                tZ += Math.Cos((Math.PI / 180) * ory) * tmpZ;

                tmpX = kX;
                tmpZ = tZ;
            }

            if (orz != 0)
            {
                double kX = Math.Cos((Math.PI / 180) * orz) * tmpX;
                tX = Math.Sin((Math.PI / 180) * orz) * tmpX;
                kX -= Math.Sin((Math.PI / 180) * orz) * tmpY;
                tX += Math.Cos((Math.PI / 180) * orz) * tmpY;

                tmpX = kX;
                tmpY = tX;
            }

            // The tmp values hold the running result, so these lines still return the right values
            // when a rotation step was skipped.
            tZ = tmpZ;
            tX = tmpY;

            return new Vector3D(tmpX, tX, tZ);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.order3D = Fentavan.GraphicDisplay.Core.WpfRuntime.Host(() => new Fentavan.GraphicDisplay.Core.KJLJsonAudit());
            this.OrderInfoLabel = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // order3D
            // 
            this.order3D.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.order3D.BackColor = System.Drawing.Color.White;
            this.order3D.Location = new System.Drawing.Point(2, 6);
            this.order3D.Name = "order3D";
            this.order3D.Size = new System.Drawing.Size(1108, 614);
            this.order3D.TabIndex = 0;
            this.order3D.Text = "elementHost1";
            // 
            // OrderInfoLabel
            // 
            this.OrderInfoLabel.Location = new System.Drawing.Point(2, 6);
            this.OrderInfoLabel.Name = "OrderInfoLabel";
            this.OrderInfoLabel.Size = new System.Drawing.Size(7, 28);
            this.OrderInfoLabel.TabIndex = 2;
            this.OrderInfoLabel.Text = "S\r\nS";
            // 
            // OrderJsonModelDilog
            // 
            this.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Appearance.Options.UseBackColor = true;
            this.ClientSize = new System.Drawing.Size(1113, 622);
            this.Controls.Add(this.OrderInfoLabel);
            this.Controls.Add(this.order3D);
            this.Name = "OrderJsonModelDilog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OrderJsonModelDilog_FormClosing);
            this.Shown += new System.EventHandler(this.OrderJsonModelDilog_Shown);
            this.SizeChanged += new System.EventHandler(this.OrderJsonModelDilog_SizeChanged);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
