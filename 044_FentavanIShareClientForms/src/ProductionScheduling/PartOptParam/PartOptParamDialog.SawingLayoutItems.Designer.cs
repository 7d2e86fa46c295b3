namespace Fentavan.iShare.Client.Forms.ProductionScheduling.PartOptParam
{
    public partial class PartOptParamDialog
    {
        private void InitializeComponentPart4()
        {
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.tabReSawing)).Size = new System.Drawing.Size(985, 439);
            this.ItemForOPRCTROUTER4.Control = this.OPRCTROUTER4TextEdit;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPRCTROUTER4)).Location = new System.Drawing.Point(0, 41);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPRCTROUTER4)).Name = "ItemForOPRCTROUTER4";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPRCTROUTER4)).Size = new System.Drawing.Size(328, 41);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPRCTROUTER4)).Text = "OPRCTROUTER4";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPRCTROUTER4)).TextLocation = DevExpress.Utils.Locations.Top;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPRCTROUTER4)).TextSize = new System.Drawing.Size(139, 14);
            this.ItemForOPRCTDEVICE2.Control = this.textEdit5;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPRCTDEVICE2)).Location = new System.Drawing.Point(0, 123);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPRCTDEVICE2)).Name = "ItemForOPRCTDEVICE2";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPRCTDEVICE2)).Size = new System.Drawing.Size(328, 316);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPRCTDEVICE2)).Text = "OPRCTDEVICE2";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPRCTDEVICE2)).TextLocation = DevExpress.Utils.Locations.Top;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPRCTDEVICE2)).TextSize = new System.Drawing.Size(139, 14);
            this.ItemForOPRCTMETHOD.Control = this.OPRCTMETHODLookUpEdit;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPRCTMETHOD)).Location = new System.Drawing.Point(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPRCTMETHOD)).Name = "ItemForOPRCTMETHOD";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPRCTMETHOD)).Size = new System.Drawing.Size(328, 41);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPRCTMETHOD)).Text = "OPRCTMETHOD";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPRCTMETHOD)).TextLocation = DevExpress.Utils.Locations.Top;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPRCTMETHOD)).TextSize = new System.Drawing.Size(139, 14);
            this.ItemForOPRCTROUTER1.Control = this.OPRCTROUTER1TextEdit;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPRCTROUTER1)).Location = new System.Drawing.Point(338, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPRCTROUTER1)).Name = "ItemForOPRCTROUTER1";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPRCTROUTER1)).Size = new System.Drawing.Size(322, 41);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPRCTROUTER1)).Text = "OPRCTROUTER1";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPRCTROUTER1)).TextLocation = DevExpress.Utils.Locations.Top;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPRCTROUTER1)).TextSize = new System.Drawing.Size(139, 14);
            this.ItemForOPRCTROUTER2.Control = this.OPRCTROUTER2TextEdit;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPRCTROUTER2)).Location = new System.Drawing.Point(670, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPRCTROUTER2)).Name = "ItemForOPRCTROUTER2";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPRCTROUTER2)).Size = new System.Drawing.Size(315, 41);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPRCTROUTER2)).Text = "OPRCTROUTER2";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPRCTROUTER2)).TextLocation = DevExpress.Utils.Locations.Top;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPRCTROUTER2)).TextSize = new System.Drawing.Size(139, 14);
            this.ItemForOPRCTROUTER5.Control = this.OPRCTROUTER5TextEdit;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPRCTROUTER5)).Location = new System.Drawing.Point(338, 41);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPRCTROUTER5)).Name = "ItemForOPRCTROUTER5";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPRCTROUTER5)).Size = new System.Drawing.Size(322, 41);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPRCTROUTER5)).Text = "OPRCTROUTER5";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPRCTROUTER5)).TextLocation = DevExpress.Utils.Locations.Top;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPRCTROUTER5)).TextSize = new System.Drawing.Size(139, 14);
            this.ItemForOPRCTROUTER6.Control = this.OPRCTROUTER6TextEdit;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPRCTROUTER6)).Location = new System.Drawing.Point(670, 41);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPRCTROUTER6)).Name = "ItemForOPRCTROUTER6";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPRCTROUTER6)).Size = new System.Drawing.Size(315, 41);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPRCTROUTER6)).Text = "OPRCTROUTER6";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPRCTROUTER6)).TextLocation = DevExpress.Utils.Locations.Top;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPRCTROUTER6)).TextSize = new System.Drawing.Size(139, 14);
            this.ItemForOPRCTDEVICE3.Control = this.textEdit6;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPRCTDEVICE3)).Location = new System.Drawing.Point(338, 82);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPRCTDEVICE3)).Name = "ItemForOPRCTDEVICE3";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPRCTDEVICE3)).Size = new System.Drawing.Size(322, 41);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPRCTDEVICE3)).Text = "OPRCTDEVICE3";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPRCTDEVICE3)).TextLocation = DevExpress.Utils.Locations.Top;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPRCTDEVICE3)).TextSize = new System.Drawing.Size(139, 14);
            this.ItemForOPRCTDEVICE4.Control = this.textEdit7;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPRCTDEVICE4)).Location = new System.Drawing.Point(670, 82);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPRCTDEVICE4)).Name = "ItemForOPRCTDEVICE4";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPRCTDEVICE4)).Size = new System.Drawing.Size(315, 41);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPRCTDEVICE4)).Text = "OPRCTDEVICE4";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPRCTDEVICE4)).TextLocation = DevExpress.Utils.Locations.Top;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPRCTDEVICE4)).TextSize = new System.Drawing.Size(139, 14);
            this.ItemForOPRCTROUTER3.Control = this.OPRCTROUTER3TextEdit;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPRCTROUTER3)).Location = new System.Drawing.Point(0, 82);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPRCTROUTER3)).Name = "ItemForOPRCTROUTER3";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPRCTROUTER3)).Size = new System.Drawing.Size(328, 41);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPRCTROUTER3)).Text = "OPRCTROUTER3";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPRCTROUTER3)).TextLocation = DevExpress.Utils.Locations.Top;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPRCTROUTER3)).TextSize = new System.Drawing.Size(139, 14);
            this.ItemForOPRCTDEVICE5.Control = this.OPRCTDEVICE5LookUpEdit;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPRCTDEVICE5)).Location = new System.Drawing.Point(338, 123);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPRCTDEVICE5)).Name = "ItemForOPRCTDEVICE5";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPRCTDEVICE5)).Size = new System.Drawing.Size(322, 316);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPRCTDEVICE5)).Text = "OPRCTDEVICE5";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPRCTDEVICE5)).TextLocation = DevExpress.Utils.Locations.Top;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPRCTDEVICE5)).TextSize = new System.Drawing.Size(139, 14);
            this.ItemForOPRCTDEVICE1.Control = this.OPTextEdit;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPRCTDEVICE1)).Location = new System.Drawing.Point(670, 123);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPRCTDEVICE1)).Name = "ItemForOPRCTDEVICE1";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPRCTDEVICE1)).Size = new System.Drawing.Size(315, 316);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPRCTDEVICE1)).Text = "OPRCTDEVICE1";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPRCTDEVICE1)).TextLocation = DevExpress.Utils.Locations.Top;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPRCTDEVICE1)).TextSize = new System.Drawing.Size(139, 14);
            ((DevExpress.XtraLayout.LayoutControlItem)(this.emptySpaceItem34)).AllowHotTrack = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem34)).Location = new System.Drawing.Point(328, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem34)).Name = "emptySpaceItem34";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem34)).Size = new System.Drawing.Size(10, 439);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem34)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.LayoutControlItem)(this.emptySpaceItem35)).AllowHotTrack = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem35)).Location = new System.Drawing.Point(660, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem35)).Name = "emptySpaceItem35";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem35)).Size = new System.Drawing.Size(10, 439);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem35)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.Utils.BaseItemCollection)(this.tabFlushSetting.Items)).AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForOPEXTENDTIME1,
            this.KerfWidthGroup,
            this.OPCROSSTRIMGroup,
            this.OPRIPTRIMGroup,
            this.OPVRIPTRIMGroup,
            this.emptySpaceItem6,
            this.ItemForOPRETRIM,
            this.emptySpaceItem33});
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.tabFlushSetting)).Location = new System.Drawing.Point(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.tabFlushSetting)).Name = "tabFlushSetting";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.tabFlushSetting)).Size = new System.Drawing.Size(985, 439);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.tabFlushSetting)).Text = "FlushSetting";
            this.ItemForOPEXTENDTIME1.Control = this.OPEXTENDTIME1LookUpEdit;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPEXTENDTIME1)).Location = new System.Drawing.Point(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPEXTENDTIME1)).Name = "ItemForOPEXTENDTIME1";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPEXTENDTIME1)).OptionsToolTip.ToolTip = "优化类型";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPEXTENDTIME1)).Size = new System.Drawing.Size(219, 41);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPEXTENDTIME1)).Text = "OPEXTENDTIME1";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPEXTENDTIME1)).TextLocation = DevExpress.Utils.Locations.Top;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPEXTENDTIME1)).TextSize = new System.Drawing.Size(139, 14);
            ((DevExpress.XtraLayout.Utils.BaseItemCollection)(this.KerfWidthGroup.Items)).AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForOPKERF1,
            this.ItemForOPKERF2,
            this.emptySpaceItem15});
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.KerfWidthGroup)).Location = new System.Drawing.Point(0, 41);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.KerfWidthGroup)).Name = "KerfWidthGroup";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.KerfWidthGroup)).Size = new System.Drawing.Size(474, 86);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.KerfWidthGroup)).Text = "KerfWidth";
            this.ItemForOPKERF1.Control = this.OPKERF1TextEdit;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPKERF1)).Location = new System.Drawing.Point(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPKERF1)).Name = "ItemForOPKERF1";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPKERF1)).OptionsToolTip.ToolTip = "锯路宽度纵锯";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPKERF1)).Size = new System.Drawing.Size(206, 41);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPKERF1)).Text = "OPKERF1";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPKERF1)).TextLocation = DevExpress.Utils.Locations.Top;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPKERF1)).TextSize = new System.Drawing.Size(139, 14);
            this.ItemForOPKERF2.Control = this.OPKERF2TextEdit;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPKERF2)).Location = new System.Drawing.Point(216, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPKERF2)).Name = "ItemForOPKERF2";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPKERF2)).OptionsToolTip.ToolTip = "锯路宽度横向锯切";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPKERF2)).Size = new System.Drawing.Size(234, 41);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPKERF2)).Text = "OPKERF2";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPKERF2)).TextLocation = DevExpress.Utils.Locations.Top;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPKERF2)).TextSize = new System.Drawing.Size(139, 14);
            ((DevExpress.XtraLayout.LayoutControlItem)(this.emptySpaceItem15)).AllowHotTrack = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem15)).Location = new System.Drawing.Point(206, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem15)).Name = "emptySpaceItem15";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem15)).Size = new System.Drawing.Size(10, 41);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem15)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.Utils.BaseItemCollection)(this.OPCROSSTRIMGroup.Items)).AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForOPCROSSTRIM1,
            this.ItemForOPCROSSTRIM2,
            this.emptySpaceItem32});
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.OPCROSSTRIMGroup)).Location = new System.Drawing.Point(0, 127);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.OPCROSSTRIMGroup)).Name = "OPCROSSTRIMGroup";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.OPCROSSTRIMGroup)).Size = new System.Drawing.Size(474, 312);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.OPCROSSTRIMGroup)).Text = "OPCROSSTRIM";
            this.ItemForOPCROSSTRIM1.Control = this.OPCROSSTRIM1TextEdit;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPCROSSTRIM1)).Location = new System.Drawing.Point(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPCROSSTRIM1)).Name = "ItemForOPCROSSTRIM1";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPCROSSTRIM1)).OptionsToolTip.ToolTip = "最小的横向齐边量，包括锯路前面";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPCROSSTRIM1)).Size = new System.Drawing.Size(207, 267);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPCROSSTRIM1)).Text = "OPCROSSTRIM1";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPCROSSTRIM1)).TextLocation = DevExpress.Utils.Locations.Top;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPCROSSTRIM1)).TextSize = new System.Drawing.Size(139, 14);
            this.ItemForOPCROSSTRIM2.Control = this.OPCROSSTRIM2TextEdit;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPCROSSTRIM2)).Location = new System.Drawing.Point(217, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPCROSSTRIM2)).Name = "ItemForOPCROSSTRIM2";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPCROSSTRIM2)).OptionsToolTip.ToolTip = "最小的横向齐边量，包括锯路后部";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPCROSSTRIM2)).Size = new System.Drawing.Size(233, 267);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPCROSSTRIM2)).Text = "OPCROSSTRIM2";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPCROSSTRIM2)).TextLocation = DevExpress.Utils.Locations.Top;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPCROSSTRIM2)).TextSize = new System.Drawing.Size(139, 14);
            ((DevExpress.XtraLayout.LayoutControlItem)(this.emptySpaceItem32)).AllowHotTrack = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem32)).Location = new System.Drawing.Point(207, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem32)).Name = "emptySpaceItem32";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem32)).Size = new System.Drawing.Size(10, 267);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem32)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.Utils.BaseItemCollection)(this.OPRIPTRIMGroup.Items)).AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForOPRIPTRIM2,
            this.ItemForOPRIPTRIM1,
            this.emptySpaceItem16});
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.OPRIPTRIMGroup)).Location = new System.Drawing.Point(484, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.OPRIPTRIMGroup)).Name = "OPRIPTRIMGroup";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.OPRIPTRIMGroup)).Size = new System.Drawing.Size(501, 86);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.OPRIPTRIMGroup)).Text = "OPRIPTRIM";
            this.ItemForOPRIPTRIM2.Control = this.OPRIPTRIM2TextEdit;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPRIPTRIM2)).Location = new System.Drawing.Point(231, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPRIPTRIM2)).Name = "ItemForOPRIPTRIM2";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPRIPTRIM2)).OptionsToolTip.ToolTip = "最小的长向齐边量，包括锯路后部";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPRIPTRIM2)).Size = new System.Drawing.Size(246, 41);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPRIPTRIM2)).Text = "OPRIPTRIM2";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPRIPTRIM2)).TextLocation = DevExpress.Utils.Locations.Top;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPRIPTRIM2)).TextSize = new System.Drawing.Size(139, 14);
            this.ItemForOPRIPTRIM1.Control = this.OPRIPTRIM1TextEdit;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPRIPTRIM1)).Location = new System.Drawing.Point(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPRIPTRIM1)).Name = "ItemForOPRIPTRIM1";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPRIPTRIM1)).OptionsToolTip.ToolTip = "最小的长向齐边量，包括锯路前面";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPRIPTRIM1)).Size = new System.Drawing.Size(221, 41);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPRIPTRIM1)).Text = "OPRIPTRIM1";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPRIPTRIM1)).TextLocation = DevExpress.Utils.Locations.Top;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPRIPTRIM1)).TextSize = new System.Drawing.Size(139, 14);
            ((DevExpress.XtraLayout.LayoutControlItem)(this.emptySpaceItem16)).AllowHotTrack = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem16)).Location = new System.Drawing.Point(221, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem16)).Name = "emptySpaceItem16";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem16)).Size = new System.Drawing.Size(10, 41);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem16)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.OPVRIPTRIMGroup)).CustomizationFormText = "OPVRIPTRIM";
            ((DevExpress.XtraLayout.Utils.BaseItemCollection)(this.OPVRIPTRIMGroup.Items)).AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForOPVRIPTRIM1,
            this.ItemForOPVRIPTRIM2,
            this.ItemForOPVCROSSTRIM1,
            this.ItemForOPVCROSSTRIM2,
            this.ItemForOPVRIPTRIM3,
            this.ItemForOPVCROSSTRIM3,
            this.emptySpaceItem17,
            this.emptySpaceItem18,
            this.simpleSeparator3,
            this.simpleSeparator4});
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.OPVRIPTRIMGroup)).Location = new System.Drawing.Point(484, 86);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.OPVRIPTRIMGroup)).Name = "OPVRIPTRIMGroup";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.OPVRIPTRIMGroup)).Size = new System.Drawing.Size(501, 353);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.OPVRIPTRIMGroup)).Text = "OPTRIM";
            this.ItemForOPVRIPTRIM1.Control = this.OPVRIPTRIM1CheckEdit;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPVRIPTRIM1)).Location = new System.Drawing.Point(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPVRIPTRIM1)).Name = "ItemForOPVRIPTRIM1";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPVRIPTRIM1)).Size = new System.Drawing.Size(477, 22);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPVRIPTRIM1)).Text = "OPVRIPTRIM1";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPVRIPTRIM1)).TextSize = new System.Drawing.Size(139, 14);
            this.ItemForOPVRIPTRIM2.Control = this.OPVRIPTRIM2TextEdit;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPVRIPTRIM2)).Location = new System.Drawing.Point(0, 23);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPVRIPTRIM2)).Name = "ItemForOPVRIPTRIM2";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPVRIPTRIM2)).Size = new System.Drawing.Size(221, 41);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPVRIPTRIM2)).Text = "OPVRIPTRIM2";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPVRIPTRIM2)).TextLocation = DevExpress.Utils.Locations.Top;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPVRIPTRIM2)).TextSize = new System.Drawing.Size(139, 14);
            this.ItemForOPVCROSSTRIM1.Control = this.OPVCROSSTRIM1CheckEdit;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPVCROSSTRIM1)).Location = new System.Drawing.Point(0, 64);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPVCROSSTRIM1)).Name = "ItemForOPVCROSSTRIM1";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPVCROSSTRIM1)).Size = new System.Drawing.Size(477, 22);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPVCROSSTRIM1)).Text = "OPVCROSSTRIM1";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPVCROSSTRIM1)).TextSize = new System.Drawing.Size(139, 14);
            this.ItemForOPVCROSSTRIM2.Control = this.OPVCROSSTRIM2TextEdit;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPVCROSSTRIM2)).Location = new System.Drawing.Point(0, 87);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPVCROSSTRIM2)).Name = "ItemForOPVCROSSTRIM2";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPVCROSSTRIM2)).Size = new System.Drawing.Size(221, 221);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPVCROSSTRIM2)).Text = "OPVCROSSTRIM2";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPVCROSSTRIM2)).TextLocation = DevExpress.Utils.Locations.Top;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPVCROSSTRIM2)).TextSize = new System.Drawing.Size(139, 14);
            this.ItemForOPVRIPTRIM3.Control = this.OPVRIPTRIM3TextEdit;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPVRIPTRIM3)).Location = new System.Drawing.Point(231, 23);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPVRIPTRIM3)).Name = "ItemForOPVRIPTRIM3";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPVRIPTRIM3)).Size = new System.Drawing.Size(246, 41);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPVRIPTRIM3)).Text = "OPVRIPTRIM3";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPVRIPTRIM3)).TextLocation = DevExpress.Utils.Locations.Top;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPVRIPTRIM3)).TextSize = new System.Drawing.Size(139, 14);
            this.ItemForOPVCROSSTRIM3.Control = this.OPVCROSSTRIM3TextEdit;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPVCROSSTRIM3)).Location = new System.Drawing.Point(231, 87);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPVCROSSTRIM3)).Name = "ItemForOPVCROSSTRIM3";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPVCROSSTRIM3)).Size = new System.Drawing.Size(246, 221);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPVCROSSTRIM3)).Text = "OPVCROSSTRIM3";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPVCROSSTRIM3)).TextLocation = DevExpress.Utils.Locations.Top;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPVCROSSTRIM3)).TextSize = new System.Drawing.Size(139, 14);
            ((DevExpress.XtraLayout.LayoutControlItem)(this.emptySpaceItem17)).AllowHotTrack = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem17)).Location = new System.Drawing.Point(221, 23);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem17)).Name = "emptySpaceItem17";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem17)).Size = new System.Drawing.Size(10, 41);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem17)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.LayoutControlItem)(this.emptySpaceItem18)).AllowHotTrack = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem18)).Location = new System.Drawing.Point(221, 87);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem18)).Name = "emptySpaceItem18";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem18)).Size = new System.Drawing.Size(10, 221);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem18)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.LayoutControlItem)(this.simpleSeparator3)).AllowHotTrack = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.simpleSeparator3)).Location = new System.Drawing.Point(0, 22);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.simpleSeparator3)).Name = "simpleSeparator3";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.simpleSeparator3)).Size = new System.Drawing.Size(477, 1);
            ((DevExpress.XtraLayout.LayoutControlItem)(this.simpleSeparator4)).AllowHotTrack = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.simpleSeparator4)).Location = new System.Drawing.Point(0, 86);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.simpleSeparator4)).Name = "simpleSeparator4";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.simpleSeparator4)).Size = new System.Drawing.Size(477, 1);
            ((DevExpress.XtraLayout.LayoutControlItem)(this.emptySpaceItem6)).AllowHotTrack = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem6)).Location = new System.Drawing.Point(474, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem6)).Name = "emptySpaceItem6";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem6)).Size = new System.Drawing.Size(10, 439);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem6)).TextSize = new System.Drawing.Size(0, 0);
            this.ItemForOPRETRIM.Control = this.OPRETRIMTextEdit;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPRETRIM)).Location = new System.Drawing.Point(229, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPRETRIM)).Name = "ItemForOPRETRIM";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPRETRIM)).OptionsToolTip.ToolTip = "截头锯切之后的还要齐边的量，包括锯路";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPRETRIM)).Size = new System.Drawing.Size(245, 41);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPRETRIM)).Text = "OPRETRIM";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPRETRIM)).TextLocation = DevExpress.Utils.Locations.Top;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPRETRIM)).TextSize = new System.Drawing.Size(139, 14);
            ((DevExpress.XtraLayout.LayoutControlItem)(this.emptySpaceItem33)).AllowHotTrack = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem33)).Location = new System.Drawing.Point(219, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem33)).Name = "emptySpaceItem33";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem33)).Size = new System.Drawing.Size(10, 41);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem33)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.Utils.BaseItemCollection)(this.tabRestrict.Items)).AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.SetSawingLimitsGroup,
            this.ItemForOPMAXPNPERPT1,
            this.OPMAXSTACKSGroup,
            this.ItemForOPMAXSTACKS2,
            this.OPMAXSTRIPSGroup,
            this.emptySpaceItem12,
            this.emptySpaceItem21,
            this.emptySpaceItem22,
            this.emptySpaceItem30,
            this.emptySpaceItem31});
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.tabRestrict)).Location = new System.Drawing.Point(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.tabRestrict)).Name = "tabRestrict";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.tabRestrict)).Size = new System.Drawing.Size(985, 439);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.tabRestrict)).Text = "Restrict";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.SetSawingLimitsGroup)).CustomizationFormText = "OPKERF";
            ((DevExpress.XtraLayout.Utils.BaseItemCollection)(this.SetSawingLimitsGroup.Items)).AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForOPMAXINSTRIP1,
            this.ItemForOPMAXINSTRIP2,
            this.emptySpaceItem7});
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.SetSawingLimitsGroup)).Location = new System.Drawing.Point(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.SetSawingLimitsGroup)).Name = "SetSawingLimitsGroup";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.SetSawingLimitsGroup)).Size = new System.Drawing.Size(479, 86);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.SetSawingLimitsGroup)).Text = "SetSawingLimits";
            this.ItemForOPMAXINSTRIP1.Control = this.OPMAXINSTRIP1TextEdit;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPMAXINSTRIP1)).Location = new System.Drawing.Point(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPMAXINSTRIP1)).Name = "ItemForOPMAXINSTRIP1";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPMAXINSTRIP1)).Size = new System.Drawing.Size(219, 41);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPMAXINSTRIP1)).Text = "OPMAXINSTRIP1";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPMAXINSTRIP1)).TextLocation = DevExpress.Utils.Locations.Top;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPMAXINSTRIP1)).TextSize = new System.Drawing.Size(139, 14);
            this.ItemForOPMAXINSTRIP2.Control = this.OPMAXINSTRIP2TextEdit;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPMAXINSTRIP2)).Location = new System.Drawing.Point(229, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPMAXINSTRIP2)).Name = "ItemForOPMAXINSTRIP2";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPMAXINSTRIP2)).Size = new System.Drawing.Size(226, 41);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPMAXINSTRIP2)).Text = "OPMAXINSTRIP2";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPMAXINSTRIP2)).TextLocation = DevExpress.Utils.Locations.Top;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPMAXINSTRIP2)).TextSize = new System.Drawing.Size(139, 14);
            ((DevExpress.XtraLayout.LayoutControlItem)(this.emptySpaceItem7)).AllowHotTrack = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem7)).Location = new System.Drawing.Point(219, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem7)).Name = "emptySpaceItem7";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem7)).Size = new System.Drawing.Size(10, 41);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem7)).TextSize = new System.Drawing.Size(0, 0);
            this.ItemForOPMAXPNPERPT1.Control = this.OPMAXPNPERPT1TextEdit;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPMAXPNPERPT1)).Location = new System.Drawing.Point(10, 86);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPMAXPNPERPT1)).Name = "ItemForOPMAXPNPERPT1";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPMAXPNPERPT1)).Size = new System.Drawing.Size(469, 41);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPMAXPNPERPT1)).Text = "OPMAXPNPERPT1";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPMAXPNPERPT1)).TextLocation = DevExpress.Utils.Locations.Top;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPMAXPNPERPT1)).TextSize = new System.Drawing.Size(139, 14);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.OPMAXSTACKSGroup)).CustomizationFormText = "OPKERF";
            ((DevExpress.XtraLayout.LayoutGroup)(this.OPMAXSTACKSGroup)).GroupStyle = DevExpress.Utils.GroupStyle.Light;
            ((DevExpress.XtraLayout.Utils.BaseItemCollection)(this.OPMAXSTACKSGroup.Items)).AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForOPMAXSTACKS1,
            this.ItemForOPOVRBDLOADING,
            this.ItemForOPMAXSTACKS3,
            this.emptySpaceItem9,
            this.simpleSeparator22,
            this.emptySpaceItem36});
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.OPMAXSTACKSGroup)).Location = new System.Drawing.Point(0, 127);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.OPMAXSTACKSGroup)).Name = "OPMAXSTACKSGroup";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.OPMAXSTACKSGroup)).Size = new System.Drawing.Size(985, 109);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.OPMAXSTACKSGroup)).Text = "OPMAXSTACKS";
            this.ItemForOPMAXSTACKS1.Control = this.OPMAXSTACKS1TextEdit;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPMAXSTACKS1)).Location = new System.Drawing.Point(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPMAXSTACKS1)).Name = "ItemForOPMAXSTACKS1";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPMAXSTACKS1)).Size = new System.Drawing.Size(469, 41);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPMAXSTACKS1)).Text = "OPMAXSTACKS1";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPMAXSTACKS1)).TextLocation = DevExpress.Utils.Locations.Top;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPMAXSTACKS1)).TextSize = new System.Drawing.Size(139, 14);
            this.ItemForOPOVRBDLOADING.Control = this.OPOVRBDLOADINGCheckEdit;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPOVRBDLOADING)).Location = new System.Drawing.Point(0, 41);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPOVRBDLOADING)).Name = "ItemForOPOVRBDLOADING";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPOVRBDLOADING)).Size = new System.Drawing.Size(469, 22);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPOVRBDLOADING)).Text = "OPOVRBDLOADING";
            this.ItemForOPOVRBDLOADING.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPOVRBDLOADING)).TextSize = new System.Drawing.Size(269, 14);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPOVRBDLOADING)).TextToControlDistance = 5;
            this.ItemForOPMAXSTACKS3.Control = this.OPMAXSTACKS3TextEdit;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPMAXSTACKS3)).Location = new System.Drawing.Point(479, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPMAXSTACKS3)).Name = "ItemForOPMAXSTACKS3";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPMAXSTACKS3)).Size = new System.Drawing.Size(482, 41);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPMAXSTACKS3)).Text = "OPMAXSTACKS3";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPMAXSTACKS3)).TextLocation = DevExpress.Utils.Locations.Top;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPMAXSTACKS3)).TextSize = new System.Drawing.Size(139, 14);
            ((DevExpress.XtraLayout.LayoutControlItem)(this.emptySpaceItem9)).AllowHotTrack = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem9)).Location = new System.Drawing.Point(469, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem9)).Name = "emptySpaceItem9";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem9)).Size = new System.Drawing.Size(10, 41);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem9)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.LayoutControlItem)(this.simpleSeparator22)).AllowHotTrack = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.simpleSeparator22)).Location = new System.Drawing.Point(0, 63);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.simpleSeparator22)).Name = "simpleSeparator22";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.simpleSeparator22)).Size = new System.Drawing.Size(961, 1);
            ((DevExpress.XtraLayout.LayoutControlItem)(this.emptySpaceItem36)).AllowHotTrack = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem36)).Location = new System.Drawing.Point(469, 41);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem36)).Name = "emptySpaceItem36";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem36)).Size = new System.Drawing.Size(492, 22);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem36)).TextSize = new System.Drawing.Size(0, 0);
            this.ItemForOPMAXSTACKS2.Control = this.OPMAXSTACKS2TextEdit;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPMAXSTACKS2)).Location = new System.Drawing.Point(10, 236);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPMAXSTACKS2)).Name = "ItemForOPMAXSTACKS2";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPMAXSTACKS2)).Size = new System.Drawing.Size(469, 203);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPMAXSTACKS2)).Text = "OPMAXSTACKS2";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPMAXSTACKS2)).TextLocation = DevExpress.Utils.Locations.Top;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPMAXSTACKS2)).TextSize = new System.Drawing.Size(139, 14);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.OPMAXSTRIPSGroup)).CustomizationFormText = "OPKERF";
            ((DevExpress.XtraLayout.Utils.BaseItemCollection)(this.OPMAXSTRIPSGroup.Items)).AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForOPMAXSTRIPS1,
            this.ItemForOPMAXSTRIPS2,
            this.emptySpaceItem8});
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.OPMAXSTRIPSGroup)).Location = new System.Drawing.Point(489, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.OPMAXSTRIPSGroup)).Name = "OPMAXSTRIPSGroup";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.OPMAXSTRIPSGroup)).Size = new System.Drawing.Size(496, 86);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.OPMAXSTRIPSGroup)).Text = "OPMAXSTRIPS";
            this.ItemForOPMAXSTRIPS1.Control = this.OPMAXSTRIPS1TextEdit;
            this.ItemForOPMAXSTRIPS1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPMAXSTRIPS1)).CustomizationFormText = "OPMAXSTRIPS1";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPMAXSTRIPS1)).Location = new System.Drawing.Point(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPMAXSTRIPS1)).Name = "ItemForOPMAXSTRIPS1";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPMAXSTRIPS1)).Size = new System.Drawing.Size(224, 41);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPMAXSTRIPS1)).Text = "OPMAXSTRIPS1";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPMAXSTRIPS1)).TextLocation = DevExpress.Utils.Locations.Top;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPMAXSTRIPS1)).TextSize = new System.Drawing.Size(139, 14);
            this.ItemForOPMAXSTRIPS2.Control = this.OPMAXSTRIPS2TextEdit;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPMAXSTRIPS2)).Location = new System.Drawing.Point(234, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPMAXSTRIPS2)).Name = "ItemForOPMAXSTRIPS2";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPMAXSTRIPS2)).Size = new System.Drawing.Size(238, 41);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPMAXSTRIPS2)).Text = "OPMAXSTRIPS2";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPMAXSTRIPS2)).TextLocation = DevExpress.Utils.Locations.Top;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPMAXSTRIPS2)).TextSize = new System.Drawing.Size(139, 14);
            ((DevExpress.XtraLayout.LayoutControlItem)(this.emptySpaceItem8)).AllowHotTrack = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem8)).Location = new System.Drawing.Point(224, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem8)).Name = "emptySpaceItem8";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem8)).Size = new System.Drawing.Size(10, 41);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem8)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.LayoutControlItem)(this.emptySpaceItem12)).AllowHotTrack = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem12)).Location = new System.Drawing.Point(479, 236);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem12)).Name = "emptySpaceItem12";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem12)).Size = new System.Drawing.Size(506, 203);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem12)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.LayoutControlItem)(this.emptySpaceItem21)).AllowHotTrack = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem21)).Location = new System.Drawing.Point(479, 86);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem21)).Name = "emptySpaceItem21";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem21)).Size = new System.Drawing.Size(506, 41);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem21)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.LayoutControlItem)(this.emptySpaceItem22)).AllowHotTrack = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem22)).Location = new System.Drawing.Point(0, 86);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem22)).Name = "emptySpaceItem22";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem22)).Size = new System.Drawing.Size(10, 41);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem22)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.LayoutControlItem)(this.emptySpaceItem30)).AllowHotTrack = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem30)).Location = new System.Drawing.Point(479, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem30)).Name = "emptySpaceItem30";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem30)).Size = new System.Drawing.Size(10, 86);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem30)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.LayoutControlItem)(this.emptySpaceItem31)).AllowHotTrack = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem31)).Location = new System.Drawing.Point(0, 236);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem31)).Name = "emptySpaceItem31";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem31)).Size = new System.Drawing.Size(10, 203);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem31)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.Utils.BaseItemCollection)(this.tabSawingRules.Items)).AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ReSawingGroup,
            this.OPPRIORITYGroup,
            this.ItemForOPROTATE,
            this.OP1STRIPXFIRSTGroup,
            this.OPDUPGroup,
            this.OPOPT1Group,
            this.emptySpaceItem4,
            this.emptySpaceItem5,
            this.emptySpaceItem3,
            this.emptySpaceItem27});
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.tabSawingRules)).Location = new System.Drawing.Point(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.tabSawingRules)).Name = "tabSawingRules";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.tabSawingRules)).Size = new System.Drawing.Size(985, 439);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.tabSawingRules)).Text = "SawingRules";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ReSawingGroup)).CustomizationFormText = "OPKERF";
            ((DevExpress.XtraLayout.Utils.BaseItemCollection)(this.ReSawingGroup.Items)).AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForOPPTNTYPES1,
            this.ItemForOPMAXPNPERPT2,
            this.ItemForOPPTNTYPES3,
            this.ItemForOPPTNTYPES2,
            this.emptySpaceItem10,
            this.emptySpaceItem11,
            this.ItemForOPROTPNINHEAD,
            this.ItemForOPVERTHEADSTRIP,
            this.simpleSeparator14,
            this.simpleSeparator15,
            this.simpleSeparator16});
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ReSawingGroup)).Location = new System.Drawing.Point(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ReSawingGroup)).Name = "ReSawingGroup";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ReSawingGroup)).Size = new System.Drawing.Size(704, 109);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ReSawingGroup)).Text = "ReSawing";
            this.ItemForOPPTNTYPES1.Control = this.OPPTNTYPES1TextEdit;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPPTNTYPES1)).Location = new System.Drawing.Point(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPPTNTYPES1)).Name = "ItemForOPPTNTYPES1";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPPTNTYPES1)).OptionsToolTip.ToolTip = "再分锯切 主体";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPPTNTYPES1)).Size = new System.Drawing.Size(221, 41);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPPTNTYPES1)).Text = "OPPTNTYPES1";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPPTNTYPES1)).TextLocation = DevExpress.Utils.Locations.Top;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPPTNTYPES1)).TextSize = new System.Drawing.Size(139, 14);
            this.ItemForOPMAXPNPERPT2.Control = this.OPMAXPNPERPT2CheckEdit;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPMAXPNPERPT2)).Location = new System.Drawing.Point(0, 41);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPMAXPNPERPT2)).Name = "ItemForOPMAXPNPERPT2";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPMAXPNPERPT2)).Size = new System.Drawing.Size(221, 22);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPMAXPNPERPT2)).Text = "OPMAXPNPERPT2";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPMAXPNPERPT2)).TextSize = new System.Drawing.Size(139, 14);
            this.ItemForOPPTNTYPES3.Control = this.OPPTNTYPES3TextEdit;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPPTNTYPES3)).Location = new System.Drawing.Point(231, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPPTNTYPES3)).Name = "ItemForOPPTNTYPES3";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPPTNTYPES3)).OptionsToolTip.ToolTip = "再分锯切 截头";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPPTNTYPES3)).Size = new System.Drawing.Size(191, 41);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPPTNTYPES3)).Text = "OPPTNTYPES3";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPPTNTYPES3)).TextLocation = DevExpress.Utils.Locations.Top;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPPTNTYPES3)).TextSize = new System.Drawing.Size(139, 14);
            this.ItemForOPPTNTYPES2.Control = this.OPPTNTYPES2TextEdit;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPPTNTYPES2)).Location = new System.Drawing.Point(432, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPPTNTYPES2)).Name = "ItemForOPPTNTYPES2";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPPTNTYPES2)).OptionsToolTip.ToolTip = "再分锯切 截头锯切数量";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPPTNTYPES2)).Size = new System.Drawing.Size(248, 41);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPPTNTYPES2)).Text = "OPPTNTYPES2";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPPTNTYPES2)).TextLocation = DevExpress.Utils.Locations.Top;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPPTNTYPES2)).TextSize = new System.Drawing.Size(139, 14);
            ((DevExpress.XtraLayout.LayoutControlItem)(this.emptySpaceItem10)).AllowHotTrack = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem10)).Location = new System.Drawing.Point(221, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem10)).Name = "emptySpaceItem10";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem10)).Size = new System.Drawing.Size(10, 41);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem10)).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.LayoutControlItem)(this.emptySpaceItem11)).AllowHotTrack = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem11)).Location = new System.Drawing.Point(422, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem11)).Name = "emptySpaceItem11";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem11)).Size = new System.Drawing.Size(10, 41);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.emptySpaceItem11)).TextSize = new System.Drawing.Size(0, 0);
            this.ItemForOPROTPNINHEAD.Control = this.OPROTPNINHEADCheckEdit;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPROTPNINHEAD)).Location = new System.Drawing.Point(221, 41);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPROTPNINHEAD)).Name = "ItemForOPROTPNINHEAD";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPROTPNINHEAD)).Size = new System.Drawing.Size(201, 22);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPROTPNINHEAD)).Text = "OPROTPNINHEAD";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPROTPNINHEAD)).TextSize = new System.Drawing.Size(139, 14);
            this.ItemForOPVERTHEADSTRIP.Control = this.OPVERTHEADSTRIPCheckEdit;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPVERTHEADSTRIP)).Location = new System.Drawing.Point(422, 41);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPVERTHEADSTRIP)).Name = "ItemForOPVERTHEADSTRIP";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPVERTHEADSTRIP)).Size = new System.Drawing.Size(258, 22);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPVERTHEADSTRIP)).Text = "OPVERTHEADSTRIP";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPVERTHEADSTRIP)).TextSize = new System.Drawing.Size(139, 14);
            ((DevExpress.XtraLayout.LayoutControlItem)(this.simpleSeparator14)).AllowHotTrack = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.simpleSeparator14)).Location = new System.Drawing.Point(0, 63);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.simpleSeparator14)).Name = "simpleSeparator14";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.simpleSeparator14)).Size = new System.Drawing.Size(221, 1);
            ((DevExpress.XtraLayout.LayoutControlItem)(this.simpleSeparator15)).AllowHotTrack = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.simpleSeparator15)).Location = new System.Drawing.Point(221, 63);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.simpleSeparator15)).Name = "simpleSeparator15";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.simpleSeparator15)).Size = new System.Drawing.Size(201, 1);
            ((DevExpress.XtraLayout.LayoutControlItem)(this.simpleSeparator16)).AllowHotTrack = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.simpleSeparator16)).Location = new System.Drawing.Point(422, 63);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.simpleSeparator16)).Name = "simpleSeparator16";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.simpleSeparator16)).Size = new System.Drawing.Size(258, 1);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.OPPRIORITYGroup)).CustomizationFormText = "OPKERF";
            ((DevExpress.XtraLayout.Utils.BaseItemCollection)(this.OPPRIORITYGroup.Items)).AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForOPPRIORITY1,
            this.ItemForOPPRIORITY3,
            this.simpleSeparator17});
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.OPPRIORITYGroup)).Location = new System.Drawing.Point(0, 150);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.OPPRIORITYGroup)).Name = "OPPRIORITYGroup";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.OPPRIORITYGroup)).Size = new System.Drawing.Size(434, 109);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.OPPRIORITYGroup)).Text = "OPPRIORITY";
            this.ItemForOPPRIORITY1.Control = this.OPPRIORITY1TextEdit;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPPRIORITY1)).Location = new System.Drawing.Point(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPPRIORITY1)).Name = "ItemForOPPRIORITY1";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPPRIORITY1)).Size = new System.Drawing.Size(410, 41);
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPPRIORITY1)).Text = "OPPRIORITY1";
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPPRIORITY1)).TextLocation = DevExpress.Utils.Locations.Top;
            ((DevExpress.XtraLayout.BaseLayoutItem)(this.ItemForOPPRIORITY1)).TextSize = new System.Drawing.Size(139, 14);
            this.ItemForOPPRIORITY3.Control = this.OPPRIORITY3CheckEdit;
        }
    }
}
