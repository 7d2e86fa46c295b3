/*
 * Prepares the BOM data settings control for display. It puts localized text on the buttons,
 * layout items, tabs and tree columns, installs a custom syntax highlighter on three script
 * editors, and shows each tab only when the current user holds the matching policy. It then builds
 * a two-level field tree in treeList1: two root groups are created first, and every field row is
 * attached beneath one of them by node id through AppendNodeMethod. The first group starts fully
 * checked, the whole tree is expanded at the end, and inside a tenant two settings items are
 * disabled.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraRichEdit.Services;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.Shared.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using Volo.Abp.DependencyInjection;
using Volo.Abp.MultiTenancy;

namespace Fentavan.iShare.Client.Forms.CustomizeProject.Lanlevik
{
    public partial class BOMDataSettingView : DevExpress.XtraEditors.XtraUserControl, ITransientDependency
    {
        /// <summary>
        /// Because the method is async void, a caller cannot await it. Control returns to the
        /// caller at the first policy check, and the remaining steps, including the whole tree
        /// build, run later as continuations. Exceptions raised after that point surface on the
        /// synchronization context, not at the call site. The tree code expects treeList1 to start
        /// empty, since it relies on the ids that AppendNode hands out in order.
        /// </summary>
        private async void InitBind()
        {
            // The save button takes its caption from the shared iShare resource key through the
            // InitImageAndLanguage extension, while every other caption here reads a
            // CustomizeProject key through the L indexer.
            btnSave.InitImageAndLanguage("iShare::Permission:Save", L);
            btnrestore.Text = L["CustomizeProject::Permission:Revoke"];
            layoutControlItemCheckSumVersion.Text = L["CustomizeProject::Permission:Version"];
            layoutControlItemLastModifier.Text = L["CustomizeProject::Permission:LastModifier"];
            // The cast to ISyntaxHighlightService fixes the generic type argument of
            // ReplaceService, so each MySyntaxHighlightService is registered in place of that
            // editor's syntax highlight service. Each of the three editors gets its own instance,
            // built around the editor itself.
            talvafenBomScript.ReplaceService((ISyntaxHighlightService)new MySyntaxHighlightService(talvafenBomScript));
            mergeGrooveRule.ReplaceService((ISyntaxHighlightService)new MySyntaxHighlightService(mergeGrooveRule));
            analysisOfGrooveRule.ReplaceService((ISyntaxHighlightService)new MySyntaxHighlightService(analysisOfGrooveRule));

            // Tab captions are set for all five tabs, including any that the policy checks below
            // then hide.
            xtraTabPage1.Text = L["CustomizeProject::Permission:BomSetting"];
            xtraTabPage2.Text = L["CustomizeProject::Permission:BomValidityScript"];
            xtraTabPage4.Text = L["CustomizeProject::Permission:SlotMergingScript"];
            xtraTabPage5.Text = L["CustomizeProject::Permission:SlotMergingFeaturesScript"];
            xtraTabPage6.Text = L["CustomizeProject::Permission:ChecksumSetting"];
            // The policies are checked one after another, each awaited before the next starts. A
            // tab whose policy is not granted is only hidden, so its controls still exist on the
            // control.
            xtraTabPage1.PageVisible = await _applicationConfigurationProvider.IsGrantedPolicyAsync("CustomizeProject.BomDataSetting.BomSetting");
            xtraTabPage2.PageVisible = await _applicationConfigurationProvider.IsGrantedPolicyAsync("CustomizeProject.BomDataSetting.BomValidityScript");
            xtraTabPage4.PageVisible = await _applicationConfigurationProvider.IsGrantedPolicyAsync("CustomizeProject.BomDataSetting.SlotMergingScript");
            xtraTabPage5.PageVisible = await _applicationConfigurationProvider.IsGrantedPolicyAsync("CustomizeProject.BomDataSetting.SlotMergingFeaturesScript");
            xtraTabPage6.PageVisible = await _applicationConfigurationProvider.IsGrantedPolicyAsync("CustomizeProject.BomDataSetting.ChecksumSetting");
            // Layout item captions follow one pattern: the key is the permission prefix plus a
            // suffix that usually matches the item name, for example ItemBevelEdgeThk reads
            // BevelEdgeThk.
            ItemBevelEdgeENDANGLE.Text = L["CustomizeProject::Permission:BevelEdgeENDANGLE"];
            ItemBevelEdgePRFWS.Text = L["CustomizeProject::Permission:BevelEdgePRFWS"];
            ItemBevelEdgeSTARTANGLE.Text = L["CustomizeProject::Permission:BevelEdgeSTARTANGLE"];
            ItemBevelEdgeThk.Text = L["CustomizeProject::Permission:BevelEdgeThk"];
            ItemBevelEdgePrfThk.Text = L["CustomizeProject::Permission:BevelEdgePrfThk"];
            ItemBevelEdgeWidth.Text = L["CustomizeProject::Permission:BevelEdgeWidth"];

            ItemCurvePRFB.Text = L["CustomizeProject::Permission:CurvePRFB"];
            // The key suffix here is upper-case CurvePRFTHK, unlike the item name ItemCurvePrfThk,
            // so the key must stay as written to match its resource entry.
            ItemCurvePrfThk.Text = L["CustomizeProject::Permission:CurvePRFTHK"];
            ItemEffectivedays.Text = L["CustomizeProject::Permission:Effectivedays"];
            ItemERPPrefixes.Text = L["CustomizeProject::Permission:ERPPrefixes"];
            ItemERPServiceaddress.Text = L["CustomizeProject::Permission:ERPServiceaddress"];
            ItemFolderFullPath.Text = L["CustomizeProject::Permission:FolderFullPath"];
            ItemMPR220.Text = L["CustomizeProject::Permission:MPR220"];
            ItemPDMPrefixes.Text = L["CustomizeProject::Permission:PDMPrefixes"];
            ItemPDMServiceaddress.Text = L["CustomizeProject::Permission:PDMServiceaddress"];
            // ItemPublish reads the AutoPublish key rather than a key named after the item.
            ItemPublish.Text = L["CustomizeProject::Permission:AutoPublish"];
            ItemZPRFNAME.Text = L["CustomizeProject::Permission:ZPRFNAME"];
            ItemZThk.Text = L["CustomizeProject::Permission:ZThk"];
            ItemZPrfThk.Text = L["CustomizeProject::Permission:ZPrfThk"];
            ItemZWidth.Text = L["CustomizeProject::Permission:ZWidth"];

            // These two captions belong to the checksum settings area, alongside the version and
            // last-modifier items set at the top.
            ItemOrderPath.Text = L["CustomizeProject::Permission:OrderPath"];
            ItemMPRCheckSum.Text = L["CustomizeProject::Permission:MPRCheckSum"];
            // The checksum version box is disabled, so its value is shown but cannot be edited by
            // the user.
            txtCheckSumVersion.Enabled = false;
            // A tenant id is present only when the current context is a tenant rather than the
            // host. Host users keep the publish and effective-days items enabled, while tenant
            // users see both greyed out.
            var TenantId = _currentTenant.Id;
            if (TenantId.HasValue)
            {
                ItemPublish.Enabled = false;
                ItemEffectivedays.Enabled = false;
            }
            // Each column caption is looked up from the column's FieldName, so a column whose
            // FieldName is "X" shows the text of "CustomizeProject::Permission:X". A new column
            // therefore needs a matching resource entry, or the localizer shows the key itself.
            foreach (TreeListColumn t in treeList1.Columns) { t.Caption = L["CustomizeProject::Permission:" + t.FieldName]; }
            // The two root groups are appended first with parent id -1, which places them at the
            // top level. On an empty tree they receive node ids 0 and 1 in that order. The later
            // loops pass exactly those numbers to attach fields: 0 for the mandatory group and 1
            // for the optional group. Appending another node before these two would shift the ids
            // and send the fields to the wrong parents.
            var fieldPart = new FieldItem { FieldName = L["CustomizeProject::Permission:Fixed"], FieldDescription = L["CustomizeProject::Permission:Mustoption"] };
            AppendNodeMethod(fieldPart, -1);
            var fieldOptionalIfOnlyIfIsolated = new FieldItem { FieldName = L["CustomizeProject::Permission:Optionals"], FieldDescription = L["CustomizeProject::Permission:optional"] };
            AppendNodeMethod(fieldOptionalIfOnlyIfIsolated, -1);

            // One list is reused for both groups. It is filled with the mandatory fields, pushed
            // into the tree, cleared, and then filled with the optional fields.
            List<FieldItem> fieldInnerList = new List<FieldItem>();
            // Field rows keep FieldName as the untranslated identifier and translate only the
            // description. Column 0 of each row therefore shows the identifier itself, while
            // column 1 shows readable text. The order of the Add calls is the order of the rows
            // under the group.
            fieldInnerList.Add(new FieldItem { FieldName = "Matid", FieldDescription = L["CustomizeProject::Permission:Matid"] });
            fieldInnerList.Add(new FieldItem { FieldName = "Matcode", FieldDescription = L["CustomizeProject::Permission:Matcode"] });
            fieldInnerList.Add(new FieldItem { FieldName = "Matgrid", FieldDescription = L["CustomizeProject::Permission:Matgrid"] });
            fieldInnerList.Add(new FieldItem { FieldName = "Fleng", FieldDescription = L["CustomizeProject::Permission:Fleng"] });
            fieldInnerList.Add(new FieldItem { FieldName = "Fwidth", FieldDescription = L["CustomizeProject::Permission:Fwidth"] });
            fieldInnerList.Add(new FieldItem { FieldName = "Fthk", FieldDescription = L["CustomizeProject::Permission:Fthk"] });
            fieldInnerList.Add(new FieldItem { FieldName = "Cleng", FieldDescription = L["CustomizeProject::Permission:Cleng"] });
            fieldInnerList.Add(new FieldItem { FieldName = "Cwidth", FieldDescription = L["CustomizeProject::Permission:Cwidth"] });
            fieldInnerList.Add(new FieldItem { FieldName = "Cthk", FieldDescription = L["CustomizeProject::Permission:Cthk"] });
            fieldInnerList.Add(new FieldItem { FieldName = "EdgeCnt", FieldDescription = L["CustomizeProject::Permission:EdgeCnt"] });
            fieldInnerList.Add(new FieldItem { FieldName = "ProfilOrderid1", FieldDescription = L["CustomizeProject::Permission:ProfilOrderid1"] });
            fieldInnerList.Add(new FieldItem { FieldName = "ProfilOrderid2", FieldDescription = L["CustomizeProject::Permission:ProfilOrderid2"] });
            fieldInnerList.Add(new FieldItem { FieldName = "ProfilOrderid3", FieldDescription = L["CustomizeProject::Permission:ProfilOrderid3"] });
            fieldInnerList.Add(new FieldItem { FieldName = "ProfilOrderid4", FieldDescription = L["CustomizeProject::Permission:ProfilOrderid4"] });
            fieldInnerList.Add(new FieldItem { FieldName = "Info6", FieldDescription = L["CustomizeProject::Permission:Info6"] });
            fieldInnerList.Add(new FieldItem { FieldName = "Ispec", FieldDescription = L["CustomizeProject::Permission:Ispec"] });
            fieldInnerList.Add(new FieldItem { FieldName = "ISPrfZ", FieldDescription = L["CustomizeProject::Permission:ISPrfZ"] });
            fieldInnerList.Add(new FieldItem { FieldName = "ISPrfBevelEdge", FieldDescription = L["CustomizeProject::Permission:ISPrfBevelEdge"] });
            fieldInnerList.Add(new FieldItem { FieldName = "ISPrfCurve", FieldDescription = L["CustomizeProject::Permission:ISPrfCurve"] });
            fieldInnerList.Add(new FieldItem { FieldName = "TagGroove", FieldDescription = L["CustomizeProject::Permission:TagGroove"] });
            fieldInnerList.Add(new FieldItem { FieldName = "HasDrill", FieldDescription = L["CustomizeProject::Permission:HasDrill"] });
            fieldInnerList.Add(new FieldItem { FieldName = "HasZeroLineDrillH", FieldDescription = L["CustomizeProject::Permission:HasZeroLineDrillH"] });
            fieldInnerList.Add(new FieldItem { FieldName = "ALLDrill1", FieldDescription = L["CustomizeProject::Permission:ALLDrill1"] });
            fieldInnerList.Add(new FieldItem { FieldName = "ALLDrill2", FieldDescription = L["CustomizeProject::Permission:ALLDrill2"] });
            fieldInnerList.Add(new FieldItem { FieldName = "ALLGrooveDE", FieldDescription = L["CustomizeProject::Permission:ALLGrooveDE"] });
            fieldInnerList.Add(new FieldItem { FieldName = "ALLGrooveDistance", FieldDescription = L["CustomizeProject::Permission:ALLGrooveDistance"] });
            fieldInnerList.Add(new FieldItem { FieldName = "ALLGrooveEdge", FieldDescription = L["CustomizeProject::Permission:ALLGrooveEdge"] });
            fieldInnerList.Add(new FieldItem { FieldName = "ALLGrooveSurface", FieldDescription = L["CustomizeProject::Permission:ALLGrooveSurface"] });
            fieldInnerList.Add(new FieldItem { FieldName = "ALLGrooveWI", FieldDescription = L["CustomizeProject::Permission:ALLGrooveWI"] });
            fieldInnerList.Add(new FieldItem { FieldName = "ALLISPassTrough", FieldDescription = L["CustomizeProject::Permission:ALLISPassTrough"] });
            // MprInfo is the last mandatory field and becomes the last row under the first group.
            fieldInnerList.Add(new FieldItem { FieldName = "MprInfo", FieldDescription = L["CustomizeProject::Permission:MprInfo"] });



            // Every mandatory field goes under node id 0, the first root appended above.
            foreach (var part in fieldInnerList) { AppendNodeMethod(part, 0); }
            // The top-level node with Id 0 is looked up and its child rows are checked, so the
            // mandatory group starts fully selected while the optional group starts unchecked.
            // FirstOrDefault yields null when no top-level node has Id 0, which is why the roots
            // must be appended before this line.
            treeList1.Nodes.FirstOrDefault(n => n.Id == 0).CheckAll();

            // Clearing only empties the list. The rows already appended stay in the tree, because
            // AppendNodeMethod has already written each name and description into the node cells.
            fieldInnerList.Clear();
            fieldInnerList.Add(new FieldItem { FieldName = "Cpid", FieldDescription = L["CustomizeProject::Permission:Cpid"] });
            fieldInnerList.Add(new FieldItem { FieldName = "DetailName", FieldDescription = L["CustomizeProject::Permission:DetailName"] });
            fieldInnerList.Add(new FieldItem { FieldName = "DetailType", FieldDescription = L["CustomizeProject::Permission:DetailType"] });
            fieldInnerList.Add(new FieldItem { FieldName = "Rleng", FieldDescription = L["CustomizeProject::Permission:Rleng"] });
            fieldInnerList.Add(new FieldItem { FieldName = "Rwidth", FieldDescription = L["CustomizeProject::Permission:Rwidth"] });
            fieldInnerList.Add(new FieldItem { FieldName = "Rthk", FieldDescription = L["CustomizeProject::Permission:Rthk"] });
            fieldInnerList.Add(new FieldItem { FieldName = "Area", FieldDescription = L["CustomizeProject::Permission:Area"] });
            fieldInnerList.Add(new FieldItem { FieldName = "IDBGPLTEXT2", FieldDescription = L["CustomizeProject::Permission:IDBGPLTEXT2"] });
            fieldInnerList.Add(new FieldItem { FieldName = "Matname", FieldDescription = L["CustomizeProject::Permission:Matname"] });
            fieldInnerList.Add(new FieldItem { FieldName = "MatPrice", FieldDescription = L["CustomizeProject::Permission:MatPrice"] });
            fieldInnerList.Add(new FieldItem { FieldName = "MaxDia", FieldDescription = L["CustomizeProject::Permission:MaxDia"] });
            fieldInnerList.Add(new FieldItem { FieldName = "Isdig", FieldDescription = L["CustomizeProject::Permission:Isdig"] });
            fieldInnerList.Add(new FieldItem { FieldName = "IsHY", FieldDescription = L["CustomizeProject::Permission:IsHY"] });
            fieldInnerList.Add(new FieldItem { FieldName = "Info1", FieldDescription = L["CustomizeProject::Permission:Info1"] });
            fieldInnerList.Add(new FieldItem { FieldName = "Info2", FieldDescription = L["CustomizeProject::Permission:Info2"] });
            fieldInnerList.Add(new FieldItem { FieldName = "Info3", FieldDescription = L["CustomizeProject::Permission:Info3"] });
            fieldInnerList.Add(new FieldItem { FieldName = "Info4", FieldDescription = L["CustomizeProject::Permission:Info4"] });
            fieldInnerList.Add(new FieldItem { FieldName = "Info5", FieldDescription = L["CustomizeProject::Permission:Info5"] });
            fieldInnerList.Add(new FieldItem { FieldName = "Info10", FieldDescription = L["CustomizeProject::Permission:Info10"] });
            fieldInnerList.Add(new FieldItem { FieldName = "Prfid1", FieldDescription = L["CustomizeProject::Permission:Prfid1"] });
            fieldInnerList.Add(new FieldItem { FieldName = "Prfname1", FieldDescription = L["CustomizeProject::Permission:Prfname1"] });
            fieldInnerList.Add(new FieldItem { FieldName = "Prflen1", FieldDescription = L["CustomizeProject::Permission:Prflen1"] });
            fieldInnerList.Add(new FieldItem { FieldName = "Prfthk1", FieldDescription = L["CustomizeProject::Permission:Prfthk1"] });

            fieldInnerList.Add(new FieldItem { FieldName = "Prfid2", FieldDescription = L["CustomizeProject::Permission:Prfid2"] });
            fieldInnerList.Add(new FieldItem { FieldName = "Prfname2", FieldDescription = L["CustomizeProject::Permission:Prfname2"] });
            fieldInnerList.Add(new FieldItem { FieldName = "Prflen2", FieldDescription = L["CustomizeProject::Permission:Prflen2"] });
            fieldInnerList.Add(new FieldItem { FieldName = "Prfthk2", FieldDescription = L["CustomizeProject::Permission:Prfthk2"] });

            fieldInnerList.Add(new FieldItem { FieldName = "Prfid3", FieldDescription = L["CustomizeProject::Permission:Prfid3"] });
            fieldInnerList.Add(new FieldItem { FieldName = "Prfname3", FieldDescription = L["CustomizeProject::Permission:Prfname3"] });
            fieldInnerList.Add(new FieldItem { FieldName = "Prflen3", FieldDescription = L["CustomizeProject::Permission:Prflen3"] });
            fieldInnerList.Add(new FieldItem { FieldName = "Prfthk3", FieldDescription = L["CustomizeProject::Permission:Prfthk3"] });

            fieldInnerList.Add(new FieldItem { FieldName = "Prfid4", FieldDescription = L["CustomizeProject::Permission:Prfid4"] });
            fieldInnerList.Add(new FieldItem { FieldName = "Prfname4", FieldDescription = L["CustomizeProject::Permission:Prfname4"] });
            fieldInnerList.Add(new FieldItem { FieldName = "Prflen4", FieldDescription = L["CustomizeProject::Permission:Prflen4"] });
            fieldInnerList.Add(new FieldItem { FieldName = "Prfthk4", FieldDescription = L["CustomizeProject::Permission:Prfthk4"] });

            // Profile fields come in numbered blocks of id, name, length and thickness. From block
            // 5 onward each block also carries its ProfilOrderid entry here, whereas
            // ProfilOrderid1 to ProfilOrderid4 sit in the mandatory group above.
            fieldInnerList.Add(new FieldItem { FieldName = "Prfid5", FieldDescription = L["CustomizeProject::Permission:Prfid5"] });
            fieldInnerList.Add(new FieldItem { FieldName = "Prfname5", FieldDescription = L["CustomizeProject::Permission:Prfname5"] });
            fieldInnerList.Add(new FieldItem { FieldName = "ProfilOrderid5", FieldDescription = L["CustomizeProject::Permission:ProfilOrderid5"] });
            fieldInnerList.Add(new FieldItem { FieldName = "Prflen5", FieldDescription = L["CustomizeProject::Permission:Prflen5"] });
            fieldInnerList.Add(new FieldItem { FieldName = "Prfthk5", FieldDescription = L["CustomizeProject::Permission:Prfthk5"] });

            fieldInnerList.Add(new FieldItem { FieldName = "Prfid6", FieldDescription = L["CustomizeProject::Permission:Prfid6"] });
            fieldInnerList.Add(new FieldItem { FieldName = "Prfname6", FieldDescription = L["CustomizeProject::Permission:Prfname6"] });
            fieldInnerList.Add(new FieldItem { FieldName = "ProfilOrderid6", FieldDescription = L["CustomizeProject::Permission:ProfilOrderid6"] });
            fieldInnerList.Add(new FieldItem { FieldName = "Prflen6", FieldDescription = L["CustomizeProject::Permission:Prflen6"] });
            fieldInnerList.Add(new FieldItem { FieldName = "Prfthk6", FieldDescription = L["CustomizeProject::Permission:Prfthk6"] });

            fieldInnerList.Add(new FieldItem { FieldName = "Prfid7", FieldDescription = L["CustomizeProject::Permission:Prfid7"] });
            fieldInnerList.Add(new FieldItem { FieldName = "Prfname7", FieldDescription = L["CustomizeProject::Permission:Prfname7"] });
            fieldInnerList.Add(new FieldItem { FieldName = "ProfilOrderid7", FieldDescription = L["CustomizeProject::Permission:ProfilOrderid7"] });
            fieldInnerList.Add(new FieldItem { FieldName = "Prflen7", FieldDescription = L["CustomizeProject::Permission:Prflen7"] });
            fieldInnerList.Add(new FieldItem { FieldName = "Prfthk7", FieldDescription = L["CustomizeProject::Permission:Prfthk7"] });

            fieldInnerList.Add(new FieldItem { FieldName = "Prfid8", FieldDescription = L["CustomizeProject::Permission:Prfid8"] });
            fieldInnerList.Add(new FieldItem { FieldName = "Prfname8", FieldDescription = L["CustomizeProject::Permission:Prfname8"] });
            fieldInnerList.Add(new FieldItem { FieldName = "ProfilOrderid8", FieldDescription = L["CustomizeProject::Permission:ProfilOrderid8"] });
            fieldInnerList.Add(new FieldItem { FieldName = "Prflen8", FieldDescription = L["CustomizeProject::Permission:Prflen8"] });
            fieldInnerList.Add(new FieldItem { FieldName = "Prfthk8", FieldDescription = L["CustomizeProject::Permission:Prfthk8"] });

            fieldInnerList.Add(new FieldItem { FieldName = "Prfid9", FieldDescription = L["CustomizeProject::Permission:Prfid9"] });
            fieldInnerList.Add(new FieldItem { FieldName = "Prfname9", FieldDescription = L["CustomizeProject::Permission:Prfname9"] });
            fieldInnerList.Add(new FieldItem { FieldName = "ProfilOrderid9", FieldDescription = L["CustomizeProject::Permission:ProfilOrderid9"] });
            fieldInnerList.Add(new FieldItem { FieldName = "Prflen9", FieldDescription = L["CustomizeProject::Permission:Prflen9"] });
            fieldInnerList.Add(new FieldItem { FieldName = "Prfthk9", FieldDescription = L["CustomizeProject::Permission:Prfthk9"] });

            fieldInnerList.Add(new FieldItem { FieldName = "Prfid10", FieldDescription = L["CustomizeProject::Permission:Prfid10"] });
            fieldInnerList.Add(new FieldItem { FieldName = "Prfname10", FieldDescription = L["CustomizeProject::Permission:Prfname10"] });
            fieldInnerList.Add(new FieldItem { FieldName = "ProfilOrderid10", FieldDescription = L["CustomizeProject::Permission:ProfilOrderid10"] });
            fieldInnerList.Add(new FieldItem { FieldName = "Prflen10", FieldDescription = L["CustomizeProject::Permission:Prflen10"] });
            fieldInnerList.Add(new FieldItem { FieldName = "Prfthk10", FieldDescription = L["CustomizeProject::Permission:Prfthk10"] });

            fieldInnerList.Add(new FieldItem { FieldName = "Prfid11", FieldDescription = L["CustomizeProject::Permission:Prfid11"] });
            fieldInnerList.Add(new FieldItem { FieldName = "Prfname11", FieldDescription = L["CustomizeProject::Permission:Prfname11"] });
            fieldInnerList.Add(new FieldItem { FieldName = "ProfilOrderid11", FieldDescription = L["CustomizeProject::Permission:ProfilOrderid11"] });
            fieldInnerList.Add(new FieldItem { FieldName = "Prflen11", FieldDescription = L["CustomizeProject::Permission:Prflen11"] });
            fieldInnerList.Add(new FieldItem { FieldName = "Prfthk11", FieldDescription = L["CustomizeProject::Permission:Prfthk11"] });

            fieldInnerList.Add(new FieldItem { FieldName = "Prfid12", FieldDescription = L["CustomizeProject::Permission:Prfid12"] });
            fieldInnerList.Add(new FieldItem { FieldName = "Prfname12", FieldDescription = L["CustomizeProject::Permission:Prfname12"] });
            fieldInnerList.Add(new FieldItem { FieldName = "ProfilOrderid12", FieldDescription = L["CustomizeProject::Permission:ProfilOrderid12"] });
            fieldInnerList.Add(new FieldItem { FieldName = "Prflen12", FieldDescription = L["CustomizeProject::Permission:Prflen12"] });
            fieldInnerList.Add(new FieldItem { FieldName = "Prfthk12", FieldDescription = L["CustomizeProject::Permission:Prfthk12"] });

            fieldInnerList.Add(new FieldItem { FieldName = "Cif04", FieldDescription = L["CustomizeProject::Permission:Cif04"] });
            fieldInnerList.Add(new FieldItem { FieldName = "Drill15mmCnt", FieldDescription = L["CustomizeProject::Permission:Drill15mmCnt"] });
            fieldInnerList.Add(new FieldItem { FieldName = "Drill20mmCnt", FieldDescription = L["CustomizeProject::Permission:Drill20mmCnt"] });
            fieldInnerList.Add(new FieldItem { FieldName = "DrillHxnCnt", FieldDescription = L["CustomizeProject::Permission:DrillHxnCnt"] });
            fieldInnerList.Add(new FieldItem { FieldName = "DrillHxpCnt", FieldDescription = L["CustomizeProject::Permission:DrillHxpCnt"] });
            fieldInnerList.Add(new FieldItem { FieldName = "DrillHynCnt", FieldDescription = L["CustomizeProject::Permission:DrillHynCnt"] });
            fieldInnerList.Add(new FieldItem { FieldName = "DrillHypCnt", FieldDescription = L["CustomizeProject::Permission:DrillHypCnt"] });
            fieldInnerList.Add(new FieldItem { FieldName = "DrillL15mmCnt", FieldDescription = L["CustomizeProject::Permission:DrillL15mmCnt"] });
            fieldInnerList.Add(new FieldItem { FieldName = "DrillR20mmCnt", FieldDescription = L["CustomizeProject::Permission:DrillR20mmCnt"] });
            fieldInnerList.Add(new FieldItem { FieldName = "DrillType", FieldDescription = L["CustomizeProject::Permission:DrillType"] });
            fieldInnerList.Add(new FieldItem { FieldName = "DrillVbCnt", FieldDescription = L["CustomizeProject::Permission:DrillVbCnt"] });
            fieldInnerList.Add(new FieldItem { FieldName = "DrillVtCnt", FieldDescription = L["CustomizeProject::Permission:DrillVtCnt"] });
            fieldInnerList.Add(new FieldItem { FieldName = "HardwareInfo", FieldDescription = L["CustomizeProject::Permission:HardwareInfo"] });
            // ChildInfo is the last optional field and becomes the last row under the second
            // group.
            fieldInnerList.Add(new FieldItem { FieldName = "ChildInfo", FieldDescription = L["CustomizeProject::Permission:ChildInfo"] });






            // Every optional field goes under node id 1, the second root. The mandatory group is
            // not touched again, so its check state from above is kept.
            foreach (var part in fieldInnerList) { AppendNodeMethod(part, 1); }

            // Both groups are expanded, so every field row is visible when the control is shown.
            treeList1.ExpandAll();
        }
        /// <summary>
        /// Adds one row to treeList1 under the node whose Id equals parentId, with -1 meaning the
        /// top level, and fills the row's first two cells from the item. It returns nothing, so
        /// callers refer to parents only by the ids that AppendNode assigns in order.
        /// </summary>
        private void AppendNodeMethod(FieldItem fieldItem, int parentId)
        {
            // The FieldItem object is passed as the node data, and the visible cells are then
            // written explicitly by column index below.
            var node = treeList1.AppendNode(fieldItem, parentId);
            // Cells are addressed by index into treeList1.Columns, so column 0 must be the name
            // column and column 1 the description column. If the order of that collection changes,
            // the name and description land in different columns.
            node.SetValue(0, fieldItem.FieldName);
            node.SetValue(1, fieldItem.FieldDescription);
        }
    }
}
