using Fentavan.iShare.Client.Services;
using System;
using System.Collections.Generic;
using System.Security.Policy;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.PartOptParam
{
    /// <summary>
    /// 零件优化参数弹框
    /// </summary>
    public partial class PartOptParamDialog : DevExpress.XtraEditors.XtraForm, ITransientDependency
    {
        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitializeComponentPart5()
        {
            this.ItemForOPPRIORITY3.Location = new System.Drawing.Point(0, 41);
            this.ItemForOPPRIORITY3.Name = "ItemForOPPRIORITY3";
            this.ItemForOPPRIORITY3.Size = new System.Drawing.Size(410, 22);
            this.ItemForOPPRIORITY3.Text = "OPPRIORITY3";
            this.ItemForOPPRIORITY3.TextSize = new System.Drawing.Size(139, 14);
            this.simpleSeparator17.AllowHotTrack = false;
            this.simpleSeparator17.Location = new System.Drawing.Point(0, 63);
            this.simpleSeparator17.Name = "simpleSeparator17";
            this.simpleSeparator17.Size = new System.Drawing.Size(410, 1);
            this.ItemForOPROTATE.Control = this.OPROTATETextEdit;
            this.ItemForOPROTATE.Location = new System.Drawing.Point(10, 109);
            this.ItemForOPROTATE.Name = "ItemForOPROTATE";
            this.ItemForOPROTATE.Size = new System.Drawing.Size(424, 41);
            this.ItemForOPROTATE.Text = "OPROTATE";
            this.ItemForOPROTATE.TextLocation = DevExpress.Utils.Locations.Right;
            this.ItemForOPROTATE.TextSize = new System.Drawing.Size(139, 14);
            this.OP1STRIPXFIRSTGroup.CustomizationFormText = "OPKERF";
            this.OP1STRIPXFIRSTGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForOP1STRIPXFIRST1,
            this.emptySpaceItem23,
            this.emptySpaceItem24,
            this.simpleSeparator20,
            this.ItemForOP1STRIPXFIRST2,
            this.simpleSeparator21,
            this.emptySpaceItem29});
            this.OP1STRIPXFIRSTGroup.Location = new System.Drawing.Point(0, 259);
            this.OP1STRIPXFIRSTGroup.Name = "OP1STRIPXFIRSTGroup";
            this.OP1STRIPXFIRSTGroup.Size = new System.Drawing.Size(985, 180);
            this.OP1STRIPXFIRSTGroup.Text = "OP1STRIPXFIRST";
            this.ItemForOP1STRIPXFIRST1.Control = this.OP1STRIPXFIRST1CheckEdit;
            this.ItemForOP1STRIPXFIRST1.Location = new System.Drawing.Point(0, 0);
            this.ItemForOP1STRIPXFIRST1.Name = "ItemForOP1STRIPXFIRST1";
            this.ItemForOP1STRIPXFIRST1.Size = new System.Drawing.Size(425, 22);
            this.ItemForOP1STRIPXFIRST1.Text = "OP1STRIPXFIRST1";
            this.ItemForOP1STRIPXFIRST1.TextSize = new System.Drawing.Size(139, 14);
            this.emptySpaceItem23.AllowHotTrack = false;
            this.emptySpaceItem23.Location = new System.Drawing.Point(700, 0);
            this.emptySpaceItem23.Name = "emptySpaceItem23";
            this.emptySpaceItem23.Size = new System.Drawing.Size(261, 23);
            this.emptySpaceItem23.TextSize = new System.Drawing.Size(0, 0);
            this.emptySpaceItem24.AllowHotTrack = false;
            this.emptySpaceItem24.Location = new System.Drawing.Point(0, 23);
            this.emptySpaceItem24.Name = "emptySpaceItem24";
            this.emptySpaceItem24.Size = new System.Drawing.Size(961, 112);
            this.emptySpaceItem24.TextSize = new System.Drawing.Size(0, 0);
            this.simpleSeparator20.AllowHotTrack = false;
            this.simpleSeparator20.Location = new System.Drawing.Point(0, 22);
            this.simpleSeparator20.Name = "simpleSeparator20";
            this.simpleSeparator20.Size = new System.Drawing.Size(425, 1);
            this.ItemForOP1STRIPXFIRST2.Control = this.OP1STRIPXFIRST2CheckEdit;
            this.ItemForOP1STRIPXFIRST2.Location = new System.Drawing.Point(435, 0);
            this.ItemForOP1STRIPXFIRST2.Name = "ItemForOP1STRIPXFIRST2";
            this.ItemForOP1STRIPXFIRST2.Size = new System.Drawing.Size(265, 22);
            this.ItemForOP1STRIPXFIRST2.Text = "OP1STRIPXFIRST2";
            this.ItemForOP1STRIPXFIRST2.TextSize = new System.Drawing.Size(139, 14);
            this.simpleSeparator21.AllowHotTrack = false;
            this.simpleSeparator21.Location = new System.Drawing.Point(435, 22);
            this.simpleSeparator21.Name = "simpleSeparator21";
            this.simpleSeparator21.Size = new System.Drawing.Size(265, 1);
            this.emptySpaceItem29.AllowHotTrack = false;
            this.emptySpaceItem29.Location = new System.Drawing.Point(425, 0);
            this.emptySpaceItem29.Name = "emptySpaceItem29";
            this.emptySpaceItem29.Size = new System.Drawing.Size(10, 23);
            this.emptySpaceItem29.TextSize = new System.Drawing.Size(0, 0);
            this.OPDUPGroup.CustomizationFormText = "OPKERF";
            this.OPDUPGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForOPDUPES,
            this.ItemForOPDUPFIELDS,
            this.simpleSeparator23});
            this.OPDUPGroup.Location = new System.Drawing.Point(714, 0);
            this.OPDUPGroup.Name = "OPDUPGroup";
            this.OPDUPGroup.Size = new System.Drawing.Size(271, 109);
            this.OPDUPGroup.Text = "OPDUP";
            this.ItemForOPDUPES.Control = this.OPDUPESCheckEdit;
            this.ItemForOPDUPES.Location = new System.Drawing.Point(0, 0);
            this.ItemForOPDUPES.Name = "ItemForOPDUPES";
            this.ItemForOPDUPES.Size = new System.Drawing.Size(247, 22);
            this.ItemForOPDUPES.Text = "OPDUPES";
            this.ItemForOPDUPES.TextSize = new System.Drawing.Size(139, 14);
            this.ItemForOPDUPFIELDS.Control = this.OPDUPFIELDSTextEdit;
            this.ItemForOPDUPFIELDS.Location = new System.Drawing.Point(0, 23);
            this.ItemForOPDUPFIELDS.Name = "ItemForOPDUPFIELDS";
            this.ItemForOPDUPFIELDS.Size = new System.Drawing.Size(247, 41);
            this.ItemForOPDUPFIELDS.Text = "OPDUPFIELDS";
            this.ItemForOPDUPFIELDS.TextLocation = DevExpress.Utils.Locations.Right;
            this.ItemForOPDUPFIELDS.TextSize = new System.Drawing.Size(139, 14);
            this.simpleSeparator23.AllowHotTrack = false;
            this.simpleSeparator23.Location = new System.Drawing.Point(0, 22);
            this.simpleSeparator23.Name = "simpleSeparator23";
            this.simpleSeparator23.Size = new System.Drawing.Size(247, 1);
            this.OPOPT1Group.CustomizationFormText = "OPKERF";
            this.OPOPT1Group.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForOPOPT1D1,
            this.emptySpaceItem1,
            this.ItemForOPOPT1D2,
            this.simpleSeparator18,
            this.simpleSeparator19,
            this.emptySpaceItem28});
            this.OPOPT1Group.Location = new System.Drawing.Point(444, 159);
            this.OPOPT1Group.Name = "OPOPT1Group";
            this.OPOPT1Group.Size = new System.Drawing.Size(541, 100);
            this.OPOPT1Group.Text = "OPOPT1";
            this.ItemForOPOPT1D1.Control = this.OPOPT1D1CheckEdit;
            this.ItemForOPOPT1D1.Location = new System.Drawing.Point(0, 0);
            this.ItemForOPOPT1D1.Name = "ItemForOPOPT1D1";
            this.ItemForOPOPT1D1.Size = new System.Drawing.Size(253, 22);
            this.ItemForOPOPT1D1.Text = "OPOPT1D1";
            this.ItemForOPOPT1D1.TextSize = new System.Drawing.Size(139, 14);
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 23);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(517, 32);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForOPOPT1D2.Control = this.OPOPT1D2CheckEdit;
            this.ItemForOPOPT1D2.Location = new System.Drawing.Point(263, 0);
            this.ItemForOPOPT1D2.Name = "ItemForOPOPT1D2";
            this.ItemForOPOPT1D2.Size = new System.Drawing.Size(254, 22);
            this.ItemForOPOPT1D2.Text = "OPOPT1D2";
            this.ItemForOPOPT1D2.TextSize = new System.Drawing.Size(139, 14);
            this.simpleSeparator18.AllowHotTrack = false;
            this.simpleSeparator18.Location = new System.Drawing.Point(0, 22);
            this.simpleSeparator18.Name = "simpleSeparator18";
            this.simpleSeparator18.Size = new System.Drawing.Size(253, 1);
            this.simpleSeparator19.AllowHotTrack = false;
            this.simpleSeparator19.Location = new System.Drawing.Point(263, 22);
            this.simpleSeparator19.Name = "simpleSeparator19";
            this.simpleSeparator19.Size = new System.Drawing.Size(254, 1);
            this.emptySpaceItem28.AllowHotTrack = false;
            this.emptySpaceItem28.Location = new System.Drawing.Point(253, 0);
            this.emptySpaceItem28.Name = "emptySpaceItem28";
            this.emptySpaceItem28.Size = new System.Drawing.Size(10, 23);
            this.emptySpaceItem28.TextSize = new System.Drawing.Size(0, 0);
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(444, 109);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(541, 50);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(0, 109);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(10, 41);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(434, 109);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(10, 150);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            this.emptySpaceItem27.AllowHotTrack = false;
            this.emptySpaceItem27.Location = new System.Drawing.Point(704, 0);
            this.emptySpaceItem27.Name = "emptySpaceItem27";
            this.emptySpaceItem27.Size = new System.Drawing.Size(10, 109);
            this.emptySpaceItem27.TextSize = new System.Drawing.Size(0, 0);
            this.tabResidualMaterialSetting.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.OPOFFDIMSGroup,
            this.OPPLUSVALUEGroup,
            this.ItemForOPOFFPTNSORT,
            this.ItemForOPCONSIDEROFFCUTS,
            this.ItemForOPRCTOFFCUTS,
            this.ItemForOPOFFCUTSATREAR,
            this.OPOFFMAXDIMSGroup,
            this.ItemForOPOFFUSEFIRST,
            this.ItemForOPOFFDIMSWAP,
            this.emptySpaceItem45,
            this.simpleSeparator9,
            this.simpleSeparator10,
            this.simpleSeparator11,
            this.simpleSeparator12,
            this.simpleSeparator13,
            this.emptySpaceItem46,
            this.emptySpaceItem47,
            this.emptySpaceItem40});
            this.tabResidualMaterialSetting.Location = new System.Drawing.Point(0, 0);
            this.tabResidualMaterialSetting.Name = "tabResidualMaterialSetting";
            this.tabResidualMaterialSetting.Size = new System.Drawing.Size(985, 439);
            this.tabResidualMaterialSetting.Text = "ResidualMaterialSetting";
            this.OPOFFDIMSGroup.CustomizationFormText = "OPKERF";
            this.OPOFFDIMSGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForOPOFFDIMS1,
            this.ItemForOPOFFDIMS2,
            this.ItemForOPOFFDIMS3,
            this.emptySpaceItem39,
            this.emptySpaceItem41});
            this.OPOFFDIMSGroup.Location = new System.Drawing.Point(0, 0);
            this.OPOFFDIMSGroup.Name = "OPOFFDIMSGroup";
            this.OPOFFDIMSGroup.Size = new System.Drawing.Size(473, 86);
            this.OPOFFDIMSGroup.Text = "OPOFFDIMS";
            this.ItemForOPOFFDIMS1.Control = this.OPOFFDIMS1TextEdit;
            this.ItemForOPOFFDIMS1.Location = new System.Drawing.Point(0, 0);
            this.ItemForOPOFFDIMS1.Name = "ItemForOPOFFDIMS1";
            this.ItemForOPOFFDIMS1.Size = new System.Drawing.Size(143, 41);
            this.ItemForOPOFFDIMS1.Text = "OPOFFDIMS1";
            this.ItemForOPOFFDIMS1.TextLocation = DevExpress.Utils.Locations.Right;
            this.ItemForOPOFFDIMS1.TextSize = new System.Drawing.Size(139, 14);
            this.ItemForOPOFFDIMS2.Control = this.OPOFFDIMS2TextEdit;
            this.ItemForOPOFFDIMS2.Location = new System.Drawing.Point(153, 0);
            this.ItemForOPOFFDIMS2.Name = "ItemForOPOFFDIMS2";
            this.ItemForOPOFFDIMS2.Size = new System.Drawing.Size(143, 41);
            this.ItemForOPOFFDIMS2.Text = "OPOFFDIMS2";
            this.ItemForOPOFFDIMS2.TextLocation = DevExpress.Utils.Locations.Right;
            this.ItemForOPOFFDIMS2.TextSize = new System.Drawing.Size(139, 14);
            this.ItemForOPOFFDIMS3.Control = this.OPOFFDIMS3TextEdit;
            this.ItemForOPOFFDIMS3.Location = new System.Drawing.Point(306, 0);
            this.ItemForOPOFFDIMS3.Name = "ItemForOPOFFDIMS3";
            this.ItemForOPOFFDIMS3.Size = new System.Drawing.Size(143, 41);
            this.ItemForOPOFFDIMS3.Text = "OPOFFDIMS3";
            this.ItemForOPOFFDIMS3.TextLocation = DevExpress.Utils.Locations.Right;
            this.ItemForOPOFFDIMS3.TextSize = new System.Drawing.Size(139, 14);
            this.emptySpaceItem39.AllowHotTrack = false;
            this.emptySpaceItem39.Location = new System.Drawing.Point(143, 0);
            this.emptySpaceItem39.Name = "emptySpaceItem39";
            this.emptySpaceItem39.Size = new System.Drawing.Size(10, 41);
            this.emptySpaceItem39.TextSize = new System.Drawing.Size(0, 0);
            this.emptySpaceItem41.AllowHotTrack = false;
            this.emptySpaceItem41.Location = new System.Drawing.Point(296, 0);
            this.emptySpaceItem41.Name = "emptySpaceItem41";
            this.emptySpaceItem41.Size = new System.Drawing.Size(10, 41);
            this.emptySpaceItem41.TextSize = new System.Drawing.Size(0, 0);
            this.OPPLUSVALUEGroup.CustomizationFormText = "OPKERF";
            this.OPPLUSVALUEGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForOPPLUSVALUE2,
            this.ItemForOPPLUSVALUE3,
            this.emptySpaceItem37});
            this.OPPLUSVALUEGroup.Location = new System.Drawing.Point(0, 86);
            this.OPPLUSVALUEGroup.Name = "OPPLUSVALUEGroup";
            this.OPPLUSVALUEGroup.Size = new System.Drawing.Size(473, 86);
            this.OPPLUSVALUEGroup.Text = "OPPLUSVALUE";
            this.ItemForOPPLUSVALUE2.Control = this.OPPLUSVALUE2TextEdit;
            this.ItemForOPPLUSVALUE2.Location = new System.Drawing.Point(0, 0);
            this.ItemForOPPLUSVALUE2.Name = "ItemForOPPLUSVALUE2";
            this.ItemForOPPLUSVALUE2.Size = new System.Drawing.Size(221, 41);
            this.ItemForOPPLUSVALUE2.Text = "OPPLUSVALUE2";
            this.ItemForOPPLUSVALUE2.TextLocation = DevExpress.Utils.Locations.Right;
            this.ItemForOPPLUSVALUE2.TextSize = new System.Drawing.Size(139, 14);
            this.ItemForOPPLUSVALUE3.Control = this.OPPLUSVALUE3TextEdit;
            this.ItemForOPPLUSVALUE3.Location = new System.Drawing.Point(231, 0);
            this.ItemForOPPLUSVALUE3.Name = "ItemForOPPLUSVALUE3";
            this.ItemForOPPLUSVALUE3.Size = new System.Drawing.Size(218, 41);
            this.ItemForOPPLUSVALUE3.Text = "OPPLUSVALUE3";
            this.ItemForOPPLUSVALUE3.TextLocation = DevExpress.Utils.Locations.Right;
            this.ItemForOPPLUSVALUE3.TextSize = new System.Drawing.Size(139, 14);
            this.emptySpaceItem37.AllowHotTrack = false;
            this.emptySpaceItem37.Location = new System.Drawing.Point(221, 0);
            this.emptySpaceItem37.Name = "emptySpaceItem37";
            this.emptySpaceItem37.Size = new System.Drawing.Size(10, 41);
            this.emptySpaceItem37.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForOPOFFPTNSORT.Control = this.OPOFFPTNSORTTextEdit;
            this.ItemForOPOFFPTNSORT.Location = new System.Drawing.Point(10, 172);
            this.ItemForOPOFFPTNSORT.Name = "ItemForOPOFFPTNSORT";
            this.ItemForOPOFFPTNSORT.Size = new System.Drawing.Size(463, 24);
            this.ItemForOPOFFPTNSORT.Text = "OPOFFPTNSORT";
            this.ItemForOPOFFPTNSORT.TextSize = new System.Drawing.Size(139, 14);
            this.ItemForOPCONSIDEROFFCUTS.Control = this.OPCONSIDEROFFCUTSCheckEdit;
            this.ItemForOPCONSIDEROFFCUTS.Location = new System.Drawing.Point(10, 196);
            this.ItemForOPCONSIDEROFFCUTS.Name = "ItemForOPCONSIDEROFFCUTS";
            this.ItemForOPCONSIDEROFFCUTS.Size = new System.Drawing.Size(463, 22);
            this.ItemForOPCONSIDEROFFCUTS.Text = "OPCONSIDEROFFCUTS";
            this.ItemForOPCONSIDEROFFCUTS.TextSize = new System.Drawing.Size(139, 14);
            this.ItemForOPRCTOFFCUTS.Control = this.OPRCTOFFCUTSCheckEdit;
            this.ItemForOPRCTOFFCUTS.Location = new System.Drawing.Point(10, 219);
            this.ItemForOPRCTOFFCUTS.Name = "ItemForOPRCTOFFCUTS";
            this.ItemForOPRCTOFFCUTS.Size = new System.Drawing.Size(463, 22);
            this.ItemForOPRCTOFFCUTS.Text = "OPRCTOFFCUTS";
            this.ItemForOPRCTOFFCUTS.TextSize = new System.Drawing.Size(139, 14);
            this.ItemForOPOFFCUTSATREAR.Control = this.OPOFFCUTSATREARCheckEdit;
            this.ItemForOPOFFCUTSATREAR.Location = new System.Drawing.Point(10, 242);
            this.ItemForOPOFFCUTSATREAR.Name = "ItemForOPOFFCUTSATREAR";
            this.ItemForOPOFFCUTSATREAR.Size = new System.Drawing.Size(463, 22);
            this.ItemForOPOFFCUTSATREAR.Text = "OPOFFCUTSATREAR";
            this.ItemForOPOFFCUTSATREAR.TextSize = new System.Drawing.Size(139, 14);
            this.OPOFFMAXDIMSGroup.CustomizationFormText = "OPKERF";
            this.OPOFFMAXDIMSGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForOPOFFMAXDIMS1,
            this.ItemForOPOFFMAXDIMS2,
            this.ItemForOPOFFMAXDIMS3,
            this.emptySpaceItem42,
            this.emptySpaceItem43});
            this.OPOFFMAXDIMSGroup.Location = new System.Drawing.Point(512, 0);
            this.OPOFFMAXDIMSGroup.Name = "OPOFFMAXDIMSGroup";
            this.OPOFFMAXDIMSGroup.Size = new System.Drawing.Size(473, 86);
            this.OPOFFMAXDIMSGroup.Text = "OPOFFMAXDIMS";
            this.ItemForOPOFFMAXDIMS1.Control = this.OPOFFMAXDIMS1TextEdit;
            this.ItemForOPOFFMAXDIMS1.Location = new System.Drawing.Point(0, 0);
            this.ItemForOPOFFMAXDIMS1.Name = "ItemForOPOFFMAXDIMS1";
            this.ItemForOPOFFMAXDIMS1.Size = new System.Drawing.Size(143, 41);
            this.ItemForOPOFFMAXDIMS1.Text = "OPOFFMAXDIMS1";
            this.ItemForOPOFFMAXDIMS1.TextLocation = DevExpress.Utils.Locations.Right;
            this.ItemForOPOFFMAXDIMS1.TextSize = new System.Drawing.Size(139, 14);
            this.ItemForOPOFFMAXDIMS2.Control = this.OPOFFMAXDIMS2TextEdit;
            this.ItemForOPOFFMAXDIMS2.Location = new System.Drawing.Point(153, 0);
            this.ItemForOPOFFMAXDIMS2.Name = "ItemForOPOFFMAXDIMS2";
            this.ItemForOPOFFMAXDIMS2.Size = new System.Drawing.Size(143, 41);
            this.ItemForOPOFFMAXDIMS2.Text = "OPOFFMAXDIMS2";
            this.ItemForOPOFFMAXDIMS2.TextLocation = DevExpress.Utils.Locations.Right;
            this.ItemForOPOFFMAXDIMS2.TextSize = new System.Drawing.Size(139, 14);
            this.ItemForOPOFFMAXDIMS3.Control = this.OPOFFMAXDIMS3TextEdit;
            this.ItemForOPOFFMAXDIMS3.Location = new System.Drawing.Point(306, 0);
            this.ItemForOPOFFMAXDIMS3.Name = "ItemForOPOFFMAXDIMS3";
            this.ItemForOPOFFMAXDIMS3.Size = new System.Drawing.Size(143, 41);
            this.ItemForOPOFFMAXDIMS3.Text = "OPOFFMAXDIMS3";
            this.ItemForOPOFFMAXDIMS3.TextLocation = DevExpress.Utils.Locations.Right;
            this.ItemForOPOFFMAXDIMS3.TextSize = new System.Drawing.Size(139, 14);
            this.emptySpaceItem42.AllowHotTrack = false;
            this.emptySpaceItem42.Location = new System.Drawing.Point(143, 0);
            this.emptySpaceItem42.Name = "emptySpaceItem42";
            this.emptySpaceItem42.Size = new System.Drawing.Size(10, 41);
            this.emptySpaceItem42.TextSize = new System.Drawing.Size(0, 0);
            this.emptySpaceItem43.AllowHotTrack = false;
            this.emptySpaceItem43.Location = new System.Drawing.Point(296, 0);
            this.emptySpaceItem43.Name = "emptySpaceItem43";
            this.emptySpaceItem43.Size = new System.Drawing.Size(10, 41);
            this.emptySpaceItem43.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForOPOFFUSEFIRST.Control = this.OPOFFUSEFIRSTCheckEdit;
            this.ItemForOPOFFUSEFIRST.Location = new System.Drawing.Point(512, 86);
            this.ItemForOPOFFUSEFIRST.Name = "ItemForOPOFFUSEFIRST";
            this.ItemForOPOFFUSEFIRST.Size = new System.Drawing.Size(473, 22);
            this.ItemForOPOFFUSEFIRST.Text = "OPOFFUSEFIRST";
            this.ItemForOPOFFUSEFIRST.TextSize = new System.Drawing.Size(139, 14);
            this.ItemForOPOFFDIMSWAP.Control = this.OPOFFDIMSWAPCheckEdit;
            this.ItemForOPOFFDIMSWAP.Location = new System.Drawing.Point(512, 109);
            this.ItemForOPOFFDIMSWAP.Name = "ItemForOPOFFDIMSWAP";
            this.ItemForOPOFFDIMSWAP.Size = new System.Drawing.Size(473, 22);
            this.ItemForOPOFFDIMSWAP.TextSize = new System.Drawing.Size(139, 14);
            this.emptySpaceItem45.AllowHotTrack = false;
            this.emptySpaceItem45.Location = new System.Drawing.Point(512, 132);
            this.emptySpaceItem45.Name = "emptySpaceItem45";
            this.emptySpaceItem45.Size = new System.Drawing.Size(473, 133);
            this.emptySpaceItem45.TextSize = new System.Drawing.Size(0, 0);
            this.simpleSeparator9.AllowHotTrack = false;
            this.simpleSeparator9.Location = new System.Drawing.Point(10, 218);
            this.simpleSeparator9.Name = "simpleSeparator9";
            this.simpleSeparator9.Size = new System.Drawing.Size(463, 1);
            this.simpleSeparator10.AllowHotTrack = false;
            this.simpleSeparator10.Location = new System.Drawing.Point(10, 241);
            this.simpleSeparator10.Name = "simpleSeparator10";
            this.simpleSeparator10.Size = new System.Drawing.Size(463, 1);
            this.simpleSeparator11.AllowHotTrack = false;
            this.simpleSeparator11.Location = new System.Drawing.Point(10, 264);
            this.simpleSeparator11.Name = "simpleSeparator11";
            this.simpleSeparator11.Size = new System.Drawing.Size(463, 1);
            this.simpleSeparator12.AllowHotTrack = false;
            this.simpleSeparator12.Location = new System.Drawing.Point(512, 108);
            this.simpleSeparator12.Name = "simpleSeparator12";
            this.simpleSeparator12.Size = new System.Drawing.Size(473, 1);
            this.simpleSeparator13.AllowHotTrack = false;
            this.simpleSeparator13.Location = new System.Drawing.Point(512, 131);
            this.simpleSeparator13.Name = "simpleSeparator13";
            this.simpleSeparator13.Size = new System.Drawing.Size(473, 1);
            this.emptySpaceItem46.AllowHotTrack = false;
            this.emptySpaceItem46.Location = new System.Drawing.Point(0, 265);
            this.emptySpaceItem46.Name = "emptySpaceItem46";
            this.emptySpaceItem46.Size = new System.Drawing.Size(985, 174);
            this.emptySpaceItem46.TextSize = new System.Drawing.Size(0, 0);
            this.emptySpaceItem47.AllowHotTrack = false;
            this.emptySpaceItem47.Location = new System.Drawing.Point(0, 172);
            this.emptySpaceItem47.Name = "emptySpaceItem47";
            this.emptySpaceItem47.Size = new System.Drawing.Size(10, 93);
            this.emptySpaceItem47.TextSize = new System.Drawing.Size(0, 0);
            this.emptySpaceItem40.AllowHotTrack = false;
            this.emptySpaceItem40.Location = new System.Drawing.Point(473, 0);
            this.emptySpaceItem40.Name = "emptySpaceItem40";
            this.emptySpaceItem40.Size = new System.Drawing.Size(39, 265);
            this.emptySpaceItem40.TextSize = new System.Drawing.Size(0, 0);
            this.tabHighClass.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.SetOtherParamGroup,
            this.OPEXTENDTIME2Group,
            this.InformationBarGroup,
            this.emptySpaceItem20,
            this.emptySpaceItem38});
            this.tabHighClass.Location = new System.Drawing.Point(0, 0);
            this.tabHighClass.Name = "tabHighClass";
            this.tabHighClass.Size = new System.Drawing.Size(985, 439);
            this.tabHighClass.Text = "HighClass";
            this.SetOtherParamGroup.CustomizationFormText = "OPKERF";
            this.SetOtherParamGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForOPINCTIME1,
            this.ItemForOPINCTIME2,
            this.ItemForOPFULLSHEETOPT,
            this.ItemForOPDESTACKOPT,
            this.ItemForOPMIXEDMATSTACKS,
            this.ItemForOPPLUSVALUE1,
            this.simpleSeparator5,
            this.simpleSeparator6,
            this.simpleSeparator7,
            this.simpleSeparator8,
            this.emptySpaceItem19,
            this.emptySpaceItem2,
            this.emptySpaceItem13,
            this.emptySpaceItem26});
            this.SetOtherParamGroup.Location = new System.Drawing.Point(0, 0);
            this.SetOtherParamGroup.Name = "SetOtherParamGroup";
            this.SetOtherParamGroup.Size = new System.Drawing.Size(478, 439);
            this.SetOtherParamGroup.Text = "SetOtherParam";
            this.ItemForOPINCTIME1.Control = this.OPINCTIME1CheckEdit;
            this.ItemForOPINCTIME1.Location = new System.Drawing.Point(0, 0);
            this.ItemForOPINCTIME1.Name = "ItemForOPINCTIME1";
            this.ItemForOPINCTIME1.Size = new System.Drawing.Size(196, 22);
            this.ItemForOPINCTIME1.Text = "OPINCTIME1";
            this.ItemForOPINCTIME1.TextSize = new System.Drawing.Size(139, 14);
            this.ItemForOPINCTIME2.Control = this.OPINCTIME2TextEdit;
            this.ItemForOPINCTIME2.Location = new System.Drawing.Point(0, 23);
            this.ItemForOPINCTIME2.Name = "ItemForOPINCTIME2";
            this.ItemForOPINCTIME2.Size = new System.Drawing.Size(196, 41);
            this.ItemForOPINCTIME2.Text = "OPINCTIME2";
            this.ItemForOPINCTIME2.TextLocation = DevExpress.Utils.Locations.Right;
            this.ItemForOPINCTIME2.TextSize = new System.Drawing.Size(139, 14);
            this.ItemForOPFULLSHEETOPT.Control = this.OPFULLSHEETOPTCheckEdit;
            this.ItemForOPFULLSHEETOPT.Location = new System.Drawing.Point(0, 64);
            this.ItemForOPFULLSHEETOPT.Name = "ItemForOPFULLSHEETOPT";
            this.ItemForOPFULLSHEETOPT.Size = new System.Drawing.Size(454, 22);
            this.ItemForOPFULLSHEETOPT.Text = "OPFULLSHEETOPT";
            this.ItemForOPFULLSHEETOPT.TextSize = new System.Drawing.Size(139, 14);
            this.ItemForOPDESTACKOPT.Control = this.OPDESTACKOPTCheckEdit;
            this.ItemForOPDESTACKOPT.Location = new System.Drawing.Point(0, 87);
            this.ItemForOPDESTACKOPT.Name = "ItemForOPDESTACKOPT";
            this.ItemForOPDESTACKOPT.Size = new System.Drawing.Size(454, 22);
            this.ItemForOPDESTACKOPT.Text = "OPDESTACKOPT";
            this.ItemForOPDESTACKOPT.TextSize = new System.Drawing.Size(139, 14);
            this.ItemForOPMIXEDMATSTACKS.Control = this.OPMIXEDMATSTACKSCheckEdit;
            this.ItemForOPMIXEDMATSTACKS.Location = new System.Drawing.Point(0, 110);
            this.ItemForOPMIXEDMATSTACKS.Name = "ItemForOPMIXEDMATSTACKS";
            this.ItemForOPMIXEDMATSTACKS.Size = new System.Drawing.Size(454, 22);
            this.ItemForOPMIXEDMATSTACKS.Text = "OPMIXEDMATSTACKS";
            this.ItemForOPMIXEDMATSTACKS.TextSize = new System.Drawing.Size(139, 14);
            this.ItemForOPPLUSVALUE1.Control = this.OPPLUSVALUE1TextEdit;
            this.ItemForOPPLUSVALUE1.Location = new System.Drawing.Point(206, 23);
            this.ItemForOPPLUSVALUE1.Name = "ItemForOPPLUSVALUE1";
            this.ItemForOPPLUSVALUE1.Size = new System.Drawing.Size(248, 41);
            this.ItemForOPPLUSVALUE1.Text = "OPPLUSVALUE1";
            this.ItemForOPPLUSVALUE1.TextLocation = DevExpress.Utils.Locations.Right;
            this.ItemForOPPLUSVALUE1.TextSize = new System.Drawing.Size(139, 14);
            this.simpleSeparator5.AllowHotTrack = false;
            this.simpleSeparator5.Location = new System.Drawing.Point(0, 22);
            this.simpleSeparator5.Name = "simpleSeparator5";
            this.simpleSeparator5.Size = new System.Drawing.Size(454, 1);
            this.simpleSeparator6.AllowHotTrack = false;
            this.simpleSeparator6.Location = new System.Drawing.Point(0, 86);
            this.simpleSeparator6.Name = "simpleSeparator6";
            this.simpleSeparator6.Size = new System.Drawing.Size(454, 1);
            this.simpleSeparator7.AllowHotTrack = false;
            this.simpleSeparator7.Location = new System.Drawing.Point(0, 109);
            this.simpleSeparator7.Name = "simpleSeparator7";
            this.simpleSeparator7.Size = new System.Drawing.Size(454, 1);
            this.simpleSeparator8.AllowHotTrack = false;
            this.simpleSeparator8.Location = new System.Drawing.Point(0, 132);
            this.simpleSeparator8.Name = "simpleSeparator8";
            this.simpleSeparator8.Size = new System.Drawing.Size(454, 1);
            this.emptySpaceItem19.AllowHotTrack = false;
            this.emptySpaceItem19.Location = new System.Drawing.Point(0, 133);
            this.emptySpaceItem19.Name = "emptySpaceItem19";
            this.emptySpaceItem19.Size = new System.Drawing.Size(454, 261);
            this.emptySpaceItem19.TextSize = new System.Drawing.Size(0, 0);
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(206, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(248, 22);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            this.emptySpaceItem13.AllowHotTrack = false;
            this.emptySpaceItem13.Location = new System.Drawing.Point(196, 23);
            this.emptySpaceItem13.Name = "emptySpaceItem13";
            this.emptySpaceItem13.Size = new System.Drawing.Size(10, 41);
            this.emptySpaceItem13.TextSize = new System.Drawing.Size(0, 0);
            this.emptySpaceItem26.AllowHotTrack = false;
            this.emptySpaceItem26.Location = new System.Drawing.Point(196, 0);
            this.emptySpaceItem26.Name = "emptySpaceItem26";
            this.emptySpaceItem26.Size = new System.Drawing.Size(10, 22);
            this.emptySpaceItem26.TextSize = new System.Drawing.Size(0, 0);
            this.OPEXTENDTIME2Group.CustomizationFormText = "OPKERF";
            this.OPEXTENDTIME2Group.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForOPEXTENDTIME2});
            this.OPEXTENDTIME2Group.Location = new System.Drawing.Point(488, 0);
            this.OPEXTENDTIME2Group.Name = "OPEXTENDTIME2Group";
            this.OPEXTENDTIME2Group.Size = new System.Drawing.Size(167, 439);
            this.OPEXTENDTIME2Group.Text = "OPEXTENDTIME2";
            this.ItemForOPEXTENDTIME2.Control = this.OPEXTENDTIME2CheckedComboBoxEdit;
            this.ItemForOPEXTENDTIME2.Location = new System.Drawing.Point(0, 0);
            this.ItemForOPEXTENDTIME2.Name = "ItemForOPEXTENDTIME2";
            this.ItemForOPEXTENDTIME2.Size = new System.Drawing.Size(143, 394);
            this.ItemForOPEXTENDTIME2.TextLocation = DevExpress.Utils.Locations.Right;
            this.ItemForOPEXTENDTIME2.TextSize = new System.Drawing.Size(139, 14);
            this.InformationBarGroup.CustomizationFormText = "OPKERF";
            this.InformationBarGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForOPPRIORITY2,
            this.ItemForOPPNMATCHBOX,
            this.emptySpaceItem14});
            this.InformationBarGroup.Location = new System.Drawing.Point(665, 0);
            this.InformationBarGroup.Name = "InformationBarGroup";
            this.InformationBarGroup.Size = new System.Drawing.Size(320, 439);
            this.InformationBarGroup.Text = "InformationBar";
            this.ItemForOPPRIORITY2.Control = this.OPPRIORITY2TextEdit;
            this.ItemForOPPRIORITY2.Location = new System.Drawing.Point(0, 0);
            this.ItemForOPPRIORITY2.Name = "ItemForOPPRIORITY2";
            this.ItemForOPPRIORITY2.Size = new System.Drawing.Size(143, 394);
            this.ItemForOPPRIORITY2.Text = "OPPRIORITY2";
            this.ItemForOPPRIORITY2.TextLocation = DevExpress.Utils.Locations.Right;
            this.ItemForOPPRIORITY2.TextSize = new System.Drawing.Size(139, 14);
            this.ItemForOPPNMATCHBOX.Control = this.OPPNMATCHBOXTextEdit;
            this.ItemForOPPNMATCHBOX.Location = new System.Drawing.Point(153, 0);
            this.ItemForOPPNMATCHBOX.Name = "ItemForOPPNMATCHBOX";
            this.ItemForOPPNMATCHBOX.Size = new System.Drawing.Size(143, 394);
            this.ItemForOPPNMATCHBOX.Text = "OPPNMATCHBOX";
            this.ItemForOPPNMATCHBOX.TextLocation = DevExpress.Utils.Locations.Right;
            this.ItemForOPPNMATCHBOX.TextSize = new System.Drawing.Size(139, 14);
            this.emptySpaceItem14.AllowHotTrack = false;
            this.emptySpaceItem14.Location = new System.Drawing.Point(143, 0);
            this.emptySpaceItem14.Name = "emptySpaceItem14";
            this.emptySpaceItem14.Size = new System.Drawing.Size(10, 394);
            this.emptySpaceItem14.TextSize = new System.Drawing.Size(0, 0);
            this.emptySpaceItem20.AllowHotTrack = false;
            this.emptySpaceItem20.Location = new System.Drawing.Point(478, 0);
            this.emptySpaceItem20.Name = "emptySpaceItem20";
            this.emptySpaceItem20.Size = new System.Drawing.Size(10, 439);
            this.emptySpaceItem20.TextSize = new System.Drawing.Size(0, 0);
            this.emptySpaceItem38.AllowHotTrack = false;
            this.emptySpaceItem38.Location = new System.Drawing.Point(655, 0);
            this.emptySpaceItem38.Name = "emptySpaceItem38";
            this.emptySpaceItem38.Size = new System.Drawing.Size(10, 439);
            this.emptySpaceItem38.TextSize = new System.Drawing.Size(0, 0);
            this.OptParam.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForPartOptParamCode,
            this.ItemForPartOptParamName,
            this.ItemForIsDefault,
            this.layoutControlItem1,
            this.simpleSeparator1,
            this.simpleSeparator2,
            this.emptySpaceItem25});
            this.OptParam.Location = new System.Drawing.Point(0, 0);
            this.OptParam.Name = "OptParam";
            this.OptParam.Size = new System.Drawing.Size(991, 109);
            this.ItemForPartOptParamCode.Control = this.PartOptParamCodeTextEdit;
            this.ItemForPartOptParamCode.Location = new System.Drawing.Point(0, 0);
            this.ItemForPartOptParamCode.Name = "ItemForPartOptParamCode";
            this.ItemForPartOptParamCode.Size = new System.Drawing.Size(467, 41);
            this.ItemForPartOptParamCode.Text = "Part Opt Param Code";
            this.ItemForPartOptParamCode.TextLocation = DevExpress.Utils.Locations.Right;
            this.ItemForPartOptParamCode.TextSize = new System.Drawing.Size(139, 14);
            this.ItemForPartOptParamName.Control = this.PartOptParamNameTextEdit;
            this.ItemForPartOptParamName.Location = new System.Drawing.Point(477, 0);
            this.ItemForPartOptParamName.Name = "ItemForPartOptParamName";
            this.ItemForPartOptParamName.Size = new System.Drawing.Size(490, 41);
            this.ItemForPartOptParamName.Text = "Part Opt Param Name";
            this.ItemForPartOptParamName.TextLocation = DevExpress.Utils.Locations.Right;
            this.ItemForPartOptParamName.TextSize = new System.Drawing.Size(139, 14);
            this.ItemForIsDefault.Control = this.IsDefaultCheckEdit;
            this.ItemForIsDefault.Location = new System.Drawing.Point(0, 41);
            this.ItemForIsDefault.Name = "ItemForIsDefault";
            this.ItemForIsDefault.Size = new System.Drawing.Size(467, 22);
            this.ItemForIsDefault.Text = "Is Default";
            this.ItemForIsDefault.TextSize = new System.Drawing.Size(139, 14);
            this.layoutControlItem1.Control = this.IsDefaultOptimizeCheckEdit;
            this.layoutControlItem1.Location = new System.Drawing.Point(477, 41);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(490, 22);
            this.layoutControlItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(268, 14);
            this.layoutControlItem1.TextToControlDistance = 5;
            this.simpleSeparator1.AllowHotTrack = false;
            this.simpleSeparator1.Location = new System.Drawing.Point(0, 63);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(467, 1);
            this.simpleSeparator2.AllowHotTrack = false;
            this.simpleSeparator2.Location = new System.Drawing.Point(467, 63);
            this.simpleSeparator2.Name = "simpleSeparator2";
            this.simpleSeparator2.Size = new System.Drawing.Size(500, 1);
            this.emptySpaceItem25.AllowHotTrack = false;
            this.emptySpaceItem25.Location = new System.Drawing.Point(467, 0);
            this.emptySpaceItem25.Name = "emptySpaceItem25";
            this.emptySpaceItem25.Size = new System.Drawing.Size(10, 63);
            this.emptySpaceItem25.TextSize = new System.Drawing.Size(0, 0);
            this.Save.Location = new System.Drawing.Point(815, 604);
            this.Save.Name = "Save";
            this.Save.Size = new System.Drawing.Size(75, 23);
            this.Save.TabIndex = 1;
            this.Save.Text = "simpleButton1";
            this.Save.Click += new System.EventHandler(this.simpleButton1_Click);
        }
    }
}
