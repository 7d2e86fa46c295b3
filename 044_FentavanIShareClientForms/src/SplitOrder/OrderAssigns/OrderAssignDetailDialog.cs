/*
 * Save gets the design program's database version from InitWCCBindManager and inserts rows there
 * through FreeSql, one for each selected grid row, then closes with OK. Without a version or a
 * tree node, Save returns, and the dialog stays open with nothing written. Close shuts the form
 * without setting a DialogResult.
 */
using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.Managers;
using Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.ViewModels;
using Fentavan.iShare.Client.Forms.SplitOrder.ViewModels;
using System;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.SplitOrder.OrderAssigns
{
    /// <summary>
    /// Lists the design program's orders that no project holds yet (put in bindingSource by the
    /// screen) and assigns the selected ones to the project or level in TreeNodeViewModel: each
    /// gets a project-table row of TYPE 0 under the node, with the node's top project.
    /// </summary>
    public partial class OrderAssignDetailDialog : XtraForm, ITransientDependency
    {
        private readonly ILocalizationConfiguration L;
        private readonly InitWCCBindManager _initWCCBindManager;

        /// <summary>
        /// Must be set before Save; its Tag and TopParentId are converted with Convert.ToInt32 into
        /// PROJECTID and TOPPARENTID.
        /// </summary>
        public TreeNodeViewModel TreeNodeViewModel { get; set; }

        public OrderAssignDetailDialog(ILocalizationConfiguration l, InitWCCBindManager initWCCBindManager)
        {
            L = l;
            _initWCCBindManager = initWCCBindManager;
            InitializeComponent();
            this.SetFormControlsStyle("", L, "SplitOrder", "OrderAssign");
            colNAME.Caption = L["SplitOrder::OrderId"];
            colCUSTOMER.Caption = L["SplitOrder::Customer"];
            colDATECREATE.Caption = L["SplitOrder::CreationTime"];
            Save.Text = L["AbpUi::Save"];
            Close.Text = L["AbpUi::Close"];
        }

        private void Close_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private async void Save_Click(object sender, EventArgs e)
        {
            var version = await _initWCCBindManager.GetIXVersionAsync();
            // A missing version or node stops Save silently, and the dialog does not close.
            if (version == null || TreeNodeViewModel == null)
            {
                return;
            }
            // GetSelectedRows returns row handles; a handle whose row is not a ProadminViewModel
            // is skipped.
            foreach (var i in gridView.GetSelectedRows())
            {
                if (gridView.GetRow(i) is ProadminViewModel proadmin)
                {
                    // Each insert is awaited before the next, so rows are written one at a time in
                    // selection order; every row gets ORDERCNT 1 and the order's NAME as
                    // LEVELNAME.
                    await FreeSqlHelper.GetFreeSql(version.GetDatabaseConnection)
                        .Insert(new CMSPORJECTCreateViewModel
                        {
                            LEVELNAME = proadmin.NAME,
                            TYPE = 0,
                            ORDERCNT = 1,
                            PROJECTID = Convert.ToInt32(TreeNodeViewModel.Tag),
                            TOPPARENTID = Convert.ToInt32(TreeNodeViewModel.TopParentId),
                            ORDERID = proadmin.ID
                        }).ExecuteAffrowsAsync();
                }
            }
            // OK is returned even when no row was selected and nothing was inserted.
            DialogResult = DialogResult.OK;
        }
    }
}
