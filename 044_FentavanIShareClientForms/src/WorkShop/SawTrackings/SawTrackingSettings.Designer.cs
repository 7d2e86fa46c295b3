using DevExpress.XtraEditors;

using System.ComponentModel;

namespace Fentavan.iShare.Client.Forms.WorkShop.SawTrackings
{
    partial class SawTrackingSettings
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox CbbMachine;
        private System.Windows.Forms.Button btnRowFont;
        private System.Windows.Forms.Button btnHeaderFont;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button Save;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            label2 = new System.Windows.Forms.Label();
            CbbMachine = new System.Windows.Forms.ComboBox();
            btnRowFont = new System.Windows.Forms.Button();
            btnHeaderFont = new System.Windows.Forms.Button();
            btnCancel = new System.Windows.Forms.Button();
            Save = new System.Windows.Forms.Button();
            SuspendLayout();
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("宋体", 10.5F);
            label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            label2.Location = new System.Drawing.Point(22, 15);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(42, 14);
            label2.TabIndex = 16;
            label2.Text = "机器:";
            // 
            // CbbMachine
            // 
            CbbMachine.Font = new System.Drawing.Font("宋体", 12F);
            CbbMachine.FormattingEnabled = true;
            CbbMachine.Location = new System.Drawing.Point(25, 35);
            CbbMachine.Name = "CbbMachine";
            CbbMachine.Size = new System.Drawing.Size(490, 24);
            CbbMachine.TabIndex = 15;
            // 
            // btnRowFont
            // 
            btnRowFont.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            btnRowFont.Location = new System.Drawing.Point(259, 89);
            btnRowFont.Name = "btnRowFont";
            btnRowFont.Size = new System.Drawing.Size(94, 23);
            btnRowFont.TabIndex = 14;
            btnRowFont.Text = "行字体设置";
            btnRowFont.UseVisualStyleBackColor = true;
            btnRowFont.Click += btnRowFont_Click;
            // 
            // btnHeaderFont
            // 
            btnHeaderFont.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            btnHeaderFont.Location = new System.Drawing.Point(161, 89);
            btnHeaderFont.Name = "btnHeaderFont";
            btnHeaderFont.Size = new System.Drawing.Size(94, 23);
            btnHeaderFont.TabIndex = 13;
            btnHeaderFont.Text = "抬头字体设置";
            btnHeaderFont.UseVisualStyleBackColor = true;
            btnHeaderFont.Click += btnHeaderFont_Click;
            // 
            // btnCancel
            // 
            btnCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            btnCancel.Location = new System.Drawing.Point(440, 89);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(75, 23);
            btnCancel.TabIndex = 12;
            btnCancel.Text = "取消";
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += btnCancel_Click;
            // 
            // Save
            // 
            Save.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            Save.Location = new System.Drawing.Point(359, 89);
            Save.Name = "Save";
            Save.Size = new System.Drawing.Size(75, 23);
            Save.TabIndex = 11;
            Save.Text = "确定";
            Save.UseVisualStyleBackColor = true;
            Save.Click += btnOK_Click;
            // 
            // SawTrackingSettings
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(551, 138);
            Controls.Add(label2);
            Controls.Add(CbbMachine);
            Controls.Add(btnRowFont);
            Controls.Add(btnHeaderFont);
            Controls.Add(btnCancel);
            Controls.Add(Save);
            Name = "SawTrackingSettings";
            Text = "反馈预览设置";
            Load += SawTrackingSettings_Load;
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
