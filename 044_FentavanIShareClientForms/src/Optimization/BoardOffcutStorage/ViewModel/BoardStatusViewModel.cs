/*
 * Id and name pair for a board status; Id is an object, as BoardsStatus is in the search model, so
 * it can hold any key type.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using Fentavan.iShare.Client.Core.Localizations;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.Optimization.BoardOffcutStorage.ViewModel
{
    public class BoardStatusViewModel
    {
        public object Id { get; set; }

        public string Name { get; set; }
    }
}
