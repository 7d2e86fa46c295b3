using Fentavan.iShare.Client;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraLayout;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.PartOptParam
{
    public partial class PartOptParamDialog : DevExpress.XtraEditors.XtraForm, Volo.Abp.DependencyInjection.ITransientDependency
    {
        private void InitializeComponentPart3()
        {
            this.OPCONSIDEROFFCUTSCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_partoptparam, "OPCONSIDEROFFCUTS", true));
            this.OPCONSIDEROFFCUTSCheckEdit.Location = new System.Drawing.Point(162, 337);
            this.OPCONSIDEROFFCUTSCheckEdit.Name = "OPCONSIDEROFFCUTSCheckEdit";
            this.OPCONSIDEROFFCUTSCheckEdit.Properties.Caption = "";
            this.OPCONSIDEROFFCUTSCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.OPCONSIDEROFFCUTSCheckEdit.Size = new System.Drawing.Size(317, 18);
            this.OPCONSIDEROFFCUTSCheckEdit.StyleController = this.dataLayoutControl1;
            this.OPCONSIDEROFFCUTSCheckEdit.TabIndex = 92;

            this.OPOFFDIMSWAPCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_partoptparam, "OPOFFDIMSWAP", true));
            this.OPOFFDIMSWAPCheckEdit.Location = new System.Drawing.Point(664, 250);
            this.OPOFFDIMSWAPCheckEdit.Name = "OPOFFDIMSWAPCheckEdit";
            this.OPOFFDIMSWAPCheckEdit.Properties.Caption = "";
            this.OPOFFDIMSWAPCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.OPOFFDIMSWAPCheckEdit.Size = new System.Drawing.Size(327, 18);
            this.OPOFFDIMSWAPCheckEdit.StyleController = this.dataLayoutControl1;
            this.OPOFFDIMSWAPCheckEdit.TabIndex = 93;

            this.OPOFFCUTSATREARCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_partoptparam, "OPOFFCUTSATREAR", true));
            this.OPOFFCUTSATREARCheckEdit.Location = new System.Drawing.Point(162, 383);
            this.OPOFFCUTSATREARCheckEdit.Name = "OPOFFCUTSATREARCheckEdit";
            this.OPOFFCUTSATREARCheckEdit.Properties.Caption = "";
            this.OPOFFCUTSATREARCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.OPOFFCUTSATREARCheckEdit.Size = new System.Drawing.Size(317, 18);
            this.OPOFFCUTSATREARCheckEdit.StyleController = this.dataLayoutControl1;
            this.OPOFFCUTSATREARCheckEdit.TabIndex = 94;

            this.OPINCTIME1CheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_partoptparam, "OPINCTIME1", true));
            this.OPINCTIME1CheckEdit.Location = new System.Drawing.Point(164, 174);
            this.OPINCTIME1CheckEdit.Name = "OPINCTIME1CheckEdit";
            this.OPINCTIME1CheckEdit.Properties.Caption = "";
            this.OPINCTIME1CheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.OPINCTIME1CheckEdit.Size = new System.Drawing.Size(50, 18);
            this.OPINCTIME1CheckEdit.StyleController = this.dataLayoutControl1;
            this.OPINCTIME1CheckEdit.TabIndex = 95;

            this.OPINCTIME2TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_partoptparam, "OPINCTIME2", true));
            this.OPINCTIME2TextEdit.Location = new System.Drawing.Point(22, 214);
            this.OPINCTIME2TextEdit.Name = "OPINCTIME2TextEdit";
            this.OPINCTIME2TextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.OPINCTIME2TextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.OPINCTIME2TextEdit.Properties.Mask.EditMask = "F";
            this.OPINCTIME2TextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.OPINCTIME2TextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.OPINCTIME2TextEdit.Size = new System.Drawing.Size(192, 20);
            this.OPINCTIME2TextEdit.StyleController = this.dataLayoutControl1;
            this.OPINCTIME2TextEdit.TabIndex = 96;

            this.OPFULLSHEETOPTCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_partoptparam, "OPFULLSHEETOPT", true));
            this.OPFULLSHEETOPTCheckEdit.Location = new System.Drawing.Point(164, 238);
            this.OPFULLSHEETOPTCheckEdit.Name = "OPFULLSHEETOPTCheckEdit";
            this.OPFULLSHEETOPTCheckEdit.Properties.Caption = "";
            this.OPFULLSHEETOPTCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.OPFULLSHEETOPTCheckEdit.Size = new System.Drawing.Size(308, 18);
            this.OPFULLSHEETOPTCheckEdit.StyleController = this.dataLayoutControl1;
            this.OPFULLSHEETOPTCheckEdit.TabIndex = 97;

            this.OPDESTACKOPTCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_partoptparam, "OPDESTACKOPT", true));
            this.OPDESTACKOPTCheckEdit.Location = new System.Drawing.Point(164, 261);
            this.OPDESTACKOPTCheckEdit.Name = "OPDESTACKOPTCheckEdit";
            this.OPDESTACKOPTCheckEdit.Properties.Caption = "";
            this.OPDESTACKOPTCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.OPDESTACKOPTCheckEdit.Size = new System.Drawing.Size(308, 18);
            this.OPDESTACKOPTCheckEdit.StyleController = this.dataLayoutControl1;
            this.OPDESTACKOPTCheckEdit.TabIndex = 98;

            this.OPPLUSVALUE1TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_partoptparam, "OPPLUSVALUE1", true));
            this.OPPLUSVALUE1TextEdit.Location = new System.Drawing.Point(228, 214);
            this.OPPLUSVALUE1TextEdit.Name = "OPPLUSVALUE1TextEdit";
            this.OPPLUSVALUE1TextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.OPPLUSVALUE1TextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.OPPLUSVALUE1TextEdit.Properties.Mask.EditMask = "N0";
            this.OPPLUSVALUE1TextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.OPPLUSVALUE1TextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.OPPLUSVALUE1TextEdit.Size = new System.Drawing.Size(244, 20);
            this.OPPLUSVALUE1TextEdit.StyleController = this.dataLayoutControl1;
            this.OPPLUSVALUE1TextEdit.TabIndex = 99;

            this.OPMIXEDMATSTACKSCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_partoptparam, "OPMIXEDMATSTACKS", true));
            this.OPMIXEDMATSTACKSCheckEdit.Location = new System.Drawing.Point(164, 284);
            this.OPMIXEDMATSTACKSCheckEdit.Name = "OPMIXEDMATSTACKSCheckEdit";
            this.OPMIXEDMATSTACKSCheckEdit.Properties.Caption = "";
            this.OPMIXEDMATSTACKSCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.OPMIXEDMATSTACKSCheckEdit.Size = new System.Drawing.Size(308, 18);
            this.OPMIXEDMATSTACKSCheckEdit.StyleController = this.dataLayoutControl1;
            this.OPMIXEDMATSTACKSCheckEdit.TabIndex = 100;

            this.OPMAXINSTRIP2TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_partoptparam, "OPMAXINSTRIP2", true));
            this.OPMAXINSTRIP2TextEdit.Location = new System.Drawing.Point(251, 191);
            this.OPMAXINSTRIP2TextEdit.Name = "OPMAXINSTRIP2TextEdit";
            this.OPMAXINSTRIP2TextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.OPMAXINSTRIP2TextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.OPMAXINSTRIP2TextEdit.Properties.Mask.EditMask = "N0";
            this.OPMAXINSTRIP2TextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.OPMAXINSTRIP2TextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.OPMAXINSTRIP2TextEdit.Size = new System.Drawing.Size(222, 20);
            this.OPMAXINSTRIP2TextEdit.StyleController = this.dataLayoutControl1;
            this.OPMAXINSTRIP2TextEdit.TabIndex = 116;

            this.OPMAXINSTRIP1TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_partoptparam, "OPMAXINSTRIP1", true));
            this.OPMAXINSTRIP1TextEdit.Location = new System.Drawing.Point(22, 191);
            this.OPMAXINSTRIP1TextEdit.Name = "OPMAXINSTRIP1TextEdit";
            this.OPMAXINSTRIP1TextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.OPMAXINSTRIP1TextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.OPMAXINSTRIP1TextEdit.Properties.Mask.EditMask = "N0";
            this.OPMAXINSTRIP1TextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.OPMAXINSTRIP1TextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.OPMAXINSTRIP1TextEdit.Size = new System.Drawing.Size(215, 20);
            this.OPMAXINSTRIP1TextEdit.StyleController = this.dataLayoutControl1;
            this.OPMAXINSTRIP1TextEdit.TabIndex = 117;

            this.OPEXTENDTIME2CheckedComboBoxEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_partoptparam, "OPEXTENDTIME2", true));
            this.OPEXTENDTIME2CheckedComboBoxEdit.EditValue = "";
            this.OPEXTENDTIME2CheckedComboBoxEdit.Location = new System.Drawing.Point(510, 191);
            this.OPEXTENDTIME2CheckedComboBoxEdit.Name = "OPEXTENDTIME2CheckedComboBoxEdit";
            this.OPEXTENDTIME2CheckedComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.OPEXTENDTIME2CheckedComboBoxEdit.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
                new DevExpress.XtraEditors.Controls.CheckedListBoxItem("延长计算的时间"),
                new DevExpress.XtraEditors.Controls.CheckedListBoxItem("增加再分锯切优化"),
                new DevExpress.XtraEditors.Controls.CheckedListBoxItem("增加截头锯切优化"),
                new DevExpress.XtraEditors.Controls.CheckedListBoxItem("允许其它的板材规格")});
            this.OPEXTENDTIME2CheckedComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.OPEXTENDTIME2CheckedComboBoxEdit.Size = new System.Drawing.Size(139, 20);
            this.OPEXTENDTIME2CheckedComboBoxEdit.StyleController = this.dataLayoutControl1;
            this.OPEXTENDTIME2CheckedComboBoxEdit.TabIndex = 127;

            this.OPRCTROUTER2TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_partoptparam, "OPRCTROUTER2", true));
            this.OPRCTROUTER2TextEdit.Location = new System.Drawing.Point(680, 158);
            this.OPRCTROUTER2TextEdit.Name = "OPRCTROUTER2TextEdit";
            this.OPRCTROUTER2TextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.OPRCTROUTER2TextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.OPRCTROUTER2TextEdit.Properties.Mask.EditMask = "F";
            this.OPRCTROUTER2TextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.OPRCTROUTER2TextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.OPRCTROUTER2TextEdit.Size = new System.Drawing.Size(311, 20);
            this.OPRCTROUTER2TextEdit.StyleController = this.dataLayoutControl1;
            this.OPRCTROUTER2TextEdit.TabIndex = 129;

            this.OPRCTROUTER3TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_partoptparam, "OPRCTROUTER3", true));
            this.OPRCTROUTER3TextEdit.Location = new System.Drawing.Point(10, 240);
            this.OPRCTROUTER3TextEdit.Name = "OPRCTROUTER3TextEdit";
            this.OPRCTROUTER3TextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.OPRCTROUTER3TextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.OPRCTROUTER3TextEdit.Properties.Mask.EditMask = "F";
            this.OPRCTROUTER3TextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.OPRCTROUTER3TextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.OPRCTROUTER3TextEdit.Size = new System.Drawing.Size(324, 20);
            this.OPRCTROUTER3TextEdit.StyleController = this.dataLayoutControl1;
            this.OPRCTROUTER3TextEdit.TabIndex = 130;

            this.OPRCTROUTER4TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_partoptparam, "OPRCTROUTER4", true));
            this.OPRCTROUTER4TextEdit.Location = new System.Drawing.Point(10, 199);
            this.OPRCTROUTER4TextEdit.Name = "OPRCTROUTER4TextEdit";
            this.OPRCTROUTER4TextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.OPRCTROUTER4TextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.OPRCTROUTER4TextEdit.Properties.Mask.EditMask = "F";
            this.OPRCTROUTER4TextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.OPRCTROUTER4TextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.OPRCTROUTER4TextEdit.Size = new System.Drawing.Size(324, 20);
            this.OPRCTROUTER4TextEdit.StyleController = this.dataLayoutControl1;
            this.OPRCTROUTER4TextEdit.TabIndex = 131;

            this.OPRCTROUTER5TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_partoptparam, "OPRCTROUTER5", true));
            this.OPRCTROUTER5TextEdit.Location = new System.Drawing.Point(348, 199);
            this.OPRCTROUTER5TextEdit.Name = "OPRCTROUTER5TextEdit";
            this.OPRCTROUTER5TextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.OPRCTROUTER5TextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.OPRCTROUTER5TextEdit.Properties.Mask.EditMask = "F";
            this.OPRCTROUTER5TextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.OPRCTROUTER5TextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.OPRCTROUTER5TextEdit.Size = new System.Drawing.Size(318, 20);
            this.OPRCTROUTER5TextEdit.StyleController = this.dataLayoutControl1;
            this.OPRCTROUTER5TextEdit.TabIndex = 132;

            this.OPRCTROUTER6TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_partoptparam, "OPRCTROUTER6", true));
            this.OPRCTROUTER6TextEdit.Location = new System.Drawing.Point(680, 199);
            this.OPRCTROUTER6TextEdit.Name = "OPRCTROUTER6TextEdit";
            this.OPRCTROUTER6TextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.OPRCTROUTER6TextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.OPRCTROUTER6TextEdit.Properties.Mask.EditMask = "N0";
            this.OPRCTROUTER6TextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.OPRCTROUTER6TextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.OPRCTROUTER6TextEdit.Size = new System.Drawing.Size(311, 20);
            this.OPRCTROUTER6TextEdit.StyleController = this.dataLayoutControl1;
            this.OPRCTROUTER6TextEdit.TabIndex = 133;

            this.OPTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_partoptparam, "OPRCTDEVICE1", true));
            this.OPTextEdit.Location = new System.Drawing.Point(680, 281);
            this.OPTextEdit.Name = "OPTextEdit";
            this.OPTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.OPTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.OPTextEdit.Properties.Mask.EditMask = "F";
            this.OPTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.OPTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.OPTextEdit.Size = new System.Drawing.Size(311, 20);
            this.OPTextEdit.StyleController = this.dataLayoutControl1;
            this.OPTextEdit.TabIndex = 134;

            this.textEdit5.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_partoptparam, "OPRCTDEVICE2", true));
            this.textEdit5.Location = new System.Drawing.Point(10, 281);
            this.textEdit5.Name = "textEdit5";
            this.textEdit5.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit5.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEdit5.Properties.Mask.EditMask = "F";
            this.textEdit5.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit5.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit5.Size = new System.Drawing.Size(324, 20);
            this.textEdit5.StyleController = this.dataLayoutControl1;
            this.textEdit5.TabIndex = 135;

            this.textEdit6.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_partoptparam, "OPRCTDEVICE3", true));
            this.textEdit6.Location = new System.Drawing.Point(348, 240);
            this.textEdit6.Name = "textEdit6";
            this.textEdit6.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit6.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEdit6.Properties.Mask.EditMask = "F";
            this.textEdit6.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit6.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit6.Size = new System.Drawing.Size(318, 20);
            this.textEdit6.StyleController = this.dataLayoutControl1;
            this.textEdit6.TabIndex = 136;

            this.textEdit7.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_partoptparam, "OPRCTDEVICE4", true));
            this.textEdit7.Location = new System.Drawing.Point(680, 240);
            this.textEdit7.Name = "textEdit7";
            this.textEdit7.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit7.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEdit7.Properties.Mask.EditMask = "F";
            this.textEdit7.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit7.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit7.Size = new System.Drawing.Size(311, 20);
            this.textEdit7.StyleController = this.dataLayoutControl1;
            this.textEdit7.TabIndex = 137;

            this.OPRCTROUTER1TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_partoptparam, "OPRCTROUTER1", true));
            this.OPRCTROUTER1TextEdit.Location = new System.Drawing.Point(348, 158);
            this.OPRCTROUTER1TextEdit.Name = "OPRCTROUTER1TextEdit";
            this.OPRCTROUTER1TextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.OPRCTROUTER1TextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.OPRCTROUTER1TextEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.OPRCTROUTER1TextEdit.Properties.Items.AddRange(new object[] {
            "锯机",
            "combiTec1",
            "combiTec2",
            "再分锯切装置"});
            this.OPRCTROUTER1TextEdit.Size = new System.Drawing.Size(318, 20);
            this.OPRCTROUTER1TextEdit.StyleController = this.dataLayoutControl1;
            this.OPRCTROUTER1TextEdit.TabIndex = 128;

            this.OPEXTENDTIME1LookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_partoptparam, "OPEXTENDTIME1", true));
            this.OPEXTENDTIME1LookUpEdit.EditValue = "";
            this.OPEXTENDTIME1LookUpEdit.Location = new System.Drawing.Point(10, 158);
            this.OPEXTENDTIME1LookUpEdit.Name = "OPEXTENDTIME1LookUpEdit";
            this.OPEXTENDTIME1LookUpEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.OPEXTENDTIME1LookUpEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.OPEXTENDTIME1LookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.OPEXTENDTIME1LookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", ""),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", "", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.OPEXTENDTIME1LookUpEdit.Properties.NullText = "";
            this.OPEXTENDTIME1LookUpEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.OPEXTENDTIME1LookUpEdit.Size = new System.Drawing.Size(215, 20);
            this.OPEXTENDTIME1LookUpEdit.StyleController = this.dataLayoutControl1;
            this.OPEXTENDTIME1LookUpEdit.TabIndex = 139;

            this.OPPTNTYPES1TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_partoptparam, "OPPTNTYPES1", true));
            this.OPPTNTYPES1TextEdit.Location = new System.Drawing.Point(22, 191);
            this.OPPTNTYPES1TextEdit.Name = "OPPTNTYPES1TextEdit";
            this.OPPTNTYPES1TextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.OPPTNTYPES1TextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.OPPTNTYPES1TextEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.OPPTNTYPES1TextEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", ""),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", "", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.OPPTNTYPES1TextEdit.Properties.NullText = "";
            this.OPPTNTYPES1TextEdit.Properties.PopupSizeable = false;
            this.OPPTNTYPES1TextEdit.Size = new System.Drawing.Size(217, 20);
            this.OPPTNTYPES1TextEdit.StyleController = this.dataLayoutControl1;
            this.OPPTNTYPES1TextEdit.TabIndex = 15;

            this.OPPTNTYPES3TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_partoptparam, "OPPTNTYPES3", true));
            this.OPPTNTYPES3TextEdit.Location = new System.Drawing.Point(253, 191);
            this.OPPTNTYPES3TextEdit.Name = "OPPTNTYPES3TextEdit";
            this.OPPTNTYPES3TextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.OPPTNTYPES3TextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.OPPTNTYPES3TextEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.OPPTNTYPES3TextEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", ""),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", "", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.OPPTNTYPES3TextEdit.Properties.NullText = "";
            this.OPPTNTYPES3TextEdit.Properties.PopupSizeable = false;
            this.OPPTNTYPES3TextEdit.Size = new System.Drawing.Size(187, 20);
            this.OPPTNTYPES3TextEdit.StyleController = this.dataLayoutControl1;
            this.OPPTNTYPES3TextEdit.TabIndex = 17;

            this.OPROTATETextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_partoptparam, "OPROTATE", true));
            this.OPROTATETextEdit.Location = new System.Drawing.Point(20, 267);
            this.OPROTATETextEdit.Name = "OPROTATETextEdit";
            this.OPROTATETextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.OPROTATETextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.OPROTATETextEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.OPROTATETextEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", ""),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", "", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.OPROTATETextEdit.Properties.NullText = "";
            this.OPROTATETextEdit.Properties.PopupSizeable = false;
            this.OPROTATETextEdit.Size = new System.Drawing.Size(420, 20);
            this.OPROTATETextEdit.StyleController = this.dataLayoutControl1;
            this.OPROTATETextEdit.TabIndex = 39;

            this.OPPRIORITY1TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_partoptparam, "OPPRIORITY1", true));
            this.OPPRIORITY1TextEdit.Location = new System.Drawing.Point(22, 341);
            this.OPPRIORITY1TextEdit.Name = "OPPRIORITY1TextEdit";
            this.OPPRIORITY1TextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.OPPRIORITY1TextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.OPPRIORITY1TextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.OPPRIORITY1TextEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.OPPRIORITY1TextEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", ""),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", "", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.OPPRIORITY1TextEdit.Properties.NullText = "";
            this.OPPRIORITY1TextEdit.Properties.PopupSizeable = false;
            this.OPPRIORITY1TextEdit.Size = new System.Drawing.Size(406, 20);
            this.OPPRIORITY1TextEdit.StyleController = this.dataLayoutControl1;
            this.OPPRIORITY1TextEdit.TabIndex = 40;

            this.OPRCTMETHODLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_partoptparam, "OPRCTMETHOD", true));
            this.OPRCTMETHODLookUpEdit.Location = new System.Drawing.Point(10, 158);
            this.OPRCTMETHODLookUpEdit.Name = "OPRCTMETHODLookUpEdit";
            this.OPRCTMETHODLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.OPRCTMETHODLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", ""),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", "", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.OPRCTMETHODLookUpEdit.Properties.NullText = "";
            this.OPRCTMETHODLookUpEdit.Properties.PopupSizeable = false;
            this.OPRCTMETHODLookUpEdit.Size = new System.Drawing.Size(324, 20);
            this.OPRCTMETHODLookUpEdit.StyleController = this.dataLayoutControl1;
            this.OPRCTMETHODLookUpEdit.TabIndex = 141;

            this.OPOFFPTNSORTTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_partoptparam, "OPOFFPTNSORT", true));
            this.OPOFFPTNSORTTextEdit.Location = new System.Drawing.Point(162, 313);
            this.OPOFFPTNSORTTextEdit.Name = "OPOFFPTNSORTTextEdit";
            this.OPOFFPTNSORTTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.OPOFFPTNSORTTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.OPOFFPTNSORTTextEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.OPOFFPTNSORTTextEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", ""),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", "", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.OPOFFPTNSORTTextEdit.Properties.NullText = "";
            this.OPOFFPTNSORTTextEdit.Properties.PopupSizeable = false;
            this.OPOFFPTNSORTTextEdit.Size = new System.Drawing.Size(317, 20);
            this.OPOFFPTNSORTTextEdit.StyleController = this.dataLayoutControl1;
            this.OPOFFPTNSORTTextEdit.TabIndex = 89;

            this.OPMAXSTACKS2TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_partoptparam, "OPMAXSTACKS2", true));
            this.OPMAXSTACKS2TextEdit.Location = new System.Drawing.Point(20, 394);
            this.OPMAXSTACKS2TextEdit.Name = "OPMAXSTACKS2TextEdit";
            this.OPMAXSTACKS2TextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.OPMAXSTACKS2TextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.OPMAXSTACKS2TextEdit.Size = new System.Drawing.Size(465, 20);
            this.OPMAXSTACKS2TextEdit.StyleController = this.dataLayoutControl1;
            this.OPMAXSTACKS2TextEdit.TabIndex = 32;

            this.OPPTNTYPES2TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_partoptparam, "OPPTNTYPES2", true));
            this.OPPTNTYPES2TextEdit.Location = new System.Drawing.Point(454, 191);
            this.OPPTNTYPES2TextEdit.Name = "OPPTNTYPES2TextEdit";
            this.OPPTNTYPES2TextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.OPPTNTYPES2TextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.OPPTNTYPES2TextEdit.Size = new System.Drawing.Size(244, 20);
            this.OPPTNTYPES2TextEdit.StyleController = this.dataLayoutControl1;
            this.OPPTNTYPES2TextEdit.TabIndex = 33;

            this.OPPRIORITY2TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_partoptparam, "OPPRIORITY2", true));
            this.OPPRIORITY2TextEdit.Location = new System.Drawing.Point(687, 191);
            this.OPPRIORITY2TextEdit.Name = "OPPRIORITY2TextEdit";
            this.OPPRIORITY2TextEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.OPPRIORITY2TextEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", ""),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", "", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.OPPRIORITY2TextEdit.Properties.NullText = "";
            this.OPPRIORITY2TextEdit.Properties.PopupSizeable = false;
            this.OPPRIORITY2TextEdit.Size = new System.Drawing.Size(139, 20);
            this.OPPRIORITY2TextEdit.StyleController = this.dataLayoutControl1;
            this.OPPRIORITY2TextEdit.TabIndex = 102;

            this.OPPNMATCHBOXTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_partoptparam, "OPPNMATCHBOX", true));
            this.OPPNMATCHBOXTextEdit.EditValue = "";
            this.OPPNMATCHBOXTextEdit.Location = new System.Drawing.Point(840, 191);
            this.OPPNMATCHBOXTextEdit.Name = "OPPNMATCHBOXTextEdit";
            this.OPPNMATCHBOXTextEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.OPPNMATCHBOXTextEdit.Size = new System.Drawing.Size(139, 20);
            this.OPPNMATCHBOXTextEdit.StyleController = this.dataLayoutControl1;
            this.OPPNMATCHBOXTextEdit.TabIndex = 103;

            this.OPRCTDEVICE5LookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_partoptparam, "OPRCTDEVICE5", true));
            this.OPRCTDEVICE5LookUpEdit.Location = new System.Drawing.Point(348, 281);
            this.OPRCTDEVICE5LookUpEdit.Name = "OPRCTDEVICE5LookUpEdit";
            this.OPRCTDEVICE5LookUpEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.OPRCTDEVICE5LookUpEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.OPRCTDEVICE5LookUpEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.OPRCTDEVICE5LookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.OPRCTDEVICE5LookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", ""),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", "", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.OPRCTDEVICE5LookUpEdit.Properties.NullText = "";
            this.OPRCTDEVICE5LookUpEdit.Size = new System.Drawing.Size(318, 20);
            this.OPRCTDEVICE5LookUpEdit.StyleController = this.dataLayoutControl1;
            this.OPRCTDEVICE5LookUpEdit.TabIndex = 138;

            this.OPDUPFIELDSTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_partoptparam, "OPDUPFIELDS", true));
            this.OPDUPFIELDSTextEdit.EditValue = "";
            this.OPDUPFIELDSTextEdit.Location = new System.Drawing.Point(736, 214);
            this.OPDUPFIELDSTextEdit.Name = "OPDUPFIELDSTextEdit";
            this.OPDUPFIELDSTextEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.OPDUPFIELDSTextEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", ""),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", "", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.OPDUPFIELDSTextEdit.Properties.NullText = "";
            this.OPDUPFIELDSTextEdit.Size = new System.Drawing.Size(243, 20);
            this.OPDUPFIELDSTextEdit.StyleController = this.dataLayoutControl1;
            this.OPDUPFIELDSTextEdit.TabIndex = 38;

            this.OPMAXSTACKS1TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_partoptparam, "OPMAXSTACKS1", true));
            this.OPMAXSTACKS1TextEdit.Location = new System.Drawing.Point(22, 318);
            this.OPMAXSTACKS1TextEdit.Name = "OPMAXSTACKS1TextEdit";
            this.OPMAXSTACKS1TextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.OPMAXSTACKS1TextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.OPMAXSTACKS1TextEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.OPMAXSTACKS1TextEdit.Properties.NullText = "";
            this.OPMAXSTACKS1TextEdit.Size = new System.Drawing.Size(465, 20);
            this.OPMAXSTACKS1TextEdit.StyleController = this.dataLayoutControl1;
            this.OPMAXSTACKS1TextEdit.TabIndex = 140;

            this.OPOFFMAXDIMS3TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_partoptparam, "OPOFFMAXDIMS3", true));
            this.OPOFFMAXDIMS3TextEdit.Location = new System.Drawing.Point(840, 191);
            this.OPOFFMAXDIMS3TextEdit.Name = "OPOFFMAXDIMS3TextEdit";
            this.OPOFFMAXDIMS3TextEdit.Size = new System.Drawing.Size(139, 20);
            this.OPOFFMAXDIMS3TextEdit.StyleController = this.dataLayoutControl1;
            this.OPOFFMAXDIMS3TextEdit.TabIndex = 143;

            // Root
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup1});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.Root.Size = new System.Drawing.Size(1001, 586);
            this.Root.TextVisible = false;
            // layoutControlGroup1
            this.layoutControlGroup1.AllowDrawBackground = false;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabbedControlGroup1,
            this.OptParam});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "autoGeneratedGroup0";
            this.layoutControlGroup1.Size = new System.Drawing.Size(991, 576);
            // tabbedControlGroup1
            this.tabbedControlGroup1.Location = new System.Drawing.Point(0, 109);
            this.tabbedControlGroup1.Name = "autoGroupForTabs";
            this.tabbedControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.tabbedControlGroup1.SelectedTabPage = this.tabRestrict;
            this.tabbedControlGroup1.Size = new System.Drawing.Size(991, 467);
            this.tabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabFlushSetting,
            this.tabRestrict,
            this.tabSawingRules,
            this.tabReSawing,
            this.tabResidualMaterialSetting,
            this.tabHighClass});
            this.tabbedControlGroup1.Text = "Tabs";
            // tabReSawing
            this.tabReSawing.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForOPRCTROUTER4,
            this.ItemForOPRCTDEVICE2,
            this.ItemForOPRCTMETHOD,
            this.ItemForOPRCTROUTER1,
            this.ItemForOPRCTROUTER2,
            this.ItemForOPRCTROUTER5,
            this.ItemForOPRCTROUTER6,
            this.ItemForOPRCTDEVICE3,
            this.ItemForOPRCTDEVICE4,
            this.ItemForOPRCTROUTER3,
            this.ItemForOPRCTDEVICE5,
            this.ItemForOPRCTDEVICE1,
            this.emptySpaceItem34,
            this.emptySpaceItem35});
            this.tabReSawing.Location = new System.Drawing.Point(0, 0);
            this.tabReSawing.Name = "tabReSawing";
        }
    }
}
