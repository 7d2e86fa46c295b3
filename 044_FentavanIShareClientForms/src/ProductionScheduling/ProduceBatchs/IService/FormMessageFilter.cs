/*
 * Acts as an application-wide message filter that drops mouse-wheel messages aimed at one
 * registered control or any of its descendants. Calling AddMessageFilter again replaces the stored
 * control and registers this same instance once more.
 */
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Grid;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.ProduceBatchs.IService
{
    public class FormMessageFilter:IFormMessageFilter,ITransientDependency,IMessageFilter
    {
        /// <summary>
        /// The control whose subtree is filtered; it stays null until AddMessageFilter receives a
        /// non-null control.
        /// </summary>
        private Control _control;

        public void AddMessageFilter(Control control = null)
        {

            // The filter applies only to this control and its child controls.
            if (control != null)
            {
                _control = control;
                Application.AddMessageFilter(this);
            }
        }
        public bool PreFilterMessage(ref Message m)
        {
            // 522 is WM_MOUSEWHEEL; returning true drops it for the registered control only.
            Control target = Control.FromHandle(m.HWnd);
            if(m.Msg==522 && _control != null && target != null && (target == _control || _control.Contains(target)))
            {
                return true;
            }    
            return false;
        }
    }
}
