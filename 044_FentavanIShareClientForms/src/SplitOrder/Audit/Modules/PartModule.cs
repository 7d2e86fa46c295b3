/*
 * A DevExpress user control that edits a caller-supplied string dictionary of parameters. Bind
 * stores the dictionary, adds one row to an UnboundSource and makes sure a key exists for each of
 * its five properties. After that, the source's ValueNeeded and ValuePushed handlers read and
 * write the dictionary entries directly. Each of the two filter editors is bound by Text to a
 * string property, and its handlers copy Text and FilterString into each other. A shared flag
 * stops that copying from looping.
 */
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Fentavan.iShare.Client.Forms.SplitOrder.Audit.Contracts.zn_cn;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Fentavan.iShare.Client.Forms.SplitOrder.Audit.Modules
{
    public class PartModule : XtraUserControl, IModuleControl
    {
        /// <summary>
        /// The caller's dictionary object, which is kept rather than copied, so edits made in the
        /// control are visible to the caller.
        /// </summary>
        Dictionary<string, string> _paras;

        public PartModule()
        {
            InitializeComponent();
            // Each filter editor gets its own source object, which sets what it builds conditions
            // against.
            filterControl1.SourceControl = new OptObject();
            filterControl2.SourceControl = new SubObject();
        }
        public void Bind(Dictionary<string, string> paras)
        {
            _paras = paras;
            // A single row gives the bound editors a current record to read and write.
            unboundSource1.Add();
            foreach (UnboundSourceProperty item in unboundSource1.Properties)
            {
                if (!_paras.ContainsKey(item.Name))
                {
                    // Missing names get a null entry, so the indexers in ValueNeeded and
                    // ValuePushed find a key for every bound property.
                    _paras.Add(item.Name, null);
                }
            }
        }

        private void unboundSource1_ValueNeeded(object sender, UnboundSourceValueNeededEventArgs e)
        {
            if (e.PropertyName == "UidMode")
            {
                // UidMode is typed char, so the stored string is cut to its first character, and
                // null becomes '0'; for example "2" gives '2', which matches the radio item
                // values.
                e.Value = (_paras[e.PropertyName] ?? "0").First();
            }
            else
            {
                e.Value = _paras[e.PropertyName];
            }
        }

        private void unboundSource1_ValuePushed(object sender, UnboundSourceValuePushedEventArgs e)
        {
            // Values are stored back as strings, so a char such as '1' becomes "1".
            _paras[e.PropertyName] = e.Value.ToString();
        }

        /// <summary>
        /// Shared by all four filter handlers; while one of them writes the paired property, the
        /// change event that write raises returns at once instead of writing back.
        /// </summary>
        bool changing;

        private void filterControl1_FilterStringChanged(object sender, EventArgs e)
        {
            if (changing) { return; }

            changing = true;
            // Copying the built filter into Text lets the Text binding push it to Expression.
            filterControl1.Text = filterControl1.FilterString;
            changing = false;
        }

        private void filterControl1_TextChanged(object sender, EventArgs e)
        {
            if (changing) { return; }

            changing = true;
            // Text set through the binding is parsed back into the editor's filter.
            filterControl1.FilterString = filterControl1.Text;
            changing = false;
        }

        private void filterControl2_FilterStringChanged(object sender, EventArgs e)
        {
            if (changing) { return; }

            changing = true;
            // Same pairing as filterControl1, here for SubExpression.
            filterControl2.Text = filterControl2.FilterString;
            changing = false;
        }

        private void filterControl2_TextChanged(object sender, EventArgs e)
        {
            if (changing) { return; }

            changing = true;
            filterControl2.FilterString = filterControl2.Text;
            changing = false;
        }

        #region 设计器代码

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.Data.UnboundSource unboundSource1;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.FilterControl filterControl2;
        private DevExpress.XtraEditors.FilterControl filterControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.RadioGroup radioGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit2;
        private LayoutControlItem layoutControlItem6;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the unbound source, so disposing it releases that source along with
            // the control.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Data.UnboundSourceProperty unboundSourceProperty1 = new DevExpress.Data.UnboundSourceProperty();
            DevExpress.Data.UnboundSourceProperty unboundSourceProperty2 = new DevExpress.Data.UnboundSourceProperty();
            DevExpress.Data.UnboundSourceProperty unboundSourceProperty3 = new DevExpress.Data.UnboundSourceProperty();
            DevExpress.Data.UnboundSourceProperty unboundSourceProperty4 = new DevExpress.Data.UnboundSourceProperty();
            DevExpress.Data.UnboundSourceProperty unboundSourceProperty5 = new DevExpress.Data.UnboundSourceProperty();
            unboundSource1 = new UnboundSource(this.components);
            dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
            textEdit1 = new DevExpress.XtraEditors.TextEdit();
            filterControl2 = new DevExpress.XtraEditors.FilterControl();
            filterControl1 = new DevExpress.XtraEditors.FilterControl();
            comboBoxEdit2 = new DevExpress.XtraEditors.ComboBoxEdit();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem6 = new LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)unboundSource1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dataLayoutControl1).BeginInit();
            dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)radioGroup1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEdit1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)comboBoxEdit2.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).BeginInit();
            SuspendLayout();
            // 
            // unboundSource1
            // 
            unboundSourceProperty1.DisplayName = null;
            unboundSourceProperty1.Name = "Expression";
            unboundSourceProperty1.PropertyType = typeof(string);
            unboundSourceProperty2.DisplayName = null;
            unboundSourceProperty2.Name = "SubExpression";
            unboundSourceProperty2.PropertyType = typeof(string);
            unboundSourceProperty3.DisplayName = null;
            unboundSourceProperty3.Name = "Message";
            unboundSourceProperty3.PropertyType = typeof(string);
            unboundSourceProperty4.DisplayName = null;
            unboundSourceProperty4.Name = "UidMode";
            unboundSourceProperty4.PropertyType = typeof(char);
            unboundSourceProperty5.DisplayName = null;
            unboundSourceProperty5.Name = "ErrorLevel";
            unboundSourceProperty5.PropertyType = typeof(string);
            unboundSource1.Properties.Add(unboundSourceProperty1);
            unboundSource1.Properties.Add(unboundSourceProperty2);
            unboundSource1.Properties.Add(unboundSourceProperty3);
            unboundSource1.Properties.Add(unboundSourceProperty4);
            unboundSource1.Properties.Add(unboundSourceProperty5);
            unboundSource1.ValueNeeded += unboundSource1_ValueNeeded;
            unboundSource1.ValuePushed += unboundSource1_ValuePushed;
            // 
            // dataLayoutControl1
            // 
            dataLayoutControl1.Controls.Add(radioGroup1);
            dataLayoutControl1.Controls.Add(textEdit1);
            dataLayoutControl1.Controls.Add(filterControl2);
            dataLayoutControl1.Controls.Add(filterControl1);
            dataLayoutControl1.Controls.Add(comboBoxEdit2);
            dataLayoutControl1.Dock = DockStyle.Fill;
            dataLayoutControl1.Location = new System.Drawing.Point(0, 0);
            dataLayoutControl1.Name = "dataLayoutControl1";
            dataLayoutControl1.Root = Root;
            dataLayoutControl1.Size = new System.Drawing.Size(1057, 703);
            dataLayoutControl1.TabIndex = 0;
            dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // radioGroup1
            // 
            radioGroup1.DataBindings.Add(new Binding("EditValue", this.unboundSource1, "UidMode", true));
            radioGroup1.Location = new System.Drawing.Point(63, 609);
            radioGroup1.Name = "radioGroup1";
            radioGroup1.Properties.Items.AddRange(new RadioGroupItem[] { new RadioGroupItem('0', "不处理"), new RadioGroupItem('1', "增Uid"), new RadioGroupItem('2', "减Uid") });
            radioGroup1.Size = new System.Drawing.Size(982, 58);
            radioGroup1.StyleController = dataLayoutControl1;
            radioGroup1.TabIndex = 7;
            // 
            // textEdit1
            // 
            textEdit1.DataBindings.Add(new Binding("Text", this.unboundSource1, "Message", true));
            textEdit1.Location = new System.Drawing.Point(63, 671);
            textEdit1.Name = "textEdit1";
            textEdit1.Size = new System.Drawing.Size(877, 20);
            textEdit1.StyleController = dataLayoutControl1;
            textEdit1.TabIndex = 6;
            // 
            // filterControl2
            // 
            filterControl2.Cursor = Cursors.Arrow;
            filterControl2.DataBindings.Add(new Binding("Text", this.unboundSource1, "SubExpression", true));
            filterControl2.Location = new System.Drawing.Point(63, 340);
            filterControl2.Name = "filterControl2";
            filterControl2.Size = new System.Drawing.Size(982, 265);
            filterControl2.TabIndex = 5;
            filterControl2.Text = "filterControl2";
            filterControl2.FilterStringChanged += filterControl2_FilterStringChanged;
            filterControl2.TextChanged += filterControl2_TextChanged;
            // 
            // filterControl1
            // 
            filterControl1.Cursor = Cursors.Arrow;
            filterControl1.DataBindings.Add(new Binding("Text", this.unboundSource1, "Expression", true));
            filterControl1.Location = new System.Drawing.Point(63, 12);
            filterControl1.Name = "filterControl1";
            filterControl1.Size = new System.Drawing.Size(982, 324);
            filterControl1.TabIndex = 4;
            filterControl1.Text = "filterControl1";
            filterControl1.FilterStringChanged += filterControl1_FilterStringChanged;
            filterControl1.TextChanged += filterControl1_TextChanged;
            // 
            // comboBoxEdit2
            // 
            comboBoxEdit2.DataBindings.Add(new Binding("EditValue", this.unboundSource1, "ErrorLevel", true));
            comboBoxEdit2.EditValue = "0";
            comboBoxEdit2.Location = new System.Drawing.Point(995, 671);
            comboBoxEdit2.Name = "comboBoxEdit2";
            comboBoxEdit2.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            comboBoxEdit2.Properties.Items.AddRange(new object[] { "0", "1", "2" });
            comboBoxEdit2.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            comboBoxEdit2.Size = new System.Drawing.Size(50, 20);
            comboBoxEdit2.StyleController = dataLayoutControl1;
            comboBoxEdit2.TabIndex = 10;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new BaseLayoutItem[] { layoutControlItem1, layoutControlItem2, layoutControlItem3, layoutControlItem4, layoutControlItem6 });
            Root.Name = "Root";
            Root.Size = new System.Drawing.Size(1057, 703);
            Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = filterControl1;
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(1037, 328);
            layoutControlItem1.Text = "表达式";
            layoutControlItem1.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = filterControl2;
            layoutControlItem2.Location = new System.Drawing.Point(0, 328);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(1037, 269);
            layoutControlItem2.Text = "子表达式";
            layoutControlItem2.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = textEdit1;
            layoutControlItem3.Location = new System.Drawing.Point(0, 659);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(932, 24);
            layoutControlItem3.Text = "反馈信息";
            layoutControlItem3.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = radioGroup1;
            layoutControlItem4.Location = new System.Drawing.Point(0, 597);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new System.Drawing.Size(1037, 62);
            layoutControlItem4.Text = "Uid模式";
            layoutControlItem4.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.Control = comboBoxEdit2;
            layoutControlItem6.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            layoutControlItem6.CustomizationFormText = "问题级别";
            layoutControlItem6.Location = new System.Drawing.Point(932, 659);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Size = new System.Drawing.Size(105, 24);
            layoutControlItem6.Text = "问题级别";
            layoutControlItem6.TextSize = new System.Drawing.Size(48, 14);
            // 
            // PartModule
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(dataLayoutControl1);
            Name = "PartModule";
            Size = new System.Drawing.Size(1057, 703);
            ((System.ComponentModel.ISupportInitialize)unboundSource1).EndInit();
            ((System.ComponentModel.ISupportInitialize)dataLayoutControl1).EndInit();
            dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)radioGroup1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEdit1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)comboBoxEdit2.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
