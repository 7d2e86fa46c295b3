/*
 * Supplies hard-coded sample records and handles check and restore events for the BOM settings
 * tree. GetGrooves and GetGroove build ExpandoObject records by adding keys through the
 * IDictionary view, so callers can then read the same values as dynamic properties. The tree
 * handler keeps certain nodes permanently checked, and node Id 1 checks or clears its whole
 * subtree. The restore button hands off to treeListLoad.
 */
using DevExpress.Utils;
using DevExpress.XtraTreeList;
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.CustomizeProject.Lanlevik
{
    public partial class BOMDataSettingView : DevExpress.XtraEditors.XtraUserControl, ITransientDependency
    {
        public static Dictionary<string, object> GetGrooves()
        {
            // Records are keyed by the strings "1", "2" and "3" in creation order, and
            // Dictionary.Add throws if a key repeats.
            Dictionary<string, object> rec = new Dictionary<string, object>();
            dynamic gro1 = new ExpandoObject();
            dynamic gro2 = new ExpandoObject();
            dynamic gro3 = new ExpandoObject();

            // An ExpandoObject exposes its members as an IDictionary, so keys added here become
            // properties of gro1, gro2 and gro3.
            IDictionary<string, object> D1 = gro1 as IDictionary<string, object>;
            IDictionary<string, object> D2 = gro2 as IDictionary<string, object>;
            IDictionary<string, object> D3 = gro3 as IDictionary<string, object>;

            D1.Add("grName", "B");
            // Start and end share y 529 and z 0, so only x differs, from -86.5 to 559.
            D1.Add("spx", -86.5M);
            D1.Add("spy", 529M);
            D1.Add("spz", 0M);
            D1.Add("epx", 559M);
            D1.Add("epy", 529M);
            D1.Add("epz", 0M);
            D1.Add("wI", 6M);
            D1.Add("dE", 6M);
            D1.Add("sizeX", 6M);
            D1.Add("sizeY", 6M);
            D1.Add("sizeZ", 6M);
            D1.Add("Info1", "");
            D1.Add("Info2", "");

            // Records 2 and 3 have no sizeX, sizeY or sizeZ keys, so readers must check
            // ContainsKey before using them. The two records differ from each other only in
            // grName, B versus T.
            D2.Add("grName", "B");
            D2.Add("spx", 540.5M);
            D2.Add("spy", 529M);
            D2.Add("spz", 0M);
            D2.Add("epx", 779M);
            D2.Add("epy", 529M);
            D2.Add("epz", 0M);
            D2.Add("wI", 6M);
            D2.Add("dE", 6M);
            D2.Add("Info1", "");
            D2.Add("Info2", "");

            D3.Add("grName", "T");
            D3.Add("spx", 540.5M);
            D3.Add("spy", 529M);
            D3.Add("spz", 0M);
            D3.Add("epx", 779M);
            D3.Add("epy", 529M);
            D3.Add("epz", 0M);
            D3.Add("wI", 6M);
            D3.Add("dE", 6M);
            D3.Add("Info1", "");
            D3.Add("Info2", "");

            rec.Add("1", gro1);
            rec.Add("2", gro2);
            rec.Add("3", gro3);
            return rec;
        }

        public static ExpandoObject GetGroove()
        {
            // Holds the same values as record 1 of GetGrooves, plus an IsPostDatum key set to
            // false.
            dynamic D = new ExpandoObject();

            (D as IDictionary<string, object>).Add("grName", "B");
            (D as IDictionary<string, object>).Add("spx", -86.5M);
            (D as IDictionary<string, object>).Add("spy", 529M);
            (D as IDictionary<string, object>).Add("spz", 0M);
            (D as IDictionary<string, object>).Add("epx", 559M);
            (D as IDictionary<string, object>).Add("epy", 529M);
            (D as IDictionary<string, object>).Add("epz", 0M);
            (D as IDictionary<string, object>).Add("wI", 6M);
            (D as IDictionary<string, object>).Add("dE", 6M);
            (D as IDictionary<string, object>).Add("sizeX", 6M);
            (D as IDictionary<string, object>).Add("sizeY", 6M);
            (D as IDictionary<string, object>).Add("sizeZ", 6M);
            (D as IDictionary<string, object>).Add("IsPostDatum", false);
            (D as IDictionary<string, object>).Add("Info1", "");
            (D as IDictionary<string, object>).Add("Info2", "");



            return D;
        }

        private void treeList1_AfterCheckNode(object sender, NodeEventArgs e)
        {
            // Node Id 0, and any node with an Id above 1 sitting directly under node 0, is set
            // back to checked, so the user cannot leave it unchecked.
            if (e.Node.Id == 0 || (e.Node.Id > 1 && e.Node.ParentNode.Id == 0))
            {
                e.Node.Checked = true;
            }
            else
            {
                // Node Id 1 passes its new check state down to all of its descendants.
                if (e.Node.Id == 1)
                {
                    if (e.Node.Checked)
                        e.Node.CheckAll();
                    else
                        e.Node.UncheckAll();
                }
            }
        }

        private void btnrestore_Click(object sender, EventArgs e)
        {
            treeListLoad();
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit Dispose, never on the finalizer
            // path, and before the base control is torn down.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
