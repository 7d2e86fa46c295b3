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
        public void AddMessageFilter(Control control = null)
        {

            // The control is only checked for null; the filter applies application-wide, not to
            // this control.
            if (control != null)
            {
                // Each call registers this instance again, and it is never removed here.
                Application.AddMessageFilter(this);
            }
        }
        public bool PreFilterMessage(ref Message m)
        {
            // 522 is WM_MOUSEWHEEL; returning true drops it for every window in the application.
            if(m.Msg==522)
            {
                return true;
            }    
            return false;
        }
    }
}
