/*
 * Shows a DevExpress form for editing one set of part optimization parameters and ends with OK
 * once its layout passes validation. The constructor runs InitializeComponent and stores the
 * localization object. InitData then sets the captions of the form, tabs, groups and items from L
 * keys, and InitDataBind loads the fixed code lists behind the drop-down editors. Both methods
 * need the controls and L to exist already. Each drop-down maps a displayed label to a string code
 * such as "0" to "6", so the bound record holds codes, not labels.
 */
using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using System.Collections.Generic;
using Volo.Abp;
using Volo.Abp.DependencyInjection;
using Volo.Abp.MultiTenancy;
using Volo.Abp.ObjectMapping;
using static Fentavan.ProductionScheduling.Permissions.ProductionSchedulingPermissions;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.PartOptParam
{
    /// <summary>
    /// 件优化参数窗口
    /// </summary>
    public partial class PartOptParamDialog : XtraForm, ITransientDependency
    {
        /// <summary>
        /// Assigned once in the constructor and then only read, by InitData and InitDataBind, with
        /// string keys of the form "Resource::Name".
        /// </summary>
        private readonly ILocalizationConfiguration L;

        /// <summary>
        /// The caller puts the parameter set to edit in bindingSource_partoptparam before it shows
        /// the dialog; InitializeComponent must run before InitData and InitDataBind, which write
        /// onto its controls.
        /// </summary>
        public PartOptParamDialog(ILocalizationConfiguration l)
        {
            InitializeComponent();
            // This must come before InitData and InitDataBind, because both index L on their first
            // lines; moved below them, L would still be null and construction would throw a
            // NullReferenceException.
            L = l;
            InitData();
            InitDataBind();
        }

        /// <summary>
        /// Save: closes the dialog as OK once the layout's checks pass; the caller stores the values.
        /// </summary>
        private void simpleButton1_Click(object sender, System.EventArgs e)
        {
            // When the helper returns false, DialogResult is not set here, so a form shown with
            // ShowDialog stays open and the user can correct the fields and press Save again.
            if (DataLayoutControlHelper.ValidationConrol(dataLayoutControl1))
            {
                // On a form shown modally, assigning a result other than None hides it and makes
                // ShowDialog return OK, so no explicit Close call is needed.
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }

        /// <summary>
        /// Close: a modal form closed this way reports Cancel to the caller.
        /// </summary>
        private void simpleButton2_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 初始化网格数据
        /// </summary>
        private void InitData()
        {
            // nameof is resolved at compile time to the bare member name, so this key is the
            // literal "ProductionScheduling::PartOptParams", the same key OptParam uses on the
            // next line.
            this.SetFormControlsStyle(L[$"ProductionScheduling::{nameof(PartOptParams)}"]);
            OptParam.Text = L["ProductionScheduling::PartOptParams"];
            Save.Text = L["AbpUi::Save"];
            simpleButton2.Text = L["AbpUi::Close"];
            ItemForPartOptParamCode.Text = L["ProductionScheduling::PartOptParams:PartOptParamCode"];
            ItemForPartOptParamName.Text = L["ProductionScheduling::PartOptParams:PartOptParamName"];
            ItemForIsDefault.Text = L["ProductionScheduling::PartOptParams:IsDefault"];
            layoutControlItem1.Text = L["ProductionScheduling::PartOptParams:IsDefaultOptimize"];
            //排程参数
            tabFlushSetting.Text = L[$"ProductionScheduling::PartOptParams:FlushSetting"];

            // The $ prefixes in this method have no placeholders, so every key is a fixed literal.
            // Group captions use a base key (OPKERF) and their items append a digit (OPKERF1,
            // OPKERF2), so a new item needs both the control and a matching key.
            ItemForOPEXTENDTIME1.Text = L[$"ProductionScheduling::PartOptParams:OPEXTENDTIME1"];
            // Control names and key names do not always share a stem (KerfWidthGroup reads OPKERF,
            // SetSawingLimitsGroup reads OPMAXINSTRIP), so when changing a caption, search by key
            // rather than by control name.
            KerfWidthGroup.Text = L[$"ProductionScheduling::PartOptParams:OPKERF"];
            ItemForOPKERF1.Text = L[$"ProductionScheduling::PartOptParams:OPKERF1"];
            ItemForOPKERF1.Text = L[$"ProductionScheduling::PartOptParams:OPKERF1"];
            ItemForOPKERF2.Text = L[$"ProductionScheduling::PartOptParams:OPKERF2"];
            OPRIPTRIMGroup.Text = L[$"ProductionScheduling::PartOptParams:OPRIPTRIM"];
            ItemForOPRIPTRIM1.Text = L[$"ProductionScheduling::PartOptParams:OPRIPTRIM1"];
            ItemForOPRIPTRIM2.Text = L[$"ProductionScheduling::PartOptParams:OPRIPTRIM2"];
            OPCROSSTRIMGroup.Text = L[$"ProductionScheduling::PartOptParams:OPCROSSTRIM"];
            ItemForOPCROSSTRIM1.Text = L[$"ProductionScheduling::PartOptParams:OPCROSSTRIM1"];
            ItemForOPCROSSTRIM2.Text = L[$"ProductionScheduling::PartOptParams:OPCROSSTRIM2"];
            OPVRIPTRIMGroup.Text = L[$"ProductionScheduling::PartOptParams:OPVRIPTRIM"];
            ItemForOPVRIPTRIM1.Text = L[$"ProductionScheduling::PartOptParams:OPVRIPTRIM1"];
            ItemForOPVRIPTRIM2.Text = L[$"ProductionScheduling::PartOptParams:OPVRIPTRIM2"];
            ItemForOPVRIPTRIM3.Text = L[$"ProductionScheduling::PartOptParams:OPVRIPTRIM3"];
            ItemForOPVCROSSTRIM1.Text = L[$"ProductionScheduling::PartOptParams:OPVCROSSTRIM1"];
            ItemForOPVCROSSTRIM2.Text = L[$"ProductionScheduling::PartOptParams:OPVCROSSTRIM2"];
            ItemForOPVCROSSTRIM3.Text = L[$"ProductionScheduling::PartOptParams:OPVCROSSTRIM3"];
            ItemForOPRETRIM.Text = L[$"ProductionScheduling::PartOptParams:OPRETRIM"];
            //约束
            tabRestrict.Text = L[$"ProductionScheduling::PartOptParams:Restrict"];
            // The Restrict tab covers strip, stack and loading limits; the lookup for
            // OPMAXSTACKS1TextEdit is filled later, in InitDataBind.
            SetSawingLimitsGroup.Text = L[$"ProductionScheduling::PartOptParams:OPMAXINSTRIP"];
            ItemForOPMAXINSTRIP1.Text = L[$"ProductionScheduling::PartOptParams:OPMAXINSTRIP1"];
            ItemForOPMAXINSTRIP2.Text = L[$"ProductionScheduling::PartOptParams:OPMAXINSTRIP2"];
            OPMAXSTRIPSGroup.Text = L[$"ProductionScheduling::PartOptParams:OPMAXSTRIPS"];
            ItemForOPMAXSTRIPS1.Text = L[$"ProductionScheduling::PartOptParams:OPMAXSTRIPS1"];
            ItemForOPMAXSTRIPS2.Text = L[$"ProductionScheduling::PartOptParams:OPMAXSTRIPS2"];
            ItemForOPMAXPNPERPT1.Text = L[$"ProductionScheduling::PartOptParams:OPMAXPNPERPT1"];
            OPMAXSTACKSGroup.Text = L[$"ProductionScheduling::OpenWorkPiece"];
            ItemForOPMAXSTACKS1.Text = L[$"ProductionScheduling::PartOptParams:OPMAXSTACKS1"];
            ItemForOPMAXSTACKS2.Text = L[$"ProductionScheduling::PartOptParams:OPMAXSTACKS2"];
            ItemForOPMAXSTACKS3.Text = L[$"ProductionScheduling::PartOptParams:OPMAXSTACKS3"];
            ItemForOPOVRBDLOADING.Text = L[$"ProductionScheduling::PartOptParams:OPOVRBDLOADING"];
            //锯切规则
            tabSawingRules.Text = L[$"ProductionScheduling::PartOptParams:SawingRules"];
            // ReSawingGroup holds the three OPPTNTYPES items on the Sawing rules tab. Of these,
            // OPPTNTYPES1TextEdit and OPPTNTYPES3TextEdit get their code lists in InitDataBind.
            ReSawingGroup.Text = L[$"ProductionScheduling::PartOptParams:OPPTNTYPES"];
            ItemForOPPTNTYPES1.Text = L[$"ProductionScheduling::PartOptParams:OPPTNTYPES1"];
            ItemForOPPTNTYPES2.Text = L[$"ProductionScheduling::PartOptParams:OPPTNTYPES2"];
            ItemForOPPTNTYPES3.Text = L[$"ProductionScheduling::PartOptParams:OPPTNTYPES3"];
            ItemForOPMAXPNPERPT2.Text = L[$"ProductionScheduling::PartOptParams:OPMAXPNPERPT2"];
            ItemForOPROTPNINHEAD.Text = L[$"ProductionScheduling::PartOptParams:OPROTPNINHEAD"];
            ItemForOPVERTHEADSTRIP.Text = L[$"ProductionScheduling::PartOptParams:OPVERTHEADSTRIP"];
            OPDUPGroup.Text = L[$"ProductionScheduling::PartOptParams:OPDUP"];
            ItemForOPDUPES.Text = L[$"ProductionScheduling::PartOptParams:OPDUPES"];
            ItemForOPDUPFIELDS.Text = L[$"ProductionScheduling::PartOptParams:OPDUPFIELDS"];
            ItemForOPROTATE.Text = L[$"ProductionScheduling::PartOptParams:OPROTATE"];
            OPPRIORITYGroup.Text = L[$"ProductionScheduling::PartOptParams:OPPRIORITY"];
            ItemForOPPRIORITY1.Text = L[$"ProductionScheduling::PartOptParams:OPPRIORITY1"];

            ItemForOPPRIORITY3.Text = L[$"ProductionScheduling::PartOptParams:OPPRIORITY3"];
            // OPOPT1 and OP1STRIPXFIRST each follow the group-then-numbered-items pattern with two
            // items.
            OPOPT1Group.Text = L[$"ProductionScheduling::PartOptParams:OPOPT1"];
            ItemForOPOPT1D1.Text = L[$"ProductionScheduling::PartOptParams:OPOPT1D1"];
            ItemForOPOPT1D2.Text = L[$"ProductionScheduling::PartOptParams:OPOPT1D2"];
            OP1STRIPXFIRSTGroup.Text = L[$"ProductionScheduling::PartOptParams:OP1STRIPXFIRST"];
            ItemForOP1STRIPXFIRST1.Text = L[$"ProductionScheduling::PartOptParams:OP1STRIPXFIRST1"];
            ItemForOP1STRIPXFIRST2.Text = L[$"ProductionScheduling::PartOptParams:OP1STRIPXFIRST2"];
            //重锯设置
            tabReSawing.Text = L[$"ProductionScheduling::PartOptParams:ReSawing"];
            ItemForOPRCTMETHOD.Text = L[$"ProductionScheduling::PartOptParams:OPROTATE"];
            // The six router items and five device items get captions only; InitDataBind gives
            // none of these editors a list, so their values come straight from the bound record.
            ItemForOPRCTROUTER1.Text = L[$"ProductionScheduling::PartOptParams:OPRCTROUTER1"];
            ItemForOPRCTROUTER2.Text = L[$"ProductionScheduling::PartOptParams:OPRCTROUTER2"];
            ItemForOPRCTROUTER3.Text = L[$"ProductionScheduling::PartOptParams:OPRCTROUTER3"];
            ItemForOPRCTROUTER4.Text = L[$"ProductionScheduling::PartOptParams:OPRCTROUTER4"];
            ItemForOPRCTROUTER5.Text = L[$"ProductionScheduling::PartOptParams:OPRCTROUTER5"];
            ItemForOPRCTROUTER6.Text = L[$"ProductionScheduling::PartOptParams:OPRCTROUTER6"];
            ItemForOPRCTDEVICE1.Text = L[$"ProductionScheduling::PartOptParams:OPRCTDEVICE1"];
            ItemForOPRCTDEVICE2.Text = L[$"ProductionScheduling::PartOptParams:OPRCTDEVICE2"];
            ItemForOPRCTDEVICE4.Text = L[$"ProductionScheduling::PartOptParams:OPRCTDEVICE4"];
            ItemForOPRCTDEVICE3.Text = L[$"ProductionScheduling::PartOptParams:OPRCTDEVICE3"];
            ItemForOPRCTDEVICE5.Text = L[$"ProductionScheduling::PartOptParams:OPRCTDEVICE5"];


            //残料设置
            tabResidualMaterialSetting.Text = L[$"ProductionScheduling::PartOptParams:ResidualMaterialSetting"];
            OPOFFDIMSGroup.Text = L[$"ProductionScheduling::PartOptParams:OPOFFDIMS"];
            ItemForOPOFFMAXDIMS1.Text = L[$"ProductionScheduling::PartOptParams:OPOFFMAXDIMS1"];
            ItemForOPOFFMAXDIMS2.Text = L[$"ProductionScheduling::PartOptParams:OPOFFMAXDIMS2"];
            ItemForOPOFFMAXDIMS3.Text = L[$"ProductionScheduling::PartOptParams:OPOFFMAXDIMS3"];
            OPOFFMAXDIMSGroup.Text = L[$"ProductionScheduling::PartOptParams:OPOFFMAXDIMS"];
            ItemForOPOFFDIMS1.Text = L[$"ProductionScheduling::PartOptParams:OPOFFDIMS1"];
            ItemForOPOFFDIMS2.Text = L[$"ProductionScheduling::PartOptParams:OPOFFDIMS2"];
            ItemForOPOFFDIMS3.Text = L[$"ProductionScheduling::PartOptParams:OPOFFDIMS3"];
            // Only OPPLUSVALUE2 and OPPLUSVALUE3 sit under this group's captions here;
            // OPPLUSVALUE1 is captioned with the advanced settings further down.
            OPPLUSVALUEGroup.Text = L[$"ProductionScheduling::PartOptParams:OPPLUSVALUE"];
            ItemForOPPLUSVALUE2.Text = L[$"ProductionScheduling::PartOptParams:OPPLUSVALUE2"];
            ItemForOPPLUSVALUE3.Text = L[$"ProductionScheduling::PartOptParams:OPPLUSVALUE3"];
            ItemForOPOFFPTNSORT.Text = L[$"ProductionScheduling::PartOptParams:OPOFFPTNSORT"];
            ItemForOPCONSIDEROFFCUTS.Text = L[$"ProductionScheduling::PartOptParams:OPCONSIDEROFFCUTS"];
            ItemForOPOFFUSEFIRST.Text = L[$"ProductionScheduling::PartOptParams:OPOFFUSEFIRST"];
            ItemForOPRCTOFFCUTS.Text = L[$"ProductionScheduling::PartOptParams:OPRCTOFFCUTS"];
            ItemForOPOFFDIMSWAP.Text = L[$"ProductionScheduling::PartOptParams:OPOFFDIMSWAP"];
            ItemForOPOFFCUTSATREAR.Text = L[$"ProductionScheduling::PartOptParams:OPOFFCUTSATREAR"];
            //高级参数
            tabHighClass.Text = L[$"ProductionScheduling::PartOptParams:OPOFFCUTSATREAR"];
            // The advanced tab collects time limits, full-sheet and destack options,
            // mixed-material stacks and the information bar group.
            SetOtherParamGroup.Text = L[$"ProductionScheduling::PartOptParams:SetOtherParam"];
            ItemForOPINCTIME1.Text = L[$"ProductionScheduling::PartOptParams:OPINCTIME1"];
            ItemForOPINCTIME2.Text = L[$"ProductionScheduling::PartOptParams:OPINCTIME2"];
            ItemForOPFULLSHEETOPT.Text = L[$"ProductionScheduling::PartOptParams:OPFULLSHEETOPT"];
            ItemForOPDESTACKOPT.Text = L[$"ProductionScheduling::PartOptParams:OPDESTACKOPT"];
            ItemForOPPLUSVALUE1.Text = L[$"ProductionScheduling::PartOptParams:OPPLUSVALUE1"];
            ItemForOPMIXEDMATSTACKS.Text = L[$"ProductionScheduling::PartOptParams:OPMIXEDMATSTACKS"];
            OPEXTENDTIME2Group.Text = L[$"ProductionScheduling::PartOptParams:OPEXTENDTIME2"];
            InformationBarGroup.Text = L[$"ProductionScheduling::PartOptParams:InformationBar"];

            ItemForOPEXTENDTIME2.Text = L[$"ProductionScheduling::PartOptParams:OPEXTENDTIME2"];
            // OPPRIORITY2 and OPPNMATCHBOX are captioned here, after the advanced group, rather
            // than beside their neighbours; order within InitData has no effect because each
            // assignment touches a single control.
            ItemForOPPRIORITY2.Text = L[$"ProductionScheduling::PartOptParams:OPPRIORITY2"];
            ItemForOPPNMATCHBOX.Text = L[$"ProductionScheduling::PartOptParams:OPPNMATCHBOX"];
        }

        /// <summary>
        /// 设置绑定数据
        /// </summary>
        private void InitDataBind()
        {
            //设置选优方式        
            var OPEXTENDTIME1Source = new List<NameValue> {
                new NameValue
                {
                    // Each Name is fetched from L while the list is built and kept as a string, so
                    // the label shown later is whatever L returned when the constructor ran. The
                    // Value strings are what the editor writes back to the bound field.
                    Name = L[$"ProductionScheduling::PartOptParams:AutoSelection"],
                    Value = "0",
                },
                new NameValue
                {
                     Name = L[$"ProductionScheduling::PartOptParams:OptimizationOfTransverseSawing"],
                    Value = "1",
                },
                new NameValue
                {
                    Name = L[$"ProductionScheduling::PartOptParams:OnlyDoLongitudinalSawingOptimization"],
                    Value = "2",
                },
                new NameValue
                {
                    Name = L[$"ProductionScheduling::PartOptParams:SmallBatchOptimization"],
                    Value = "3",
                },
                new NameValue
                {
                    Name = L[$"ProductionScheduling::PartOptParams:StripSheetProduction"],
                    Value = "4",
                },
                new NameValue
                {
                    Name = L[$"ProductionScheduling::PartOptParams:MediumNumberOfOptimizations"],
                    Value = "5",
                },
                new NameValue
                {
                      Name = L[$"ProductionScheduling::PartOptParams:MediumNumberOfOptimizations(II)"],
                    Value = "6",
                },
            };

            // DisplayMember and ValueMember name NameValue properties by string, so these literals
            // must match the property names exactly; the compiler does not check them. With this
            // list, choosing the row labelled SmallBatchOptimization stores "3", and a stored "3"
            // shows that row's label.
            this.OPEXTENDTIME1LookUpEdit.Properties.DataSource = OPEXTENDTIME1Source;
            this.OPEXTENDTIME1LookUpEdit.Properties.DisplayMember = "Name";
            this.OPEXTENDTIME1LookUpEdit.Properties.ValueMember = "Value";
            //可选锯切类型1~3
            var OPPTNTYPES1TextEditSource = new List<NameValue> {
                new NameValue
                {
                    // Codes 0 to 4 run from none, through one, to several of the same or different
                    // workpieces, and then no limit. The same five entries are built again further
                    // down for OPPTNTYPES3TextEdit.
                    Name = L[$"ProductionScheduling::PartOptParams:None"],
                    Value = "0",
                },
                new NameValue
                {
                    Name = L[$"ProductionScheduling::PartOptParams:One"],
                    Value = "1",
                },
                new NameValue
                {
                    Name = L[$"ProductionScheduling::PartOptParams:MultipleTheSameArtifact"],
                    Value = "2",
                },
                new NameValue
                {
                     Name = L[$"ProductionScheduling::PartOptParams:MultipleDifferentArtifacts"],
                    Value = "3",
                },
                new NameValue
                {
                    Name = L[$"ProductionScheduling::PartOptParams:MultipleUnlimited"],
                    Value = "4",
                }
            };

            // Because the codes are strings, the bound field's value has to equal one of "0" to
            // "4" for a row to be found; a value outside that set matches no entry.
            this.OPPTNTYPES1TextEdit.Properties.DataSource = OPPTNTYPES1TextEditSource;
            this.OPPTNTYPES1TextEdit.Properties.DisplayMember = "Name";
            this.OPPTNTYPES1TextEdit.Properties.ValueMember = "Value";

            var OPOFFPTNSORTTextEditSource = new List<NameValue> {
                new NameValue
                {
                    // This list holds the offcut sorting choices, coded 0 to 4: no preference,
                    // first or last within each material, and first or last in the run.
                    Name = L[$"ProductionScheduling::PartOptParams:NoPreference"],
                    Value = "0",
                },
                new NameValue
                {
                    Name = L[$"ProductionScheduling::PartOptParams:TakeTheLeadInTheirOwnMaterial"],
                    Value = "1",
                },
                new NameValue
                {
                    Name = L[$"ProductionScheduling::PartOptParams:AtTheEndOfTheirRespectiveMaterials"],
                    Value = "2",
                },
                new NameValue
                {
                     Name = L[$"ProductionScheduling::PartOptParams:TheFirstTermInTheRun"],
                    Value = "3",
                },
                new NameValue
                {
                    Name = L[$"ProductionScheduling::PartOptParams:TheLastTermInTheRun"],
                    Value = "4",
                }
            };

            // OPOFFPTNSORTTextEdit keeps its selection as the code string, the same way as the
            // other lookups in this method.
            this.OPOFFPTNSORTTextEdit.Properties.DataSource = OPOFFPTNSORTTextEditSource;
            this.OPOFFPTNSORTTextEdit.Properties.DisplayMember = "Name";
            this.OPOFFPTNSORTTextEdit.Properties.ValueMember = "Value";

            var OPPTNTYPES3TextEditSource = new List<NameValue> {
                new NameValue
                {
                    // This is a separate list instance with the same labels and codes as
                    // OPPTNTYPES1TextEditSource, so each editor owns its own DataSource and
                    // changing one list leaves the other editor untouched.
                    Name = L[$"ProductionScheduling::PartOptParams:None"],
                    Value = "0",
                },
                new NameValue
                {
                    Name = L[$"ProductionScheduling::PartOptParams:One"],
                    Value = "1",
                },
                new NameValue
                {
                    Name = L[$"ProductionScheduling::PartOptParams:MultipleTheSameArtifact"],
                    Value = "2",
                },
                new NameValue
                {
                     Name = L[$"ProductionScheduling::PartOptParams:MultipleDifferentArtifacts"],
                    Value = "3",
                },
                new NameValue
                {
                    Name = L[$"ProductionScheduling::PartOptParams:MultipleUnlimited"],
                    Value = "4",
                }
            };

            // With this in place, the first and third OPPTNTYPES editors offer identical choices
            // and write the same code strings.
            this.OPPTNTYPES3TextEdit.Properties.DataSource = OPPTNTYPES3TextEditSource;
            this.OPPTNTYPES3TextEdit.Properties.DisplayMember = "Name";
            this.OPPTNTYPES3TextEdit.Properties.ValueMember = "Value";

            var OPROTATETextEditsource = new List<NameValue> {
                new NameValue
                {
                    // Rotation codes: "0" is the LongTo label, "1" allows either direction, and
                    // "2" is crosswise; only these three values resolve to a row.
                    Name = L[$"ProductionScheduling::PartOptParams:LongTo"],
                    Value = "0",
                },
                new NameValue
                {
                    Name = L[$"ProductionScheduling::PartOptParams:VerticalAndHorizontalArbitraryDirection"],
                    Value = "1",
                },
                new NameValue
                {
                    Name = L[$"ProductionScheduling::PartOptParams:Crosswise"],
                    Value = "2",
                },
            };

            // OPROTATETextEdit keeps the selected rotation code as a string.
            this.OPROTATETextEdit.Properties.DataSource = OPROTATETextEditsource;
            this.OPROTATETextEdit.Properties.DisplayMember = "Name";
            this.OPROTATETextEdit.Properties.ValueMember = "Value";
          
            var OPRCTMETHODLookUpEditsource = new List<NameValue> {
                new NameValue
                {
                    // The resawing method list has four codes: "0" for saw, "1" and "2" for the
                    // two CombiTec labels, and "3" for the redividing saw device.
                    Name = L[$"ProductionScheduling::PartOptParams:Saw"],
                    Value = "0",
                },
                new NameValue
                {
                    Name = L[$"ProductionScheduling::PartOptParams:CombiTec1"],
                    Value = "1",
                },
                new NameValue
                {
                    Name = L[$"ProductionScheduling::PartOptParams:CombiTec2"],
                    Value = "2",
                },
                 new NameValue
                {
                    Name =L[$"ProductionScheduling::PartOptParams:RedividingSawCuttingDevice"],
                    Value = "3",
                },
            };

            // A bound value such as "2" displays as the CombiTec2 label; picking the saw row
            // writes "0".
            this.OPRCTMETHODLookUpEdit.Properties.DataSource = OPRCTMETHODLookUpEditsource;
            this.OPRCTMETHODLookUpEdit.Properties.DisplayMember = "Name";
            this.OPRCTMETHODLookUpEdit.Properties.ValueMember = "Value";
            
            var OPMAXSTACKS1TextEditsource = new List<NameValue> {
                new NameValue
                {
                    // Here the label equals the code for 4 through 10, so the user sees the stored
                    // number directly.
                    Name = "4",
                    Value = "4",
                },
                new NameValue
                {
                    Name = "5",
                    Value = "5",
                },
                new NameValue
                {
                    Name = "6",
                    Value = "6",
                },
                new NameValue  {Name = "7",  Value = "7",},
                new NameValue  {Name = "8",  Value = "8",},
                new NameValue  {Name = "9",  Value = "9",},
                new NameValue  {Name = "10",  Value = "10",},
                new NameValue  {Name = "无限制",  Value = "99",},
            };

            // Storing a row writes its Value string to the bound field: choosing "7" stores "7",
            // and the last row stores "99", so the field holds 4 to 10 or 99 when set through this
            // editor.
            this.OPMAXSTACKS1TextEdit.Properties.DataSource = OPMAXSTACKS1TextEditsource;
            this.OPMAXSTACKS1TextEdit.Properties.DisplayMember = "Name";
            this.OPMAXSTACKS1TextEdit.Properties.ValueMember = "Value";
        }

    }
}
