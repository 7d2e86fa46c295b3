namespace Fentavan.iShare.Client.Forms.ProductionScheduling.PartOptParam
{
    partial class PartOptParamDialog
    {
        #region Windows Helper
        private void InitializeComponentPart2()
        {
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.OPPRIORITY2TextEdit);
            this.dataLayoutControl1.Controls.Add(this.OPPNMATCHBOXTextEdit);
            this.dataLayoutControl1.Controls.Add(this.OPRCTDEVICE5LookUpEdit);
            this.dataLayoutControl1.Controls.Add(this.OPDUPFIELDSTextEdit);
            this.dataLayoutControl1.Controls.Add(this.OPMAXSTACKS1TextEdit);
            this.dataLayoutControl1.Controls.Add(this.OPOFFMAXDIMS3TextEdit);
            this.dataLayoutControl1.DataSource = this.bindingSource_partoptparam;
            this.dataLayoutControl1.Location = new System.Drawing.Point(28, 12);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1078, 339, 650, 400);
            this.dataLayoutControl1.Root = this.Root;
            this.dataLayoutControl1.Size = new System.Drawing.Size(1001, 586);
            this.dataLayoutControl1.TabIndex = 0;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // IsDefaultOptimizeCheckEdit
            // 
            this.IsDefaultOptimizeCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_partoptparam, "IsDefaultOptimize", true));
            this.IsDefaultOptimizeCheckEdit.Location = new System.Drawing.Point(769, 81);
            this.IsDefaultOptimizeCheckEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.IsDefaultOptimizeCheckEdit.Name = "IsDefaultOptimizeCheckEdit";
            this.IsDefaultOptimizeCheckEdit.Properties.Caption = "";
            this.IsDefaultOptimizeCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.IsDefaultOptimizeCheckEdit.Size = new System.Drawing.Size(213, 18);
            this.IsDefaultOptimizeCheckEdit.StyleController = this.dataLayoutControl1;
            this.IsDefaultOptimizeCheckEdit.TabIndex = 144;
            // 
            // bindingSource_partoptparam
            // 
            this.bindingSource_partoptparam.DataSource = typeof(Fentavan.iShare.Client.Forms.ProductionScheduling.PartOptParam.ViewModel.PartOptParamViewModel);
            // 
            // PartOptParamCodeTextEdit
            // 
            this.PartOptParamCodeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_partoptparam, "PartOptParamCode", true));
            this.PartOptParamCodeTextEdit.Location = new System.Drawing.Point(19, 57);
            this.PartOptParamCodeTextEdit.Name = "PartOptParamCodeTextEdit";
            this.PartOptParamCodeTextEdit.Size = new System.Drawing.Size(463, 20);
            this.PartOptParamCodeTextEdit.StyleController = this.dataLayoutControl1;
            this.PartOptParamCodeTextEdit.TabIndex = 4;
            // 
            // PartOptParamNameTextEdit
            // 
            this.PartOptParamNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_partoptparam, "PartOptParamName", true));
            this.PartOptParamNameTextEdit.Location = new System.Drawing.Point(496, 57);
            this.PartOptParamNameTextEdit.Name = "PartOptParamNameTextEdit";
            this.PartOptParamNameTextEdit.Size = new System.Drawing.Size(486, 20);
            this.PartOptParamNameTextEdit.StyleController = this.dataLayoutControl1;
            this.PartOptParamNameTextEdit.TabIndex = 5;
            // 
            // IsDefaultCheckEdit
            // 
            this.IsDefaultCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_partoptparam, "IsDefault", true));
            this.IsDefaultCheckEdit.Location = new System.Drawing.Point(161, 81);
            this.IsDefaultCheckEdit.Name = "IsDefaultCheckEdit";
            this.IsDefaultCheckEdit.Properties.Caption = "";
            this.IsDefaultCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.IsDefaultCheckEdit.Size = new System.Drawing.Size(321, 18);
            this.IsDefaultCheckEdit.StyleController = this.dataLayoutControl1;
            this.IsDefaultCheckEdit.TabIndex = 6;
            // 
            // OPKERF1TextEdit
            // 
            this.OPKERF1TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_partoptparam, "OPKERF1", true));
            this.OPKERF1TextEdit.Location = new System.Drawing.Point(22, 232);
            this.OPKERF1TextEdit.Name = "OPKERF1TextEdit";
            this.OPKERF1TextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.OPKERF1TextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.OPKERF1TextEdit.Properties.Mask.EditMask = "F";
            this.OPKERF1TextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.OPKERF1TextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.OPKERF1TextEdit.Size = new System.Drawing.Size(202, 20);
            this.OPKERF1TextEdit.StyleController = this.dataLayoutControl1;
            this.OPKERF1TextEdit.TabIndex = 8;
            // 
            // OPKERF2TextEdit
            // 
            this.OPKERF2TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_partoptparam, "OPKERF2", true));
            this.OPKERF2TextEdit.Location = new System.Drawing.Point(238, 232);
            this.OPKERF2TextEdit.Name = "OPKERF2TextEdit";
            this.OPKERF2TextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.OPKERF2TextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.OPKERF2TextEdit.Properties.Mask.EditMask = "F";
            this.OPKERF2TextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.OPKERF2TextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.OPKERF2TextEdit.Size = new System.Drawing.Size(230, 20);
            this.OPKERF2TextEdit.StyleController = this.dataLayoutControl1;
            this.OPKERF2TextEdit.TabIndex = 9;
            // 
            // OPRIPTRIM1TextEdit
            // 
            this.OPRIPTRIM1TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_partoptparam, "OPRIPTRIM1", true));
            this.OPRIPTRIM1TextEdit.Location = new System.Drawing.Point(506, 191);
            this.OPRIPTRIM1TextEdit.Name = "OPRIPTRIM1TextEdit";
            this.OPRIPTRIM1TextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.OPRIPTRIM1TextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.OPRIPTRIM1TextEdit.Properties.Mask.EditMask = "F";
            this.OPRIPTRIM1TextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.OPRIPTRIM1TextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.OPRIPTRIM1TextEdit.Size = new System.Drawing.Size(217, 20);
            this.OPRIPTRIM1TextEdit.StyleController = this.dataLayoutControl1;
            this.OPRIPTRIM1TextEdit.TabIndex = 10;
            // 
            // OPRIPTRIM2TextEdit
            // 
            this.OPRIPTRIM2TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_partoptparam, "OPRIPTRIM2", true));
            this.OPRIPTRIM2TextEdit.Location = new System.Drawing.Point(737, 191);
            this.OPRIPTRIM2TextEdit.Name = "OPRIPTRIM2TextEdit";
            this.OPRIPTRIM2TextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.OPRIPTRIM2TextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.OPRIPTRIM2TextEdit.Properties.Mask.EditMask = "F";
            this.OPRIPTRIM2TextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.OPRIPTRIM2TextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.OPRIPTRIM2TextEdit.Size = new System.Drawing.Size(242, 20);
            this.OPRIPTRIM2TextEdit.StyleController = this.dataLayoutControl1;
            this.OPRIPTRIM2TextEdit.TabIndex = 11;
            // 
            // OPCROSSTRIM1TextEdit
            // 
            this.OPCROSSTRIM1TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_partoptparam, "OPCROSSTRIM1", true));
            this.OPCROSSTRIM1TextEdit.Location = new System.Drawing.Point(22, 318);
            this.OPCROSSTRIM1TextEdit.Name = "OPCROSSTRIM1TextEdit";
            this.OPCROSSTRIM1TextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.OPCROSSTRIM1TextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.OPCROSSTRIM1TextEdit.Properties.Mask.EditMask = "F";
            this.OPCROSSTRIM1TextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.OPCROSSTRIM1TextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.OPCROSSTRIM1TextEdit.Size = new System.Drawing.Size(203, 20);
            this.OPCROSSTRIM1TextEdit.StyleController = this.dataLayoutControl1;
            this.OPCROSSTRIM1TextEdit.TabIndex = 12;
            // 
            // OPCROSSTRIM2TextEdit
            // 
            this.OPCROSSTRIM2TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_partoptparam, "OPCROSSTRIM2", true));
            this.OPCROSSTRIM2TextEdit.Location = new System.Drawing.Point(239, 318);
            this.OPCROSSTRIM2TextEdit.Name = "OPCROSSTRIM2TextEdit";
            this.OPCROSSTRIM2TextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.OPCROSSTRIM2TextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.OPCROSSTRIM2TextEdit.Properties.Mask.EditMask = "F";
            this.OPCROSSTRIM2TextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.OPCROSSTRIM2TextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.OPCROSSTRIM2TextEdit.Size = new System.Drawing.Size(229, 20);
            this.OPCROSSTRIM2TextEdit.StyleController = this.dataLayoutControl1;
            this.OPCROSSTRIM2TextEdit.TabIndex = 13;
            // 
            // OPRETRIMTextEdit
            // 
            this.OPRETRIMTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_partoptparam, "OPRETRIM", true));
            this.OPRETRIMTextEdit.Location = new System.Drawing.Point(239, 158);
            this.OPRETRIMTextEdit.Name = "OPRETRIMTextEdit";
            this.OPRETRIMTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.OPRETRIMTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.OPRETRIMTextEdit.Properties.Mask.EditMask = "F";
            this.OPRETRIMTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.OPRETRIMTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.OPRETRIMTextEdit.Size = new System.Drawing.Size(241, 20);
            this.OPRETRIMTextEdit.StyleController = this.dataLayoutControl1;
            this.OPRETRIMTextEdit.TabIndex = 14;
            // 
            // OPVRIPTRIM1CheckEdit
            // 
            this.OPVRIPTRIM1CheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_partoptparam, "OPVRIPTRIM1", true));
            this.OPVRIPTRIM1CheckEdit.Location = new System.Drawing.Point(648, 260);
            this.OPVRIPTRIM1CheckEdit.Name = "OPVRIPTRIM1CheckEdit";
            this.OPVRIPTRIM1CheckEdit.Properties.Caption = "";
            this.OPVRIPTRIM1CheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.OPVRIPTRIM1CheckEdit.Size = new System.Drawing.Size(331, 18);
            this.OPVRIPTRIM1CheckEdit.StyleController = this.dataLayoutControl1;
            this.OPVRIPTRIM1CheckEdit.TabIndex = 18;
            // 
            // OPVRIPTRIM2TextEdit
            // 
            this.OPVRIPTRIM2TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_partoptparam, "OPVRIPTRIM2", true));
            this.OPVRIPTRIM2TextEdit.Location = new System.Drawing.Point(506, 300);
            this.OPVRIPTRIM2TextEdit.Name = "OPVRIPTRIM2TextEdit";
            this.OPVRIPTRIM2TextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.OPVRIPTRIM2TextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.OPVRIPTRIM2TextEdit.Properties.Mask.EditMask = "F";
            this.OPVRIPTRIM2TextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.OPVRIPTRIM2TextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.OPVRIPTRIM2TextEdit.Size = new System.Drawing.Size(217, 20);
            this.OPVRIPTRIM2TextEdit.StyleController = this.dataLayoutControl1;
            this.OPVRIPTRIM2TextEdit.TabIndex = 19;
            // 
            // OPVRIPTRIM3TextEdit
            // 
            this.OPVRIPTRIM3TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_partoptparam, "OPVRIPTRIM3", true));
            this.OPVRIPTRIM3TextEdit.Location = new System.Drawing.Point(737, 300);
            this.OPVRIPTRIM3TextEdit.Name = "OPVRIPTRIM3TextEdit";
            this.OPVRIPTRIM3TextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.OPVRIPTRIM3TextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.OPVRIPTRIM3TextEdit.Properties.Mask.EditMask = "N0";
            this.OPVRIPTRIM3TextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.OPVRIPTRIM3TextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.OPVRIPTRIM3TextEdit.Size = new System.Drawing.Size(242, 20);
            this.OPVRIPTRIM3TextEdit.StyleController = this.dataLayoutControl1;
            this.OPVRIPTRIM3TextEdit.TabIndex = 20;
            // 
            // OPVCROSSTRIM1CheckEdit
            // 
            this.OPVCROSSTRIM1CheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_partoptparam, "OPVCROSSTRIM1", true));
            this.OPVCROSSTRIM1CheckEdit.Location = new System.Drawing.Point(648, 324);
            this.OPVCROSSTRIM1CheckEdit.Name = "OPVCROSSTRIM1CheckEdit";
            this.OPVCROSSTRIM1CheckEdit.Properties.Caption = "";
            this.OPVCROSSTRIM1CheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.OPVCROSSTRIM1CheckEdit.Size = new System.Drawing.Size(331, 18);
            this.OPVCROSSTRIM1CheckEdit.StyleController = this.dataLayoutControl1;
            this.OPVCROSSTRIM1CheckEdit.TabIndex = 21;
            // 
            // OPVCROSSTRIM2TextEdit
            // 
            this.OPVCROSSTRIM2TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_partoptparam, "OPVCROSSTRIM2", true));
            this.OPVCROSSTRIM2TextEdit.Location = new System.Drawing.Point(506, 364);
            this.OPVCROSSTRIM2TextEdit.Name = "OPVCROSSTRIM2TextEdit";
            this.OPVCROSSTRIM2TextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.OPVCROSSTRIM2TextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.OPVCROSSTRIM2TextEdit.Properties.Mask.EditMask = "F";
            this.OPVCROSSTRIM2TextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.OPVCROSSTRIM2TextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.OPVCROSSTRIM2TextEdit.Size = new System.Drawing.Size(217, 20);
            this.OPVCROSSTRIM2TextEdit.StyleController = this.dataLayoutControl1;
            this.OPVCROSSTRIM2TextEdit.TabIndex = 22;
            // 
            // OPVCROSSTRIM3TextEdit
            // 
            this.OPVCROSSTRIM3TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_partoptparam, "OPVCROSSTRIM3", true));
            this.OPVCROSSTRIM3TextEdit.Location = new System.Drawing.Point(737, 364);
            this.OPVCROSSTRIM3TextEdit.Name = "OPVCROSSTRIM3TextEdit";
            this.OPVCROSSTRIM3TextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.OPVCROSSTRIM3TextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.OPVCROSSTRIM3TextEdit.Properties.Mask.EditMask = "N0";
            this.OPVCROSSTRIM3TextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.OPVCROSSTRIM3TextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.OPVCROSSTRIM3TextEdit.Size = new System.Drawing.Size(242, 20);
            this.OPVCROSSTRIM3TextEdit.StyleController = this.dataLayoutControl1;
            this.OPVCROSSTRIM3TextEdit.TabIndex = 23;
            // 
            // OPMAXSTRIPS2TextEdit
            // 
            this.OPMAXSTRIPS2TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_partoptparam, "OPMAXSTRIPS2", true));
            this.OPMAXSTRIPS2TextEdit.Location = new System.Drawing.Point(745, 191);
            this.OPMAXSTRIPS2TextEdit.Name = "OPMAXSTRIPS2TextEdit";
            this.OPMAXSTRIPS2TextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.OPMAXSTRIPS2TextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.OPMAXSTRIPS2TextEdit.Properties.Mask.EditMask = "N0";
            this.OPMAXSTRIPS2TextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.OPMAXSTRIPS2TextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.OPMAXSTRIPS2TextEdit.Size = new System.Drawing.Size(234, 20);
            this.OPMAXSTRIPS2TextEdit.StyleController = this.dataLayoutControl1;
            this.OPMAXSTRIPS2TextEdit.TabIndex = 27;
            // 
            // OPMAXSTRIPS1TextEdit
            // 
            this.OPMAXSTRIPS1TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_partoptparam, "OPMAXSTRIPS1", true));
            this.OPMAXSTRIPS1TextEdit.Location = new System.Drawing.Point(511, 191);
            this.OPMAXSTRIPS1TextEdit.Name = "OPMAXSTRIPS1TextEdit";
            this.OPMAXSTRIPS1TextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.OPMAXSTRIPS1TextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.OPMAXSTRIPS1TextEdit.Properties.Mask.EditMask = "N0";
            this.OPMAXSTRIPS1TextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.OPMAXSTRIPS1TextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.OPMAXSTRIPS1TextEdit.Size = new System.Drawing.Size(220, 20);
            this.OPMAXSTRIPS1TextEdit.StyleController = this.dataLayoutControl1;
            this.OPMAXSTRIPS1TextEdit.TabIndex = 26;
            // 
            // OPMAXPNPERPT1TextEdit
            // 
            this.OPMAXPNPERPT1TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_partoptparam, "OPMAXPNPERPT1", true));
            this.OPMAXPNPERPT1TextEdit.Location = new System.Drawing.Point(20, 244);
            this.OPMAXPNPERPT1TextEdit.Name = "OPMAXPNPERPT1TextEdit";
            this.OPMAXPNPERPT1TextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.OPMAXPNPERPT1TextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.OPMAXPNPERPT1TextEdit.Properties.Mask.EditMask = "N0";
            this.OPMAXPNPERPT1TextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.OPMAXPNPERPT1TextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.OPMAXPNPERPT1TextEdit.Size = new System.Drawing.Size(465, 20);
            this.OPMAXPNPERPT1TextEdit.StyleController = this.dataLayoutControl1;
            this.OPMAXPNPERPT1TextEdit.TabIndex = 28;
            // 
            // OPMAXSTACKS3TextEdit
            // 
            this.OPMAXSTACKS3TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_partoptparam, "OPMAXSTACKS3", true));
            this.OPMAXSTACKS3TextEdit.Location = new System.Drawing.Point(501, 318);
            this.OPMAXSTACKS3TextEdit.Name = "OPMAXSTACKS3TextEdit";
            this.OPMAXSTACKS3TextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.OPMAXSTACKS3TextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.OPMAXSTACKS3TextEdit.Properties.Mask.EditMask = "N0";
            this.OPMAXSTACKS3TextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.OPMAXSTACKS3TextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.OPMAXSTACKS3TextEdit.Size = new System.Drawing.Size(478, 20);
            this.OPMAXSTACKS3TextEdit.StyleController = this.dataLayoutControl1;
            this.OPMAXSTACKS3TextEdit.TabIndex = 30;
            // 
            // OPOVRBDLOADINGCheckEdit
            // 
            this.OPOVRBDLOADINGCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_partoptparam, "OPOVRBDLOADING", true));
            this.OPOVRBDLOADINGCheckEdit.Location = new System.Drawing.Point(296, 342);
            this.OPOVRBDLOADINGCheckEdit.Name = "OPOVRBDLOADINGCheckEdit";
            this.OPOVRBDLOADINGCheckEdit.Properties.Caption = "";
            this.OPOVRBDLOADINGCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.OPOVRBDLOADINGCheckEdit.Size = new System.Drawing.Size(191, 18);
            this.OPOVRBDLOADINGCheckEdit.StyleController = this.dataLayoutControl1;
            this.OPOVRBDLOADINGCheckEdit.TabIndex = 31;
            // 
            // OPMAXPNPERPT2CheckEdit
            // 
            this.OPMAXPNPERPT2CheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_partoptparam, "OPMAXPNPERPT2", true));
            this.OPMAXPNPERPT2CheckEdit.Location = new System.Drawing.Point(164, 215);
            this.OPMAXPNPERPT2CheckEdit.Name = "OPMAXPNPERPT2CheckEdit";
            this.OPMAXPNPERPT2CheckEdit.Properties.Caption = "";
            this.OPMAXPNPERPT2CheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.OPMAXPNPERPT2CheckEdit.Size = new System.Drawing.Size(75, 18);
            this.OPMAXPNPERPT2CheckEdit.StyleController = this.dataLayoutControl1;
            this.OPMAXPNPERPT2CheckEdit.TabIndex = 34;
            // 
            // OPROTPNINHEADCheckEdit
            // 
            this.OPROTPNINHEADCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_partoptparam, "OPROTPNINHEAD", true));
            this.OPROTPNINHEADCheckEdit.Location = new System.Drawing.Point(385, 215);
            this.OPROTPNINHEADCheckEdit.Name = "OPROTPNINHEADCheckEdit";
            this.OPROTPNINHEADCheckEdit.Properties.Caption = "";
            this.OPROTPNINHEADCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.OPROTPNINHEADCheckEdit.Size = new System.Drawing.Size(55, 18);
            this.OPROTPNINHEADCheckEdit.StyleController = this.dataLayoutControl1;
            this.OPROTPNINHEADCheckEdit.TabIndex = 35;
            // 
            // OPVERTHEADSTRIPCheckEdit
            // 
            this.OPVERTHEADSTRIPCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_partoptparam, "OPVERTHEADSTRIP", true));
            this.OPVERTHEADSTRIPCheckEdit.Location = new System.Drawing.Point(586, 215);
            this.OPVERTHEADSTRIPCheckEdit.Name = "OPVERTHEADSTRIPCheckEdit";
            this.OPVERTHEADSTRIPCheckEdit.Properties.Caption = "";
            this.OPVERTHEADSTRIPCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.OPVERTHEADSTRIPCheckEdit.Size = new System.Drawing.Size(112, 18);
            this.OPVERTHEADSTRIPCheckEdit.StyleController = this.dataLayoutControl1;
            this.OPVERTHEADSTRIPCheckEdit.TabIndex = 36;
            // 
            // OPDUPESCheckEdit
            // 
            this.OPDUPESCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_partoptparam, "OPDUPES", true));
            this.OPDUPESCheckEdit.Location = new System.Drawing.Point(878, 174);
            this.OPDUPESCheckEdit.Name = "OPDUPESCheckEdit";
            this.OPDUPESCheckEdit.Properties.Caption = "";
            this.OPDUPESCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.OPDUPESCheckEdit.Size = new System.Drawing.Size(101, 18);
            this.OPDUPESCheckEdit.StyleController = this.dataLayoutControl1;
            this.OPDUPESCheckEdit.TabIndex = 37;
            // 
            // OPPRIORITY3CheckEdit
            // 
            this.OPPRIORITY3CheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_partoptparam, "OPPRIORITY3", true));
            this.OPPRIORITY3CheckEdit.Location = new System.Drawing.Point(164, 365);
            this.OPPRIORITY3CheckEdit.Name = "OPPRIORITY3CheckEdit";
            this.OPPRIORITY3CheckEdit.Properties.Caption = "";
            this.OPPRIORITY3CheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.OPPRIORITY3CheckEdit.Size = new System.Drawing.Size(264, 18);
            this.OPPRIORITY3CheckEdit.StyleController = this.dataLayoutControl1;
            this.OPPRIORITY3CheckEdit.TabIndex = 41;
            // 
            // OPOPT1D1CheckEdit
            // 
            this.OPOPT1D1CheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_partoptparam, "OPOPT1D1", true));
            this.OPOPT1D1CheckEdit.Location = new System.Drawing.Point(608, 333);
            this.OPOPT1D1CheckEdit.Name = "OPOPT1D1CheckEdit";
            this.OPOPT1D1CheckEdit.Properties.Caption = "";
            this.OPOPT1D1CheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.OPOPT1D1CheckEdit.Size = new System.Drawing.Size(107, 18);
            this.OPOPT1D1CheckEdit.StyleController = this.dataLayoutControl1;
            this.OPOPT1D1CheckEdit.TabIndex = 42;
            // 
            // OP1STRIPXFIRST1CheckEdit
            // 
            this.OP1STRIPXFIRST1CheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_partoptparam, "OP1STRIPXFIRST1", true));
            this.OP1STRIPXFIRST1CheckEdit.Location = new System.Drawing.Point(164, 433);
            this.OP1STRIPXFIRST1CheckEdit.Name = "OP1STRIPXFIRST1CheckEdit";
            this.OP1STRIPXFIRST1CheckEdit.Properties.Caption = "";
            this.OP1STRIPXFIRST1CheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.OP1STRIPXFIRST1CheckEdit.Size = new System.Drawing.Size(279, 18);
            this.OP1STRIPXFIRST1CheckEdit.StyleController = this.dataLayoutControl1;
            this.OP1STRIPXFIRST1CheckEdit.TabIndex = 43;
            // 
            // OP1STRIPXFIRST2CheckEdit
            // 
            this.OP1STRIPXFIRST2CheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_partoptparam, "OP1STRIPXFIRST2", true));
            this.OP1STRIPXFIRST2CheckEdit.Location = new System.Drawing.Point(599, 433);
            this.OP1STRIPXFIRST2CheckEdit.Name = "OP1STRIPXFIRST2CheckEdit";
            this.OP1STRIPXFIRST2CheckEdit.Properties.Caption = "";
            this.OP1STRIPXFIRST2CheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.OP1STRIPXFIRST2CheckEdit.Size = new System.Drawing.Size(119, 18);
            this.OP1STRIPXFIRST2CheckEdit.StyleController = this.dataLayoutControl1;
            this.OP1STRIPXFIRST2CheckEdit.TabIndex = 44;
            // 
            // OPOPT1D2CheckEdit
            // 
            this.OPOPT1D2CheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_partoptparam, "OPOPT1D2", true));
            this.OPOPT1D2CheckEdit.Location = new System.Drawing.Point(871, 333);
            this.OPOPT1D2CheckEdit.Name = "OPOPT1D2CheckEdit";
            this.OPOPT1D2CheckEdit.Properties.Caption = "";
            this.OPOPT1D2CheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.OPOPT1D2CheckEdit.Size = new System.Drawing.Size(108, 18);
            this.OPOPT1D2CheckEdit.StyleController = this.dataLayoutControl1;
            this.OPOPT1D2CheckEdit.TabIndex = 45;
            // 
            // OPRCTDEVICE1TextEdit
            // 
            this.OPRCTDEVICE1TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_partoptparam, "OPRCTDEVICE1", true));
            this.OPRCTDEVICE1TextEdit.Location = new System.Drawing.Point(146, 765);
            this.OPRCTDEVICE1TextEdit.Name = "OPRCTDEVICE1TextEdit";
            this.OPRCTDEVICE1TextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.OPRCTDEVICE1TextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.OPRCTDEVICE1TextEdit.Properties.Mask.EditMask = "F";
            this.OPRCTDEVICE1TextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.OPRCTDEVICE1TextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.OPRCTDEVICE1TextEdit.Size = new System.Drawing.Size(831, 20);
            this.OPRCTDEVICE1TextEdit.StyleController = this.dataLayoutControl1;
            this.OPRCTDEVICE1TextEdit.TabIndex = 76;
            // 
            // OPRCTDEVICE2TextEdit
            // 
            this.OPRCTDEVICE2TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_partoptparam, "OPRCTDEVICE2", true));
            this.OPRCTDEVICE2TextEdit.Location = new System.Drawing.Point(146, 813);
            this.OPRCTDEVICE2TextEdit.Name = "OPRCTDEVICE2TextEdit";
            this.OPRCTDEVICE2TextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.OPRCTDEVICE2TextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.OPRCTDEVICE2TextEdit.Properties.Mask.EditMask = "F";
            this.OPRCTDEVICE2TextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.OPRCTDEVICE2TextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.OPRCTDEVICE2TextEdit.Size = new System.Drawing.Size(831, 20);
            this.OPRCTDEVICE2TextEdit.StyleController = this.dataLayoutControl1;
            this.OPRCTDEVICE2TextEdit.TabIndex = 77;
            // 
            // OPRCTDEVICE3TextEdit
            // 
            this.OPRCTDEVICE3TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_partoptparam, "OPRCTDEVICE3", true));
            this.OPRCTDEVICE3TextEdit.Location = new System.Drawing.Point(146, 789);
            this.OPRCTDEVICE3TextEdit.Name = "OPRCTDEVICE3TextEdit";
            this.OPRCTDEVICE3TextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.OPRCTDEVICE3TextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.OPRCTDEVICE3TextEdit.Properties.Mask.EditMask = "F";
            this.OPRCTDEVICE3TextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.OPRCTDEVICE3TextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.OPRCTDEVICE3TextEdit.Size = new System.Drawing.Size(831, 20);
            this.OPRCTDEVICE3TextEdit.StyleController = this.dataLayoutControl1;
            this.OPRCTDEVICE3TextEdit.TabIndex = 78;
            // 
            // OPRCTDEVICE4TextEdit
            // 
            this.OPRCTDEVICE4TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_partoptparam, "OPRCTDEVICE4", true));
            this.OPRCTDEVICE4TextEdit.Location = new System.Drawing.Point(146, 837);
            this.OPRCTDEVICE4TextEdit.Name = "OPRCTDEVICE4TextEdit";
            this.OPRCTDEVICE4TextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.OPRCTDEVICE4TextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.OPRCTDEVICE4TextEdit.Properties.Mask.EditMask = "F";
            this.OPRCTDEVICE4TextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.OPRCTDEVICE4TextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.OPRCTDEVICE4TextEdit.Size = new System.Drawing.Size(831, 20);
            this.OPRCTDEVICE4TextEdit.StyleController = this.dataLayoutControl1;
            this.OPRCTDEVICE4TextEdit.TabIndex = 79;
            // 
            // OPRCTDEVICE5TextEdit
            // 
            this.OPRCTDEVICE5TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_partoptparam, "OPRCTDEVICE5", true));
            this.OPRCTDEVICE5TextEdit.Location = new System.Drawing.Point(146, 861);
            this.OPRCTDEVICE5TextEdit.Name = "OPRCTDEVICE5TextEdit";
            this.OPRCTDEVICE5TextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.OPRCTDEVICE5TextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.OPRCTDEVICE5TextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.OPRCTDEVICE5TextEdit.Properties.Mask.EditMask = "N0";
            this.OPRCTDEVICE5TextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.OPRCTDEVICE5TextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.OPRCTDEVICE5TextEdit.Size = new System.Drawing.Size(831, 20);
            this.OPRCTDEVICE5TextEdit.StyleController = this.dataLayoutControl1;
            this.OPRCTDEVICE5TextEdit.TabIndex = 80;
            // 
            // OPOFFMAXDIMS1TextEdit
            // 
            this.OPOFFMAXDIMS1TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_partoptparam, "OPOFFMAXDIMS1", true));
            this.OPOFFMAXDIMS1TextEdit.Location = new System.Drawing.Point(534, 191);
            this.OPOFFMAXDIMS1TextEdit.Name = "OPOFFMAXDIMS1TextEdit";
            this.OPOFFMAXDIMS1TextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.OPOFFMAXDIMS1TextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.OPOFFMAXDIMS1TextEdit.Properties.Mask.EditMask = "N0";
            this.OPOFFMAXDIMS1TextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.OPOFFMAXDIMS1TextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.OPOFFMAXDIMS1TextEdit.Size = new System.Drawing.Size(139, 20);
            this.OPOFFMAXDIMS1TextEdit.StyleController = this.dataLayoutControl1;
            this.OPOFFMAXDIMS1TextEdit.TabIndex = 81;
            // 
            // OPOFFMAXDIMS2TextEdit
            // 
            this.OPOFFMAXDIMS2TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_partoptparam, "OPOFFMAXDIMS2", true));
            this.OPOFFMAXDIMS2TextEdit.Location = new System.Drawing.Point(687, 191);
            this.OPOFFMAXDIMS2TextEdit.Name = "OPOFFMAXDIMS2TextEdit";
            this.OPOFFMAXDIMS2TextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.OPOFFMAXDIMS2TextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.OPOFFMAXDIMS2TextEdit.Properties.Mask.EditMask = "N0";
            this.OPOFFMAXDIMS2TextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.OPOFFMAXDIMS2TextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.OPOFFMAXDIMS2TextEdit.Size = new System.Drawing.Size(139, 20);
            this.OPOFFMAXDIMS2TextEdit.StyleController = this.dataLayoutControl1;
            this.OPOFFMAXDIMS2TextEdit.TabIndex = 82;
            // 
            // OPOFFDIMS1TextEdit
            // 
            this.OPOFFDIMS1TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_partoptparam, "OPOFFDIMS1", true));
            this.OPOFFDIMS1TextEdit.Location = new System.Drawing.Point(22, 191);
            this.OPOFFDIMS1TextEdit.Name = "OPOFFDIMS1TextEdit";
            this.OPOFFDIMS1TextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.OPOFFDIMS1TextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.OPOFFDIMS1TextEdit.Properties.Mask.EditMask = "N0";
            this.OPOFFDIMS1TextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.OPOFFDIMS1TextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.OPOFFDIMS1TextEdit.Size = new System.Drawing.Size(139, 20);
            this.OPOFFDIMS1TextEdit.StyleController = this.dataLayoutControl1;
            this.OPOFFDIMS1TextEdit.TabIndex = 84;
            // 
            // OPOFFDIMS2TextEdit
            // 
            this.OPOFFDIMS2TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_partoptparam, "OPOFFDIMS2", true));
            this.OPOFFDIMS2TextEdit.Location = new System.Drawing.Point(175, 191);
            this.OPOFFDIMS2TextEdit.Name = "OPOFFDIMS2TextEdit";
            this.OPOFFDIMS2TextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.OPOFFDIMS2TextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.OPOFFDIMS2TextEdit.Properties.Mask.EditMask = "N0";
            this.OPOFFDIMS2TextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.OPOFFDIMS2TextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.OPOFFDIMS2TextEdit.Size = new System.Drawing.Size(139, 20);
            this.OPOFFDIMS2TextEdit.StyleController = this.dataLayoutControl1;
            this.OPOFFDIMS2TextEdit.TabIndex = 85;
            // 
            // OPOFFDIMS3TextEdit
            // 
            this.OPOFFDIMS3TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_partoptparam, "OPOFFDIMS3", true));
            this.OPOFFDIMS3TextEdit.Location = new System.Drawing.Point(328, 191);
            this.OPOFFDIMS3TextEdit.Name = "OPOFFDIMS3TextEdit";
            this.OPOFFDIMS3TextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.OPOFFDIMS3TextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.OPOFFDIMS3TextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.OPOFFDIMS3TextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.OPOFFDIMS3TextEdit.Size = new System.Drawing.Size(139, 20);
            this.OPOFFDIMS3TextEdit.StyleController = this.dataLayoutControl1;
            this.OPOFFDIMS3TextEdit.TabIndex = 86;
            // 
            // OPPLUSVALUE2TextEdit
            // 
            this.OPPLUSVALUE2TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_partoptparam, "OPPLUSVALUE2", true));
            this.OPPLUSVALUE2TextEdit.Location = new System.Drawing.Point(22, 277);
            this.OPPLUSVALUE2TextEdit.Name = "OPPLUSVALUE2TextEdit";
            this.OPPLUSVALUE2TextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.OPPLUSVALUE2TextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.OPPLUSVALUE2TextEdit.Properties.Mask.EditMask = "N0";
            this.OPPLUSVALUE2TextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.OPPLUSVALUE2TextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.OPPLUSVALUE2TextEdit.Size = new System.Drawing.Size(217, 20);
            this.OPPLUSVALUE2TextEdit.StyleController = this.dataLayoutControl1;
            this.OPPLUSVALUE2TextEdit.TabIndex = 87;
            // 
            // OPPLUSVALUE3TextEdit
            // 
            this.OPPLUSVALUE3TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_partoptparam, "OPPLUSVALUE3", true));
            this.OPPLUSVALUE3TextEdit.Location = new System.Drawing.Point(253, 277);
            this.OPPLUSVALUE3TextEdit.Name = "OPPLUSVALUE3TextEdit";
            this.OPPLUSVALUE3TextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.OPPLUSVALUE3TextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.OPPLUSVALUE3TextEdit.Properties.Mask.EditMask = "N0";
            this.OPPLUSVALUE3TextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.OPPLUSVALUE3TextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.OPPLUSVALUE3TextEdit.Size = new System.Drawing.Size(214, 20);
            this.OPPLUSVALUE3TextEdit.StyleController = this.dataLayoutControl1;
            this.OPPLUSVALUE3TextEdit.TabIndex = 88;
            // 
            // OPRCTOFFCUTSCheckEdit
            // 
            this.OPRCTOFFCUTSCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_partoptparam, "OPRCTOFFCUTS", true));
            this.OPRCTOFFCUTSCheckEdit.Location = new System.Drawing.Point(162, 360);
            this.OPRCTOFFCUTSCheckEdit.Name = "OPRCTOFFCUTSCheckEdit";
            this.OPRCTOFFCUTSCheckEdit.Properties.Caption = "";
            this.OPRCTOFFCUTSCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.OPRCTOFFCUTSCheckEdit.Size = new System.Drawing.Size(317, 18);
            this.OPRCTOFFCUTSCheckEdit.StyleController = this.dataLayoutControl1;
            this.OPRCTOFFCUTSCheckEdit.TabIndex = 90;
            // 
            // OPOFFUSEFIRSTCheckEdit
            // 
            this.OPOFFUSEFIRSTCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource_partoptparam, "OPOFFUSEFIRST", true));
            this.OPOFFUSEFIRSTCheckEdit.Location = new System.Drawing.Point(664, 227);
            this.OPOFFUSEFIRSTCheckEdit.Name = "OPOFFUSEFIRSTCheckEdit";
            this.OPOFFUSEFIRSTCheckEdit.Properties.Caption = "";
            this.OPOFFUSEFIRSTCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.OPOFFUSEFIRSTCheckEdit.Size = new System.Drawing.Size(327, 18);
            this.OPOFFUSEFIRSTCheckEdit.StyleController = this.dataLayoutControl1;
            this.OPOFFUSEFIRSTCheckEdit.TabIndex = 91;
        }
        #endregion
    }
}
