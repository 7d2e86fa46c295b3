/*
 * Fills the settings form when it loads: text boxes and the publish check box come from the
 * `_yaml` values, then the checksum field tree is ticked. The tree uses the first stored checksum
 * set if one exists, otherwise a built-in default field list. When `_yaml` is null, nothing is
 * filled, including the tree.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;
using Fentavan.CustomizeProject.BomCheckSumSets;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.CustomizeProject.Lanlevik
{
    public partial class BOMDataSettingView : XtraUserControl, ITransientDependency
    {
        private void BOMDataSettingView_Load(object sender, EventArgs e)
        {
            if (_yaml != null)
            {
                MPRCheckSum.Text = _yaml["MPRCheckSum"];
                MPR220.Text = _yaml["MPR220"];
                FolderFullPath.Text = _yaml["FolderFullPath"];
                OrderPath.Text = _yaml["OrderPath"];
                talvafenBomScript.Text = _yaml["talvafenBomScript"];
                APIUrlPDM.Text = _yaml["APIUrlPDM"];
                PDMprefix.Text = _yaml["PDMprefix"];
                APIUrlERP.Text = _yaml["APIUrlERP"];
                ERPprefix.Text = _yaml["ERPprefix"];
                ZPRFNAME.Text = _yaml["ZPRFNAME"];
                ZThk.Text = _yaml["ZThk"];
                ZWidth.Text = _yaml["ZWidth"];
                CurvePRFB.Text = _yaml["CurvePRFB"];
                CurvePrfThk.Text = _yaml["CurvePRFTHK"];
                ZPrfThk.Text = _yaml["ZPrfThk"];
                BevelEdgePrfThk.Text = _yaml["BevelEdgePrfThk"];
                BevelEdgeSTARTANGLE.Text = _yaml["BevelEdgeSTARTANGLE"];
                BevelEdgeENDANGLE.Text = _yaml["BevelEdgeENDANGLE"];
                BevelEdgePRFWS.Text = _yaml["BevelEdgePRFWS"];
                BevelEdgeThk.Text = _yaml["BevelEdgeThk"];
                BevelEdgeWidth.Text = _yaml["BevelEdgeWidth"];
                mergeGrooveRule.Text = _yaml["mergeGrooveRule"];
                analysisOfGrooveRule.Text = _yaml["analysisOfGrooveRule"];
                txtEffectivedays.Text = _yaml["Effectivedays"];
                // The stored text for "Publish" is converted to a bool by
                // `FormatHelper.Formate<bool>` before it sets the check box.
                chkPublish.Checked = Fentavan.Utility.Data.FormatHelper.Formate<bool>(_yaml["Publish"]);
                treeListLoad();
            }
        }

        private void treeListLoad()
        {
            // The fields to tick are the direct children of the node whose Id is 1. Their first
            // column holds the field name.
            var node = treeList1.Nodes.FirstOrDefault((TreeListNode n) => n.Id == 1);
            // Only the first checksum set returned is used. `.Result` waits for the async call, so
            // the load does not finish until the service answers.
            var data = _bomCheckSumSetAppService.GetListAsync(new GetBomCheckSumSetsInput()).Result.Items.FirstOrDefault();
            if (data != null)
            {
                txtLastModifier.Text = data.LastModifier;
                txtCheckSumVersion.Text = data.CheckSumVersion;
                // `CheckField` is a comma-separated list of names. `Contains` on the array needs
                // an exact name match, so a stored "Info9" does not tick "Info".
                string[] checkField = data.CheckField.Split(",");
                foreach (TreeListNode n in node.Nodes)
                {
                    var value = n.GetValue(0).ToString();
                    if (checkField.Contains(value))
                    {
                        n.Checked = true;
                    }
                    else
                    {
                        n.Checked = false;
                    }
                }
            }
            else
            {
                txtLastModifier.Text = "";
                txtCheckSumVersion.Text = "";
                foreach (TreeListNode n in node.Nodes)
                {
                    var value = n.GetValue(0).ToString();
                    // The default list starts and ends with a comma, so every name in it sits
                    // between two commas.
                    string InitcheckField = ",Cpid,DetailName,Info9,Info10,Isdig,Prflen1,Prflen2,Prflen3,Prflen4,ProfilOrderid5,ProfilOrderid6,ProfilOrderid7,ProfilOrderid8,ProfilOrderid9,ProfilOrderid10,ProfilOrderid11,ProfilOrderid12,IDBGPLTEXT2,Cif04,HardwareInfo,ChildInfo,";
                    // Putting commas around the value makes only whole names match. For example,
                    // "Prflen1" finds ",Prflen1,", but "Info" does not find ",Info9,".
                    if (InitcheckField.Contains("," + value + ","))
                    {
                        n.Checked = true;
                    }
                    else
                    {
                        n.Checked = false;
                    }
                }
            }
        }
    }

}
