/*
 * Stops mouse-wheel scrolling on DevExpress lookup editors by attaching a handler that marks each
 * wheel event as handled. If the given control is itself a lookup editor, only it is wired;
 * otherwise its whole child tree is searched recursively. The method is async but awaits nothing,
 * so it finishes synchronously.
 */
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Grid;
using System.Threading.Tasks;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.ProduceBatchs.IService
{
    public class BanLookUpEditMouseWheel : IBanLookUpEditMouseWheel, ITransientDependency
    {
        public async Task BanLookUpEditForMouseWheel(Control control = null)
        {
            if (control == null)
            {
                return;
            }
            else
            {
                if (control is LookUpEditBase)
                {
                    (control as LookUpEditBase).MouseWheel += banmouseWheel;
                    // Returning here means a lookup editor passed as the root never has its own
                    // child controls searched.
                    return;
                }
                IterateControlsSetTextBox(control.Controls);
            }
        }
        private void banmouseWheel(object sender, MouseEventArgs e)
        {
            // Only HandledMouseEventArgs carries a Handled flag; any other MouseEventArgs is left
            // unchanged.
            HandledMouseEventArgs ex = e as HandledMouseEventArgs;

            if (ex != null)
            {
                ex.Handled = true;

            }

        }

        /// <summary>
        /// Depth-first walk: every lookup editor at any nesting depth gets the handler, and the
        /// children of a lookup editor are searched too.
        /// </summary>
        private void IterateControlsSetTextBox(System.Windows.Forms.Control.ControlCollection ctls)
        {
            foreach (Control ctl in ctls)
            {
                if (ctl is LookUpEditBase)
                {
                    (ctl as LookUpEditBase).MouseWheel += banmouseWheel;
                }
                // Recurse child controls.
                if (ctl.Controls.Count > 0)
                    IterateControlsSetTextBox(ctl.Controls);

            }
        }


    }
}
