/*
 * A plain 1000 by 600 form holding one read-only grid that fills it. It loads nothing itself: the
 * caller binds rows to the public gridControl1, and can shape gridView1, before showing it.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.SplitOrder.Audit.AuditOrders
{
    /// <summary>
    /// Shows the material rows the caller binds to gridControl1 (the orders' material occupancy).
    /// </summary>
    public class ShowOrderMaterialDialog : XtraForm, ITransientDependency
    {
        public readonly GridControl gridControl1 = new GridControl { Dock = DockStyle.Fill };
        public readonly GridView gridView1 = new GridView();

        public ShowOrderMaterialDialog()
        {
            // The grid and its view are linked in both directions, so gridView1 is the view that
            // displays the bound rows.
            gridControl1.MainView = gridView1;
            gridView1.GridControl = gridControl1;
            gridView1.OptionsBehavior.Editable = false;
            Width = 1000;
            Height = 600;
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(gridControl1);
        }
    }
}
